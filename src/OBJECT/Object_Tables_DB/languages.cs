using System;
using System.ComponentModel.DataAnnotations;

namespace WELTETOR.OBJECT.Object_Tables_DB
{
    /// <summary>
    /// A user interface language: code is the culture name, file the translation file name.
    /// </summary>
    public class languages
    {
        [Key]
        public Int64 ID { get; set; }
        public string code { get; set; }
        public string file { get; set; }
        public bool right_to_left { get; set; }

        public override string ToString()
        {
            return code;
        }
    }
}
