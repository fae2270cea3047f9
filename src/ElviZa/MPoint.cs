/*
 * Describes one path segment, either a line or an arc, by its Ex/Ey pair, its Cx/Cy pair and a
 * direction, all serialized as XML attributes.
 */
using System;
using System.Xml.Serialization;

namespace ElviZa {
	public class MPoint {

		public enum PathType {Line2, Arc}
		 
		public enum eDir {Negative, Positive}

		[XmlAttribute]
		public PathType Type;

		[XmlAttribute]
		public int Cx;

		[XmlAttribute]
		public int Cy;

		[XmlAttribute]
		public int Ex;

		[XmlAttribute]
		public int Ey;
		
		[XmlAttribute]
		public eDir Dir;
		
		public MPoint() {
			
		}
		
		/// <summary>
		/// Arguments take Ex/Ey before Cx/Cy, the reverse of the field order.
		/// </summary>
		public MPoint(MPoint.PathType tp, int ex, int ey, int cx, int cy, MPoint.eDir dir) {
			Type = tp;
			Cx = cx;
			Cy = cy;
			Ex = ex;
			Ey = ey;
			Dir = dir;
		}
	}
}
