/*
 * One imported mix job. The date and time are kept as raw strings and are not parsed. Paint lines
 * and colors are repeated elements placed directly under the mix element.
 */
using WELTETOR.OBJECT.Object_Tables_DB;
using System.Xml.Serialization;

namespace WELTETOR.OBJECT.ObjectForImportXML
{
    public class Mix
    {   
        public int id { get; set; }

        public string jobnumber { get; set; }
        
        public string date { get; set; }

        public string time { get; set; }

        public string make { get; set; }

        public string mixername { get; set; }

        [XmlElement("MIX_PAINTLINE")]
        public MixPaintLine[] mix_paint_line { get; set; }

        [XmlElement("MIXCOLOR")]
        public MixColor[] mix_color { get; set; }

        /// <summary>
        /// With no attribute, this is read from a child element named customer into the database
        /// entity type.
        /// </summary>
        public customer customer { get; set; }
    }
}
