using System;

namespace WELTETOR.OBJECT
{
    /// <summary>
    /// A sundry or a kit in one pick list; type tells which (Object_Values.enum_sundry_kit_job).
    /// </summary>
    public class Sundry_Kit_Job
    {
        public Int64 sundry_kit_id { get; set; }
        public string description { get; set; }
        public Int64 type { get; set; }
    }
}
