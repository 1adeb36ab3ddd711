using System;

namespace WELTETOR.OBJECT
{
    /// <summary>
    /// A toner (type 1) or sundry (type 2) unit in one list; related_item is the sundry of a
    /// sundry unit, -1 for toner units.
    /// </summary>
    public class item_unit
    {
        public Int64 ID { get; set; }
        public string description { get; set; }
        public decimal amount { get; set; }
        public Int64 type { get; set; }
        public Int64 related_item { get; set; }
    }
}
