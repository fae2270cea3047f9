using System.IO;
using System.Xml.Serialization;

namespace welrinix.XML
{
    /// <summary>
    /// Reads an object of type T from an XML document file; null when the file can't be read as T.
    /// </summary>
    public static class ObjectXMLSerializer<T> where T : class
    {
        public static T Load(string path)
        {
            try
            {
                using (var reader = new StreamReader(path))
                    return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
            catch (System.Exception)
            {
                return null;
            }
        }
    }
}
