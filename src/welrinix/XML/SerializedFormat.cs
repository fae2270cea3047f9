/*
 * Names two serialization formats, Binary as 0 and Document as 1.
 */
namespace welrinix.XML
{
    public enum SerializedFormat
    {
        Binary = 0,
        Document = 1
    }
}
