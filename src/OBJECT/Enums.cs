namespace WELTETOR.OBJECT
{
    /// <summary>
    /// Item types as stored in item.type and the stock tables.
    /// </summary>
    public enum item_type { Toner = 1, Accessories = 2 }

    /// <summary>
    /// The Status table's IDs: Delivery_Completed is an order that is delivered in part.
    /// </summary>
    public enum purchase_status { Ordered = 1, Delivery_Completed = 2, Delivered = 3 }

    /// <summary>
    /// Transaction_Type IDs of the mixed toner and sundry delivery.
    /// </summary>
    public enum TransactionType { Delivery = 22, deliveryDelete = 23 }

    public enum StockStatus { Stock_Added = 1 }

    /// <summary>
    /// Transaction_Type IDs of the toner and sundry stock-out lists.
    /// </summary>
    public enum transaction_type { Toner_stock_Out = 9, GOODS_OUT_SUNDRY = 11 }

    /// <summary>
    /// Item and price-list types as stored in item.type and pricelist_item.type.
    /// </summary>
    public enum type_description { toner = 1, sundry = 2 }

    /// <summary>
    /// Order statuses under which Sundry_Toner_PurchaseForm opens a delivery (Status table IDs).
    /// </summary>
    public enum app_status_value { open_order = 1, partially_delivered = 2 }
}
