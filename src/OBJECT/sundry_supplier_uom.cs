using System;
using System.Collections.Generic;

namespace WELTETOR.OBJECT
{
    /// <summary>
    /// The units of a sundry together with the suppliers to choose from.
    /// </summary>
    public class sundry_supplier_uom
    {
        public List<Unit_Sundry> list { get; set; }
        public List<Supplier> list_supplier { get; set; }
    }
}
