using System.Xml.Serialization;

namespace WELTETOR.OBJECT.ObjectForImportXML
{
    /// <summary>
    /// One mix color, with its own repeated MIX_PAINTLINE children in the same shape a Mix holds.
    /// </summary>
    public class MixColor
    {
        public string make { get; set; }

        public string mixername { get; set; }

        [XmlElement("MIX_PAINTLINE")]
        public MixPaintLine[] mix_paint_line { get; set; }
    }
}
