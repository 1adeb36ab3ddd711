namespace WELTETOR.OBJECT.ObjectForImportXML
{
    /// <summary>
    /// The optional customer element of a mix; id is the exporter's own number, kept as the
    /// customer's related_id.
    /// </summary>
    public class customer
    {
        public long id { get; set; }

        public string name { get; set; }

        public string company { get; set; }

        public string owner { get; set; }

        public string address1 { get; set; }

        public string address2 { get; set; }

        public string pobox { get; set; }

        public string email { get; set; }

        public string phone_number { get; set; }

        public string fax { get; set; }

        public string country { get; set; }

        public string city { get; set; }

        public string state { get; set; }

        public string car_manufacturer { get; set; }

        public string car_model { get; set; }

        public string license_plate { get; set; }

        public string year { get; set; }

        public string vin_number { get; set; }

        public string policy_number { get; set; }

        public insurance insurance { get; set; }
    }

    /// <summary>
    /// The insurance element inside a customer.
    /// </summary>
    public class insurance
    {
        public string custom_identifier { get; set; }

        public string name { get; set; }

        public string address { get; set; }

        public string contact_name { get; set; }

        public string contact_number { get; set; }
    }
}
