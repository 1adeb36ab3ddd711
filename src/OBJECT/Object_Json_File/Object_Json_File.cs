
/*
 * Holds text values as plain string properties: File_Json carries one value per key,
 * Calsses_Json_Translate wraps a single File_Json under the name file, and Job_Json_File and
 * Sundries_Json_File carry smaller sets of keys, many of which share names with File_Json keys. No
 * type here has constructors, methods, initializers or attributes, so a name-based JSON
 * deserializer can fill these types, and each property's own name is the only thing tying it to
 * its key. Any property whose key is absent in the data stays null, so readers must tolerate null.
 * The types do not reference each other, except that the wrapper holds a File_Json.
 */
namespace WELTETOR.OBJECT.Object_Json_File
{
    /// <summary>
    /// Flat bag of several hundred string properties, each an independent auto-property with no
    /// default value, so a new instance has every property null until something assigns it. Nothing
    /// here checks that a value is present, non-empty or unique. Two properties never share a
    /// backing value, even when their names are close. Declaration order carries no meaning for
    /// name-based binding.
    /// </summary>
    public class File_Json
    {
        /// <summary>
        /// Each property is an independent slot. Adding a key means adding a property here whose
        /// name matches the key exactly. Removing one makes its key go unread by name-based
        /// binding.
        /// </summary>
        public string categories_name { get; set; }
        public string add { get; set; }
        public string edit { get; set; }
        public string delete { get; set; }
        public string last_action_by { get; set; }
        public string last_action_date { get; set; }
        public string refresh { get; set; }
        public string description { get; set; }
        public string exit { get; set; }
        /// <summary>
        /// massege_error and message_error_header are separate keys. Setting one leaves the other
        /// null, so data must supply each spelling exactly as declared.
        /// </summary>
        public string massege_error { get; set; }
        /// <summary>
        /// The three categories_* delete entries are kept apart rather than built from one
        /// template. Each must be supplied on its own, or that one stays null while the others are
        /// filled.
        /// </summary>
        public string categories_confirmation_delete_message { get; set; }
        public string categories_delete_message_used { get; set; }
        public string categories_delete_message_warnning { get; set; }
        /// <summary>
        /// The three *_header entries sit beside the message bodies as separate values. A body and
        /// its header are never linked in code, so either can be present without the other.
        /// </summary>
        public string success_message_header { get; set; }
        public string information_message_header { get; set; }
        public string message_error_header { get; set; }
        public string entry_category_name { get; set; }
        public string save { get; set; }
        public string save_close { get; set; }
        public string operations { get; set; }
        /// <summary>
        /// The entry_category_* names follow a prefix pattern, but the pattern is only a naming
        /// habit. Nothing derives or checks one value from another.
        /// </summary>
        public string entry_category_confirmation_save_message { get; set; }
        public string message_mandatory_description { get; set; }
        /// <summary>
        /// The login entries are ordinary strings like the rest and get no special handling in this
        /// class.
        /// </summary>
        public string login_name { get; set; }
        public string user_name { get; set; }
        public string password { get; set; }
        public string enter { get; set; }
        public string message_error_login { get; set; }
        public string error_login { get; set; }
        /// <summary>
        /// Entries from here to levels line up by name with parent and child items, such as
        /// toner_in and toner_out under stock_in_out. That nesting exists only in the names, since
        /// the class itself is flat.
        /// </summary>
        public string stock_definition { get; set; }
        public string categories { get; set; }
        public string toner { get; set; }
        public string sundry { get; set; }
        public string kits { get; set; }
        public string toner_unit { get; set; }
        public string jobs { get; set; }
        public string purchase_order { get; set; }
        public string delivery_order { get; set; }
        public string stock_in_out { get; set; }
        public string sundry_toner_purchase { get; set; }
        public string sundry_toner_delivery { get; set; }
        public string toner_in { get; set; }
        public string toner_out { get; set; }
        public string sundry_in { get; set; }
        public string sundry_out { get; set; }
        public string reports { get; set; }
        public string toner_consumption { get; set; }
        public string current_stock { get; set; }
        public string toner_current_stock { get; set; }
        public string sundry_current_stock { get; set; }
        public string shortage_order { get; set; }
        public string toner_shortage_order { get; set; }
        public string sundry_shortage_order { get; set; }
        public string cost_tracking { get; set; }
        public string toner_cost_tracking { get; set; }
        public string sundry_cost_tracking { get; set; }
        /// <summary>
        /// statment, toner_statment and sundry_statment bind under exactly these spellings. Data
        /// keyed differently leaves them null.
        /// </summary>
        public string statment { get; set; }
        public string toner_statment { get; set; }
        public string sundry_statment { get; set; }
        public string reset_stock { get; set; }
        public string toner_reset_stock { get; set; }
        public string sundry_reset_stock { get; set; }
        public string accounts { get; set; }
        public string suppliers { get; set; }
        public string customers { get; set; }
        public string main_setup { get; set; }
        public string currencies { get; set; }
        public string sundry_pricelist { get; set; }
        public string toner_pricelist { get; set; }
        public string general_setup { get; set; }
        public string database_operation { get; set; }
        public string user_management { get; set; }
        public string users { get; set; }
        public string levels { get; set; }
        /// <summary>
        /// close_app_message and close_app_message_header are separate values, so showing both
        /// requires both to be supplied.
        /// </summary>
        public string close_app_message { get; set; }
        public string close_app_message_header { get; set; }
        /// <summary>
        /// From here the toners_* and entry_toner_* entries repeat many general keys, such as code
        /// and category, under prefixed names. A prefixed key and its bare counterpart are distinct
        /// properties and never fall back to each other.
        /// </summary>
        public string toners_name { get; set; }
        public string import { get; set; }
        public string export { get; set; }
        public string category { get; set; }
        public string max_order_point { get; set; }
        public string min_order_point { get; set; }
        public string code { get; set; }
        public string customer_name { get; set; }
        public string customer_phone { get; set; }
        public string toners_confirmation_delete_message { get; set; }
        public string toners_delete_message_used { get; set; }
        public string toners_delete_message_warnning { get; set; }
        public string toners_confirmation_save_message { get; set; }
        public string toners_warning_toner_already_exist { get; set; }
        public string entry_toner_name { get; set; }
        public string entry_toner_confirmation_save_message { get; set; }
        public string entry_toner_mandatory_description { get; set; }
        public string entry_toner_mandatory_code { get; set; }
        public string entry_toner_mandatory_min_order_point { get; set; }
        public string entry_toner_mandatory_max_order_point { get; set; }
        /// <summary>
        /// error_message_min_large_max and entry_sundry_error_message_min_large_max are two
        /// independent strings. Filling one does not fill the other.
        /// </summary>
        public string error_message_min_large_max { get; set; }
        public string error_message_code_used { get; set; }
        /// <summary>
        /// The sundry-related entries start here. description_uom, formula, base_uom and UOM also
        /// appear in Sundries_Json_File, but the two classes share no storage.
        /// </summary>
        public string sundry_name { get; set; }
        public string description_uom { get; set; }
        public string delete_message_used_header { get; set; }
        public string formula { get; set; }
        public string base_uom { get; set; }
        /// <summary>
        /// UOM is the only upper-case name in this run. Under a case-sensitive name match, its key
        /// must also be upper case.
        /// </summary>
        public string UOM { get; set; }
        public string sundry_confirmation_delete_message { get; set; }
        public string sundry_delete_message_used { get; set; }
        public string sundry_delete_message_warnning { get; set; }
        public string entry_sundry_name { get; set; }
        public string entry_sundry_confirmation_save_message { get; set; }
        public string entry_sundry_mandatory_description { get; set; }
        public string entry_sundry_mandatory_code { get; set; }
        public string entry_sundry_mandatory_min_order_point { get; set; }
        public string entry_sundry_mandatory_max_order_point { get; set; }
        /// <summary>
        /// These entry_sundry_* error keys duplicate the bare error_message_* keys above under a
        /// prefix. Both sets must be present for both to be non-null.
        /// </summary>
        public string entry_sundry_error_message_min_large_max { get; set; }
        public string entry_sundry_error_message_code_used { get; set; }
        public string entry_sundry_delete_message_used { get; set; }
        public string entry_sundry_confirmation_delete_message { get; set; }
        public string entry_sundry_delete_message_warnning { get; set; }
        /// <summary>
        /// Kit entries. qty, unit and details are generic keys that other groups may also read,
        /// since they carry no kit prefix.
        /// </summary>
        public string kits_name { get; set; }
        public string qty { get; set; }
        public string unit { get; set; }
        /// <summary>
        /// details and detilas are two different properties with two different keys. A value
        /// supplied under one never appears under the other.
        /// </summary>
        public string details { get; set; }
        public string kit_confirmation_delete_message { get; set; }
        public string kit_delete_message_used { get; set; }
        public string kit_delete_message_warnning { get; set; }
        public string entry_kit_name { get; set; }
        /// <summary>
        /// delete_message and delete_message_success are unprefixed and shared by name with
        /// Job_Json_File and Sundries_Json_File. Each class still holds its own copy once filled.
        /// </summary>
        public string delete_message { get; set; }
        public string delete_message_success { get; set; }
        public string entry_kit_confirmation_save_message { get; set; }
        public string entry_kit_mandatory_description { get; set; }
        public string entry_kit_mandatory_sundry { get; set; }
        public string entry_kit_mandatory_unit { get; set; }
        public string entry_kit_mandatory_qty { get; set; }
        public string entry_kit_confirmation_delete_message { get; set; }
        public string entry_kit_delete_message_warnning { get; set; }
        /// <summary>
        /// The job entries start here. Most of them repeat, under the same names, the properties of
        /// Job_Json_File, except name and the delete_* headers.
        /// </summary>
        public string jobs_name { get; set; }
        public string add_sundries { get; set; }
        public string delete_sundry_kit { get; set; }
        public string add_customer_to_job { get; set; }
        public string search { get; set; }
        public string time { get; set; }
        public string job_id { get; set; }
        public string job_number { get; set; }
        public string customer { get; set; }
        public string creation_date { get; set; }
        public string automatic { get; set; }
        /// <summary>
        /// detilas is kept under this exact spelling, and renaming it changes which key fills it.
        /// </summary>
        public string detilas { get; set; }
        public string amount { get; set; }
        public string make { get; set; }
        public string mixer_name { get; set; }
        public string date_added { get; set; }
        public string sundries { get; set; }
        public string sundry_kit { get; set; }
        public string qty_sundries { get; set; }
        /// <summary>
        /// The jobs_* message keys have no unprefixed twins here. An absent key leaves its property
        /// null rather than falling back to a general message.
        /// </summary>
        public string jobs_confirmation_delete_message { get; set; }
        public string jobs_delete_message_warnning { get; set; }
        public string jobs_delete_message_used { get; set; }
        public string jobs_confirmation_save_message { get; set; }
        public string jobs_save_message_already_exist { get; set; }
        public string jobs_sundry_kit_confirmation_delete_message { get; set; }
        public string jobs_sundry_kit_delete_message_warnning { get; set; }
        /// <summary>
        /// The purchase order entries start here. price, total, init_qty and remaining_qty are
        /// typed as strings, so any numeric use needs parsing outside this class.
        /// </summary>
        public string sundry_toner_purchase_name { get; set; }
        public string close_order { get; set; }
        public string print { get; set; }
        public string id { get; set; }
        public string supplier { get; set; }
        public string total { get; set; }
        /// <summary>
        /// expected_Date has an upper-case D. Under a case-sensitive match, its key must use the
        /// same casing.
        /// </summary>
        public string expected_Date { get; set; }
        public string delivery_date { get; set; }
        public string notes { get; set; }
        public string price { get; set; }
        public string init_qty { get; set; }
        public string remaining_qty { get; set; }
        public string sundry_toner_purchase_confirmation_delete_message { get; set; }
        public string sundry_toner_purchase_kit_delete_message_warnning { get; set; }
        /// <summary>
        /// The two *_after_delivery_* warnings are separate values, so a delete path and an update
        /// path can read different texts.
        /// </summary>
        public string sundry_toner_purchase_error_delte_after_delivery_message_warnning { get; set; }
        public string sundry_toner_purchase_error_update_after_delivery_message_warnning { get; set; }
        public string status { get; set; }
        public string sundry_toner_purchase_confirmation_close_message { get; set; }
        /// <summary>
        /// entry_purchase_order_* mandatory keys, one per field. Each is independent, so a missing
        /// one affects only its own check's text.
        /// </summary>
        public string entry_purchase_order { get; set; }
        public string entry_purchase_order_confirmation_save_message { get; set; }
        public string entry_purchase_order_mandatory_qty { get; set; }
        public string entry_purchase_order_mandatory_unit { get; set; }
        public string entry_purchase_order_mandatory_price { get; set; }
        public string entry_purchase_order_mandatory_total { get; set; }
        public string entry_purchase_order_mandatory_toner_sundry { get; set; }
        public string entry_purchase_order_mandatory_expected_date { get; set; }
        public string entry_purchase_order_confirmation_delete_message { get; set; }
        public string entry_purchase_order_delete_message_warnning { get; set; }
        /// <summary>
        /// The delivery order entries start here. transaction_code and purchase_order_details are
        /// generic names not tied to a prefix.
        /// </summary>
        public string delivery_order_name { get; set; }
        public string transaction_code { get; set; }
        public string purchase_order_details { get; set; }
        public string delivery_order_confirmation_delete_message { get; set; }
        public string delivery_order_delete_message_warnning { get; set; }
        public string entry_delivery_order_name { get; set; }
        public string entry_delivery_mandatory_qty { get; set; }
        public string entry_delivery_mandatory_details { get; set; }
        public string entry_delivery_mandatory_toner { get; set; }
        public string entry_delivery_mandatory_unit { get; set; }
        public string entry_delivery_mandatory_date { get; set; }
        /// <summary>
        /// frm_date and to_date form a pair by name only. Nothing here relates or orders them.
        /// </summary>
        public string frm_date { get; set; }
        public string to_date { get; set; }
        public string amount_base_uom { get; set; }
        public string date { get; set; }
        /// <summary>
        /// The liter and quart keys come in parallel pairs, such as current_amount_in_liter and
        /// current_amount_in_quarts. Each member of a pair is filled independently.
        /// </summary>
        public string amount_in_liter { get; set; }
        public string amount_in_quarts { get; set; }
        public string send_to_po { get; set; }
        public string suggestion_min_order { get; set; }
        public string suggestion_max_order { get; set; }
        public string order_amount { get; set; }
        /// <summary>
        /// shoratge_order_confirmation_save_message binds only under this exact spelling.
        /// </summary>
        public string shoratge_order_confirmation_save_message { get; set; }
        public string current_amount { get; set; }
        public string previous_amount { get; set; }
        public string type { get; set; }
        public string previous_amount_in_quarts { get; set; }
        public string current_amount_in_liter { get; set; }
        public string previous_amount_in_liter { get; set; }
        public string current_amount_in_quarts { get; set; }
        /// <summary>
        /// real is an ordinary string key despite sharing its name with a numeric type word, and it
        /// binds like the others.
        /// </summary>
        public string real { get; set; }
        public string reset_stock_confirmation_message { get; set; }
        public string reset_stock_confirmation_message_warnning { get; set; }
        /// <summary>
        /// The supplier and customer field entries start here. Keys such as email_address, email,
        /// phone and multiple_phone_number are all distinct properties, even where they look alike.
        /// </summary>
        public string contact_name { get; set; }
        public string contact_number { get; set; }
        public string custom_id { get; set; }
        public string company_name { get; set; }
        public string country { get; set; }
        public string region { get; set; }
        public string city { get; set; }
        public string pobox { get; set; }
        public string zip_code { get; set; }
        public string fax { get; set; }
        public string website { get; set; }
        public string email_address { get; set; }
        public string multiple_phone_number { get; set; }
        public string tax_number { get; set; }
        public string supplier_confirmation_delete_message { get; set; }
        public string supplier_delete_message_warnning { get; set; }
        public string supplier_delete_message_used { get; set; }
        public string supplier_save_confirmation_message { get; set; }
        /// <summary>
        /// The customer record fields start here. address1 and address2 are separate from address,
        /// which comes later.
        /// </summary>
        public string manager { get; set; }
        public string owner { get; set; }
        public string address1 { get; set; }
        public string address2 { get; set; }
        public string state { get; set; }
        /// <summary>
        /// These vehicle fields are strings too, so year is text here and not a number.
        /// </summary>
        public string car_manufacturer { get; set; }
        public string car_model { get; set; }
        public string license_plate { get; set; }
        public string year { get; set; }
        public string vin_number { get; set; }
        /// <summary>
        /// The policy and insurance keys are kept as four insurance_* strings plus policy_number
        /// and custom_identifier. custom_identifier is separate from custom_id above.
        /// </summary>
        public string policy_number { get; set; }
        public string custom_identifier { get; set; }
        public string insurance_name { get; set; }
        public string insurance_address { get; set; }
        public string insurance_contact_name { get; set; }
        public string insurance_contact_number { get; set; }
        public string customer_confirmation_delete_message { get; set; }
        public string customer_delete_message_warnning { get; set; }
        public string customer_delete_message_used { get; set; }
        public string customer_save_confirmation_message { get; set; }
        /// <summary>
        /// Currency entries. symbol is a generic key, separate from currencies_mandatory_symbol.
        /// </summary>
        public string symbol { get; set; }
        public string currencies_confirmation_delete_message { get; set; }
        public string currencies_delete_message_warnning { get; set; }
        public string currencies_delete_message_used { get; set; }
        public string currencies_save_confirmation_message { get; set; }
        public string currencies_mandatory_description { get; set; }
        public string currencies_mandatory_symbol { get; set; }
        /// <summary>
        /// The general_setup_company_* keys are separate from the bare company_name, email and
        /// phone keys, so each set must be supplied on its own.
        /// </summary>
        public string signature { get; set; }
        public string general_setup_company_name { get; set; }
        public string general_setup_company_address { get; set; }
        public string general_setup_company_email { get; set; }
        public string general_setup_company_phone { get; set; }
        public string general_setup_company_mobile { get; set; }
        public string general_setup_company_currencey { get; set; }
        /// <summary>
        /// companyForm is camel case, unlike its neighbours. Its key must match that form wherever
        /// matching is case-sensitive.
        /// </summary>
        public string companyForm { get; set; }
        public string general_setup_uom_toner { get; set; }
        public string general_setup_save_confirmation_message { get; set; }
        /// <summary>
        /// The backup screen entries start here. distination__folder contains a double underscore,
        /// and its key must contain it too.
        /// </summary>
        public string backup { get; set; }
        public string source_folder { get; set; }
        public string browse { get; set; }
        public string distination__folder { get; set; }
        public string database_save_confirmation_message { get; set; }
        public string database_message_warnning { get; set; }
        public string database_error_path_message { get; set; }
        /// <summary>
        /// Each price list delete or export message is its own property. Toner and sundry variants
        /// never share a value.
        /// </summary>
        public string toner_price_list_delete_confirmation_message { get; set; }
        public string toner_price_list_delete_message_warnning { get; set; }
        public string toner_price_list_export_confirmation_message { get; set; }
        public string sundry_price_list_delete_confirmation_message { get; set; }
        public string sundry_price_list_delete_message_warnning { get; set; }
        /// <summary>
        /// The entry_sundry_price_list and entry_toner_price_list groups mirror each other key for
        /// key, but under different names, so neither can stand in for the other.
        /// </summary>
        public string entry_sundry_price_list { get; set; }
        public string bulk_add_price_list { get; set; }
        public string save_new { get; set; }
        public string entry_sundry_price_list_save_confirmation_message { get; set; }
        public string entry_sundry_price_list_sundry_unit_already_added_message_warnning { get; set; }
        public string entry_toner_price_list { get; set; }
        public string add_row { get; set; }
        public string entry_toner_price_list_save_confirmation_message { get; set; }
        public string entry_toner_price_list_sundry_unit_already_added_message_warnning { get; set; }
        /// <summary>
        /// The user fields start here. phone, mobile, email and address are unprefixed and may be
        /// read by any screen that uses these names.
        /// </summary>
        public string user_code { get; set; }
        public string phone { get; set; }
        public string mobile { get; set; }
        public string email { get; set; }
        public string role { get; set; }
        public string address { get; set; }
        /// <summary>
        /// The users_* and entry_user_* messages are kept separate, so list-level and entry-level
        /// texts can differ.
        /// </summary>
        public string users_delete_confirmation_message { get; set; }
        public string users_delete_message_warnning { get; set; }
        public string entry_user_name { get; set; }
        public string entry_user_save_confirmation_message { get; set; }
        /// <summary>
        /// access_rights and the level_* entries are plain strings with no link to any role or
        /// permission data.
        /// </summary>
        public string access_rights { get; set; }
        public string level_confirmation_delete_message { get; set; }
        public string level_delete_message_warnning { get; set; }
        public string level_delete_message_used { get; set; }
        public string entry_level_name { get; set; }
        public string entry_level_mandatory_description { get; set; }
        public string entry_level_confirmation_save_message { get; set; }
        /// <summary>
        /// add_sundry_to_job_* entries. There is one mandatory key per field: unit, qty, sundry_kit
        /// and type.
        /// </summary>
        public string add_sundry_to_job_name { get; set; }
        public string select_type { get; set; }
        public string add_sundry_to_job_confirmation_save_message { get; set; }
        public string entry_sundry_to_job_mandatory_unit { get; set; }
        public string entry_sundry_to_job_mandatory_qty { get; set; }
        public string entry_sundry_to_job_mandatory_sundry_kit { get; set; }
        public string entry_sundry_to_job_mandatory_type { get; set; }
        public string add_customer_to_job_name { get; set; }
        /// <summary>
        /// bulk_price_list_name with percentage, value, decrease and increase. These are
        /// independent text values, and none of them holds a number.
        /// </summary>
        public string bulk_price_list_name { get; set; }
        public string percentage { get; set; }
        public string value { get; set; }
        public string decrease { get; set; }
        public string increase { get; set; }
        /// <summary>
        /// Mixed keys follow without grouping by screen. Order here has no effect on binding.
        /// </summary>
        public string file_setup { get; set; }
        public string expected_delivery { get; set; }
        public string toner_sundry { get; set; }
        public string related_transaction_body { get; set; }
        public string delivery_sundry_toner_purchase_name { get; set; }
        public string suggestion_max_amount_liter { get; set; }
        public string is_active { get; set; }
        public string entry_supplier_name { get; set; }
        public string entry_customer { get; set; }
        public string entry_currency_name { get; set; }
        /// <summary>
        /// stock_in_* and stock_out_* mirror each other, as do entry_stock_in_* and
        /// entry_stock_out_*. Every mirrored pair is two separate properties.
        /// </summary>
        public string stock_in_name { get; set; }
        public string stock_in_delete_confirmation_message { get; set; }
        public string stock_in_delete_message_warnning { get; set; }
        public string stock_out_name { get; set; }
        public string stock_out_delete_confirmation_message { get; set; }
        public string stock_out_delete_message_warnning { get; set; }
        public string entry_stock_in_name { get; set; }
        public string entry_stock_in_mandatory_date { get; set; }
        public string entry_stock_in_delete_message_warnning { get; set; }
        public string entry_stock_in_save_confirmation_message { get; set; }
        public string entry_stock_in_mandatory_item { get; set; }
        public string entry_stock_in_mandatory_unit { get; set; }
        public string entry_stock_in_mandatory_qty { get; set; }
        public string entry_stock_out_name { get; set; }
        public string entry_stock_out_mandatory_date { get; set; }
        public string entry_stock_out_delete_message_warnning { get; set; }
        public string entry_stock_out_save_confirmation_message { get; set; }
        public string entry_stock_out_mandatory_item { get; set; }
        public string entry_stock_out_mandatory_unit { get; set; }
        public string entry_stock_out_mandatory_qty { get; set; }
        /// <summary>
        /// The toner_unit_* and entry_toner_unit_* entries start here. The liter and quart
        /// mandatory keys are separate, so either can be supplied alone.
        /// </summary>
        public string toner_unit_name { get; set; }
        public string toner_unit_delete_message_warnning { get; set; }
        public string toner_unit_confirmation_delete_message { get; set; }
        public string toner_unit_delete_message_used { get; set; }
        public string entry_toner_unit_name { get; set; }
        public string entry_toner_unit_confirmation_save_message { get; set; }
        public string entry_toner_unit_error_more_base_uom_message { get; set; }
        public string entry_toner_unit_mandatory_description { get; set; }
        public string entry_toner_unit_mandatory_amount_in_liter { get; set; }
        public string entry_toner_unit_mandatory_amount_in_quarts { get; set; }
        /// <summary>
        /// enter_data, export_to_excel, import_price_list and language are general keys placed
        /// after the screen groups.
        /// </summary>
        public string enter_data { get; set; }
        public string export_to_excel { get; set; }
        public string import_price_list { get; set; }
        public string language { get; set; }
        /// <summary>
        /// The duplicate and wrong-supplier error keys are one per screen, so each screen's text is
        /// filled independently.
        /// </summary>
        public string entry_currency_error_duplicate_currency_message { get; set; }
        public string entry_user_error_duplicate_user_message { get; set; }
        public string entry_supplier_message_mandatory_contact_name { get; set; }
        public string entry_supplier_message_mandatory_company { get; set; }
        public string entry_stock_in_add_toner_to_wrong_supplier_error_message { get; set; }
        public string entry_stock_out_add_toner_to_wrong_supplier_error_message { get; set; }
        public string entry_purchase_order_add_toner_to_wrong_supplier_error_message { get; set; }
        public string entry_customer_mandatory_contact_name { get; set; }
        public string supplier_not_exist { get; set; }
        /// <summary>
        /// entery_user_select_role_message binds only under this spelling, so a key spelled
        /// entry_user_... would leave it null.
        /// </summary>
        public string entery_user_select_role_message { get; set; }
        public string obsolete { get; set; }
        public string entry_toner_priclist_select_supplier { get; set; }
        public string entry_toner_price_list_toner_already_exist { get; set; }
        public string entry_sundry_price_list_sundry_already_exist { get; set; }
        public string entry_sundry_priclist_select_supplier { get; set; }
        /// <summary>
        /// reason and open_order are generic keys. sundry_toner_purchase_confirmation_open_message
        /// pairs by name with the close message above.
        /// </summary>
        public string reason { get; set; }
        public string open_order { get; set; }
        public string sundry_toner_purchase_confirmation_open_message { get; set; }
        public string users_delete_used_message { get; set; }
        public string jobs_save_message_toner_not_exist { get; set; }
        public string entry_sundry_save_message_without_base_uom { get; set; }
        public string users_delete_itself { get; set; }
        public string supplier_save_same_contact_company_name { get; set; }
        public string add_customer_job_wrong { get; set; }
        /// <summary>
        /// These two long keys come as a liter and quarts pair and must each match their key in
        /// full.
        /// </summary>
        public string entry_toner_unit_error_message_enter_amount_in_liter_equal_1_base_uom { get; set; }
        public string entry_toner_unit_error_message_enter_amount_in_quarts_equal_1_base_uom { get; set; }
        public string message_liter_quarts_select { get; set; }
        /// <summary>
        /// message is the bare generic key, distinct from every *_message property.
        /// </summary>
        public string message { get; set; }
        public string entry_sundry_save_message_more_than_one_base_uom { get; set; }
        public string deactivate { get; set; }
        public string kit_used_before { get; set; }
        public string message_error_delete_db { get; set; }
        public string entry_user_message_mandatory_password { get; set; }
        public string entry_sundry_mandatory_category { get; set; }
        /// <summary>
        /// massege_Sundry_Sortage_Order_NoSlected mixes upper and lower case. Its key must match
        /// character for character where matching is case-sensitive.
        /// </summary>
        public string massege_Sundry_Sortage_Order_NoSlected { get; set; }
        public string entry_kit_error_unit { get; set; }
        public string entry_kit_error_qty { get; set; }
        /// <summary>
        /// This is the last key in the class. New keys can go anywhere, since position does not
        /// affect name-based binding.
        /// </summary>
        public string massege_customer_related_job_error { get; set; }
    }

    /// <summary>
    /// Wrapper whose single property is named file, so data shaped as an object with a file member
    /// holding the keys maps onto it through name-based binding. Without that outer member, file
    /// stays null.
    /// </summary>
    public class Calsses_Json_Translate
    {
        /// <summary>
        /// Null until assigned. Callers must check it before reading any key through it.
        /// </summary>
        public File_Json file { get; set; }
    }

    /// <summary>
    /// Has no access modifier, so it is internal and visible only inside its own assembly, unlike
    /// the other classes here, which are public. It holds job-related keys, including name and six
    /// delete_* header and variant keys that File_Json lacks.
    /// </summary>
    class Job_Json_File
    {
        /// <summary>
        /// name has no counterpart in File_Json, where the matching value sits under jobs_name.
        /// </summary>
        public string name { get; set; }
        public string exit { get; set; }
        public string import { get; set; }
        public string add_sundries { get; set; }
        public string delete { get; set; }
        public string refresh { get; set; }
        public string delete_sundry_kit { get; set; }
        public string add_customer_to_job { get; set; }
        public string search { get; set; }
        public string last_action_date { get; set; }
        public string last_action_by { get; set; }
        public string time { get; set; }
        public string job_id { get; set; }
        public string job_number { get; set; }
        public string customer { get; set; }
        public string creation_date { get; set; }
        public string automatic { get; set; }
        public string detilas { get; set; }
        public string toner { get; set; }
        public string code { get; set; }
        public string amount { get; set; }
        public string make { get; set; }
        public string mixer_name { get; set; }
        public string date_added { get; set; }
        public string sundries { get; set; }
        public string sundry_kit { get; set; }
        public string qty_sundries { get; set; }
        public string unit { get; set; }
        public string delete_message { get; set; }
        /// <summary>
        /// The delete_* keys come in body and header pairs. Each is independent, so a header can be
        /// null while its body is set.
        /// </summary>
        public string delete_message_header { get; set; }
        public string delete_message_error { get; set; }
        public string delete_message_error_header { get; set; }
        public string delete_message_success { get; set; }
        public string delete_message_success_header { get; set; }
        public string delete_message_used { get; set; }
        public string delete_message_used_header { get; set; }
    }

    /// <summary>
    /// Public set of sundry-related keys. It overlaps File_Json by name, for example code, formula
    /// and UOM, but holds separate values.
    /// </summary>
    public class Sundries_Json_File
    {
        /// <summary>
        /// As in Job_Json_File, name stands where File_Json uses a prefixed key such as
        /// sundry_name.
        /// </summary>
        public string name { get; set; }
        public string exit { get; set; }
        public string add { get; set; }
        public string edit { get; set; }
        public string delete { get; set; }
        public string refresh { get; set; }
        public string description { get; set; }
        public string code { get; set; }
        public string min_order_point { get; set; }
        public string max_order_point { get; set; }
        public string category { get; set; }
        public string export { get; set; }
        public string last_action_by { get; set; }
        public string last_action_date { get; set; }
        public string delete_message { get; set; }
        public string delete_message_header { get; set; }
        public string delete_message_error { get; set; }
        public string delete_message_error_header { get; set; }
        public string delete_message_success { get; set; }
        public string delete_message_success_header { get; set; }
        public string delete_message_used { get; set; }
        /// <summary>
        /// description_uom and delete_message_used_header sit out of their pairing order. Binding
        /// by name ignores position.
        /// </summary>
        public string description_uom { get; set; }
        public string delete_message_used_header { get; set; }
        public string formula { get; set; }
        public string base_uom { get; set; }
        public string customer_phone { get; set; }
        public string customer_name { get; set; }
        public string suppliers { get; set; }
        /// <summary>
        /// UOM is upper case here as in File_Json, and its key must match it under a case-sensitive
        /// binder.
        /// </summary>
        public string UOM { get; set; }
    }
}
