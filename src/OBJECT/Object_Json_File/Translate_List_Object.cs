namespace WELTETOR.OBJECT.Object_Json_File
{
    /// <summary>
    /// The texts of the language file that was read last.
    /// </summary>
    public class Translate_List_Object
    {
        public static Calsses_Json_Translate input;
    }
}
