using System.Xml.Serialization;

namespace WELTETOR.OBJECT.ObjectForImportXML
{
    /// <summary>
    /// One mix record, whose repeated ingredients elements each wrap their own ingredient list.
    /// </summary>
    public class MixRec
    {
        [XmlElement("ingredients")]
        public Ingredients[] ingredients { get; set; }
    }
}
