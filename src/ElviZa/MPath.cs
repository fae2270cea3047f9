/*
 * Holds points serialized as XML and returns them in turn, wrapping back to the first.
 */
using System.Collections;
using System.Xml.Serialization;

namespace ElviZa {

	public class MPath {
		[XmlArray("Points"),XmlArrayItem("Point", typeof(MPoint))]
		public ArrayList Points = new ArrayList();
		private int index;
		
		public MPath() {
			
		}

		public MPoint GetNext() {
			int i = index;
			// An empty Points list makes this modulo divide by zero.
			index = (index + 1) % Points.Count;
			return (MPoint)Points[i];
		}
	}
}
