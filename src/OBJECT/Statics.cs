namespace WELTETOR.OBJECT
{
    public static class Statics
    {
        /// <summary>
        /// The Status table's IDs, held in item_purchase.status.
        /// </summary>
        public enum item_purchase_status { Approved = 1, part = 2, Delivered = 3, Closed = 4 }
    }
}
