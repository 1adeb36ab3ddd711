/*
 * Each nested class is a DataTable whose constructor only adds its columns in a fixed order. A new
 * instance therefore starts empty, with no keys, constraints or relations, and every column allows
 * DBNull. When rows are added by position, the order of the columns is part of the contract:
 * Rows.Add(values) puts the first value into the first column added here, the second into the
 * second, and so on, converting each value to that column's type.
 */
using System;
using System.Data;

namespace WELTETOR.Reports
{
    /// <summary>
    /// The tables that the screens fill, by column position or name, and hand to a report as its
    /// DataSource; a report layout (Reports\*.repx) binds its columns to these names. Columns
    /// without a type hold text; the purchase order dates hold a timestamp or a DateTime.
    /// </summary>
    public static class DataSet1
    {
        public class ItemDataTable : DataTable
        {
            public ItemDataTable()
            {
                // A typed column converts what is written to it: the string "12" becomes 12L, and
                // a value that cannot be converted makes the row add throw an ArgumentException.
                Columns.Add("ID", typeof(long));
                // A column added by name alone has type string.
                Columns.Add("description");
                Columns.Add("code");
                Columns.Add("category");
                Columns.Add("min_order_point", typeof(decimal));
                Columns.Add("max_order_point", typeof(decimal));
            }
        }

        public class item_current_stockDataTable : DataTable
        {
            public item_current_stockDataTable()
            {
                Columns.Add("description");
                Columns.Add("code");
                // The loop appends the five decimal columns after the two text ones, so by
                // position amount_in_liter is index 2 and max_order_point is index 6.
                foreach (string name in new[] { "amount_in_liter", "amount_in_quarts", "amount_in_piece", "min_order_point", "max_order_point" })
                    Columns.Add(name, typeof(decimal));
            }
        }

        public class PricelistDataTable : DataTable
        {
            public PricelistDataTable()
            {
                Columns.Add("ID", typeof(long));
                Columns.Add("description");
                Columns.Add("unit");
                Columns.Add("price", typeof(decimal));
                Columns.Add("code");
            }
        }

        public class SundryStatmentDataTable : DataTable
        {
            public SundryStatmentDataTable()
            {
                Columns.Add("description");
                Columns.Add("current_amount", typeof(decimal));
                Columns.Add("previous_amount", typeof(decimal));
                Columns.Add("date", typeof(DateTime));
                Columns.Add("transaction_code");
                Columns.Add("transaction_type");
            }
        }

        public class ItemCostTrackingDataTable : DataTable
        {
            public ItemCostTrackingDataTable()
            {
                Columns.Add("description");
                Columns.Add("item_code");
                Columns.Add("unit");
                Columns.Add("price", typeof(decimal));
                Columns.Add("date", typeof(DateTime));
            }
        }

        public class toner_consumption_costDataTable : DataTable
        {
            public toner_consumption_costDataTable()
            {
                // Every column here is text, weights and prices included, so numbers reach the
                // report already formatted and are neither converted nor checked.
                foreach (string name in new[] { "code", "name", "weight", "volume_unit", "price_per_liter", "weight_consumed", "volume_consumed", "total_price_text" })
                    Columns.Add(name);
            }
        }

        public class toner_consumptionDataTable : DataTable
        {
            public toner_consumptionDataTable()
            {
                Columns.Add("description");
                Columns.Add("unit");
                Columns.Add("amount", typeof(decimal));
                Columns.Add("amount_base_uom", typeof(decimal));
                Columns.Add("date", typeof(DateTime));
            }
        }

        public class CustomerDataTable : DataTable
        {
            public CustomerDataTable()
            {
                Columns.Add("ID", typeof(long));
                // ID is followed by 25 text columns in this order, year among them, so a full row
                // by position has 26 values. A shorter array leaves the trailing columns DBNull,
                // and a longer one throws.
                foreach (string name in new[] { "contact_name", "company_name", "manager", "owner", "address1", "city", "state", "zip_code", "fax", "website",
                    "email_address", "multiple_phone_number", "address2", "country", "car_manufacturer", "car_model", "license_plate", "year", "vin_number",
                    "policy_number", "custom_identifier", "insurance_name", "insurance_address", "insurance_contact_name", "insurance_contact_number" })
                    Columns.Add(name);
            }
        }

        public class PurchaseOrderDataTable : DataTable
        {
            public PurchaseOrderDataTable()
            {
                Columns.Add("supplier");
                // A column of type object stores each value unchanged. Rows of this table may
                // therefore hold different types in the same date column, and the layout gets each
                // value as it was written.
                Columns.Add("date", typeof(object));
                Columns.Add("status");
                Columns.Add("total", typeof(decimal));
                Columns.Add("expected_delivery", typeof(object));
                Columns.Add("delivery_date", typeof(object));
            }
        }

        /// <summary>
        /// initial_qty is text: every screen writes the unit's description there, and the
        /// ordered quantity into remaining_qty.
        /// </summary>
        public class Purchase_Order_DetailsDataTable : DataTable
        {
            public Purchase_Order_DetailsDataTable()
            {
                Columns.Add("description");
                Columns.Add("initial_qty");
                Columns.Add("remaining_qty", typeof(decimal));
                Columns.Add("price", typeof(decimal));
                // total has no Expression, so nothing ties it to remaining_qty and price; it holds
                // only what the screen writes.
                Columns.Add("total", typeof(decimal));
                Columns.Add("code");
            }
        }

        public class job_consumption_costDataTable : DataTable
        {
            public job_consumption_costDataTable()
            {
                // All seven columns are text, so amount and cost_text have no numeric type for
                // sorting or totals.
                foreach (string name in new[] { "job_number", "license_plate", "code", "make", "paintline", "amount", "cost_text" })
                    Columns.Add(name);
            }
        }
    }
}
