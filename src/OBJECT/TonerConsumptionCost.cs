/*
 * Holds one toner's consumption and cost figures as plain settable properties with no calculation
 * or validation, so callers fill in and read each value themselves.
 */
namespace WELTETOR.OBJECT
{
    class TonerConsumptionCost
    {
        private string _code;
        private string _name;
        /// <summary>
        /// Nullable, like price per liter and weight consumed, so it can stay unset, whereas volume
        /// consumed and total price default to 0.
        /// </summary>
        private decimal? _weight;
        /// <summary>
        /// Free-form unit text that the class never checks against price per liter or volume
        /// consumed.
        /// </summary>
        private string _volume_unit;
        private decimal? _price_per_liter;
        private decimal? _weight_consumed;
        private decimal _volume_consumed;
        private decimal _total_price;
        /// <summary>
        /// Set separately from total price, and nothing here keeps this text in step with the
        /// numeric value.
        /// </summary>
        private string _total_price_text;

        public string code
        {
            get { return _code; }
            set { _code = value; }
        }
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        public decimal? weight
        {
            get { return _weight; }
            set { _weight = value; }
        }
        public string volume_unit
        {
            get { return _volume_unit; }
            set { _volume_unit = value; }
        }
        public decimal? price_per_liter
        {
            get { return _price_per_liter; }
            set { _price_per_liter = value; }
        }
        public decimal? weight_consumed
        {
            get { return _weight_consumed; }
            set { _weight_consumed = value; }
        }
        public decimal volume_consumed
        {
            get { return _volume_consumed; }
            set { _volume_consumed = value; }
        }
        public decimal total_price
        {
            get { return _total_price; }
            set { _total_price = value; }
        }
        public string total_price_text
        {
            get { return _total_price_text; }
            set { _total_price_text = value; }
        }
    }
}
