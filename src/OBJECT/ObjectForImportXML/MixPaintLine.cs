using System.Xml.Serialization;

namespace WELTETOR.OBJECT.ObjectForImportXML
{
    /// <summary>
    /// One paint line, whose MIXREC elements repeat directly beneath it with no wrapper.
    /// </summary>
    public class MixPaintLine
    {
        [XmlElement("MIXREC")]
        public MixRec[] mixrec { get; set; }
    }
}
