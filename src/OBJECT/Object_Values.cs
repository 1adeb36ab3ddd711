namespace WELTETOR.OBJECT
{
    /// <summary>
    /// Codes stored in the item, global_params and Add_Sundries_To_Job tables.
    /// </summary>
    public static class Object_Values
    {
        public enum itemType { TONER = 1, SUNDRY = 2 }

        /// <summary>
        /// Global_params IDs.
        /// </summary>
        public enum Params { UOM_TONER = 1 }

        /// <summary>
        /// Values of the UOM_TONER parameter.
        /// </summary>
        public enum UOM_TONER { LITER = 1, QUARTS = 2 }

        /// <summary>
        /// The same codes as the Type_Add_Sundry table.
        /// </summary>
        public enum enum_sundry_kit_job { SUNDRY = 1, KIT = 2 }
    }
}
