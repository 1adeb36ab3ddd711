/*
 * One imported ingredient, giving a code and an amount in liters, read from elements with matching
 * names.
 */
namespace WELTETOR.OBJECT.ObjectForImportXML
{
    public class Ingredient
    {
        public string code { get; set; }

        public decimal amount_in_liters { get; set; }
    }
}
