using System.Xml.Serialization;

namespace WELTETOR.OBJECT.ObjectForImportXML
{
    /// <summary>
    /// Holds repeated ingredient elements that sit directly under this element, with no extra
    /// wrapper.
    /// </summary>
    public class Ingredients
    {
        [XmlElement("ingredient")]
        public Ingredient[] ingredient { get; set; }
    }
}
