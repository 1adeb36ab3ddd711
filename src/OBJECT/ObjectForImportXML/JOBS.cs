using System.Xml.Serialization;

namespace WELTETOR.OBJECT.ObjectForImportXML
{
    /// <summary>
    /// Root of an imported jobs document, with each MIX child read as a Mix.
    /// </summary>
    public class JOBS
    {
        [XmlElement("MIX")]
        public Mix[] mix { get; set; }
    }
}
