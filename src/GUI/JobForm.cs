/*
 * A ribbon window lists paint-mixing jobs in a master grid filtered by a date range, and each job
 * row expands into its ingredient lines and its added sundries or kits. On load it translates the
 * captions, sets the range to the last 30 days, loads lookup data and calls load_jobs, which
 * refresh, search and every successful change call again to rebuild the grid from JobDB. Import
 * reads an XML file, deserializes it with ObjectToXML and passes the result to load_data, which
 * builds job and job_details objects and saves them all in one JobDB.save_jobs call. Delete,
 * add-sundry, delete-sundry and add-customer act on the first selected master row, and each
 * handler wraps its work in a try whose catch is empty, so an exception ends the action with no
 * message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WELTETOR.OBJECT.Object_Tables_DB;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.GUI
{
    public partial class JobForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Items of type 1 from the global item list, taken again on each load_jobs call; the
        /// ingredient detail grid uses it as the lookup that shows an item description in place of
        /// each ingredient code.
        /// </summary>
        List<item> list_toner = new List<item>();
        /// <summary>
        /// Sundry/kit records read again on each load_jobs call; the second detail view uses them
        /// as the lookup for its sundry_kit_ID column, matched on sundry_kit_id and shown by
        /// description.
        /// </summary>
        List<Sundry_Kit_Job> list_sundry_kit = new List<Sundry_Kit_Job>();
        /// <summary>
        /// Filled once in the Load handler, before the first load_jobs, and used as the lookup that
        /// shows a description for the Type_Add_Sundry column of the sundry detail view.
        /// </summary>
        List<Type_Add_Sundry> list_types = new List<Type_Add_Sundry>();
        List<customer> list_customer = new List<customer>();
        /// <summary>
        /// Only builds the designer controls; captions, filter defaults, grid data and access rules
        /// are applied in the Load handler, so none of them is ready until the form is shown.
        /// </summary>
        public JobForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The designer wires this handler to the Exit button; it only closes the form.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Replaces designer captions with entries from the loaded translation file, looked up by
        /// fixed keys such as jobs_name and import.
        /// </summary>
        public void translate_form()
        {
            // All captions sit in one try, so if one lookup throws, the captions after it keep
            // their designer text, the ones before it stay translated, and the form still opens.
            try
            {
                #region
                this.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "jobs_name");
                barButtonItem_reload.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "import");
                barButtonItem_delete.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "delete");
                barButtonItem_exit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                barButtonItem_refresh.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "refresh");
                barButtonItem1.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "add_sundries");
                barButtonItem_delete_sundry.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "delete_sundry_kit");
                barButtonItem_add_customer.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "add_customer_to_job");
                barEditItem_frm_date.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "frm_date");
                barEditItem_to_date.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "to_date");
                barButtonItem_search.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "search");

                #endregion
                #region
                #region
                // Group captions are translated apart from the button captions; the search and
                // exit keys serve both a button and its group.
                ribbonPageGroup_operations.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                ribbonPageGroup_date.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "date");
                ribbonPageGroup_search.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "search");
                ribbonPageGroup_exit.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");

                #endregion
                #endregion

            }
            catch (Exception)
            { }

        }

        /// <summary>
        /// Load handler; the steps run in a needed order: the filter editors get their defaults
        /// before load_jobs reads them, and list_types is filled before any row can be expanded and
        /// use it as a lookup.
        /// </summary>
        private void CategoryForm_Load(object sender, EventArgs e)
        {
            translate_form();
            // The default window is the 30 days up to now; load_jobs keeps only the date part of
            // each set value, so both ends become midnight before they are converted to
            // timestamps.
            barEditItem_frm_date.EditValue = DateTime.Now.AddDays(-30);
            barEditItem_to_date.EditValue = DateTime.Now;
            // The check box starts ticked; load_jobs turns its value into the bool it passes to
            // JobDB.get_all_job together with the two timestamps.
            barEditItem_withdate.EditValue = true;
            // Icons are assigned before the access check, so hidden buttons still carry their
            // images if they are shown again later.
            load_icon();
            list_types = Type_SundryDB.get_type_add_sundry();
            load_jobs();
            // The user with ID 500 skips the access check and keeps every button; any other user
            // needs an entry with code job_operations in GlobalData.list_access_right.
            if (GlobalData.user.ID != 500)
            {
                access_rights_assignment access = GlobalData.list_access_right.Find(x => x.access_rights_code == "job_operations");
                if (access == null)
                {
                    // Without that right the five changing actions are hidden, which leaves Exit,
                    // Refresh, the date editors and Search usable.
                    barButtonItem_delete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_reload.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_delete_sundry.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_add_customer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }

            }
        }
        /// <summary>
        /// Points each ribbon button at an image file in the icon folder under Config.Folder_path,
        /// using the file names held in OBJECT.icon; the trailing backslash on path lets each name
        /// be appended directly.
        /// </summary>
        public void load_icon()
        {
            string path = OBJECT.Config.Folder_path + "\\" + "icon" + "\\";
            #region
            barButtonItem_reload.ImageUri.Uri = path + OBJECT.icon._reload;
            barButtonItem_refresh.ImageUri.Uri = path + OBJECT.icon._refresh;
            barButtonItem_exit.ImageUri.Uri = path + OBJECT.icon._exit;
            barButtonItem_delete.ImageUri.Uri = path + OBJECT.icon._delete;
            barButtonItem1.ImageUri.Uri = path + OBJECT.icon._additem;
            barButtonItem_delete_sundry.ImageUri.Uri = path + OBJECT.icon._delete_sundry;
            barButtonItem_add_customer.ImageUri.Uri = path + OBJECT.icon._add_customer_to_job;
            barButtonItem_search.ImageUri.Uri = path + OBJECT.icon._search;
            #endregion
        }
        /// <summary>
        /// Rebuilds the master grid from JobDB with the current filter values and sets column
        /// order, captions and lookups; every refresh, search and successful change ends by calling
        /// it.
        /// </summary>
        public void load_jobs()
        {
            try
            {
                // Both lookup lists are refreshed first, so a later row expansion sees the same
                // item and sundry data as the grid that was just loaded.
                list_toner = GlobalData.list_global_item.FindAll(x => x.type == 1);
                list_sundry_kit = Sundry_Kit_JobDB.get_all_sundry_kit_job(true);

                // Filter ends: a set value keeps only its date part, while a null or empty value
                // falls back to DateTime.Now with its time of day.
                DateTime frm_date = new DateTime();
                DateTime to_date = new DateTime();
                bool date = false;
                if (barEditItem_frm_date.EditValue != null && barEditItem_frm_date.EditValue.ToString() != "")
                    frm_date = Convert.ToDateTime(barEditItem_frm_date.EditValue).Date;
                else frm_date = DateTime.Now;
                if (barEditItem_to_date.EditValue != null && barEditItem_to_date.EditValue.ToString() != "")
                    to_date = Convert.ToDateTime(barEditItem_to_date.EditValue).Date;
                else to_date = DateTime.Now;
                // Convert.ToBoolean gives false for a null edit value, so an unset check box
                // counts as unticked.
                date = Convert.ToBoolean(barEditItem_withdate.EditValue);
                List<job> list_jobs = new List<job>();
                // Both ends go through Utilities.ConvertToTimestamp, the same conversion load_data
                // applies to each imported job date, so the filter and the stored dates are in the
                // same units.
                list_jobs = JobDB.get_all_job(date, Utilities.ConvertToTimestamp(frm_date), Utilities.ConvertToTimestamp(to_date));
                // The list is bound even when it is null; column formatting only runs for a
                // non-null list because the columns come from the bound job properties.
                gridControl_job.DataSource = list_jobs;
                if (list_jobs != null)
                {
                    gridView_job.BestFitColumns();
                    #region
                    // Columns are found by job property name; a name that no column has makes the
                    // indexer return null, the next member access throws, and the catch skips the
                    // rest of the formatting while the data stays bound.
                    gridView_job.Columns["date"].Visible = false;
                    gridView_job.Columns["ID"].Visible = false;
                    gridView_job.Columns["transaction_id"].Visible = false;
                    gridView_job.Columns["source_path"].Visible = false;
                    gridView_job.Columns["dist_path"].Visible = false;
                    gridView_job.Columns["is_active"].Visible = false;
                    gridView_job.Columns["date_show"].Visible = true;
                    // The VisibleIndex values order the shown columns as job_id, job_number,
                    // customer, date_show, time, date_added, auto, then added_by; date_added (6)
                    // is set to sit before auto (7).
                    gridView_job.Columns["job_id"].VisibleIndex = 1;
                    gridView_job.Columns["job_number"].VisibleIndex = 2;
                    gridView_job.Columns["customer_id"].VisibleIndex = 3;
                    gridView_job.Columns["date_show"].VisibleIndex = 4;
                    gridView_job.Columns["time"].VisibleIndex = 5;
                    gridView_job.Columns["auto"].VisibleIndex = 7;
                    gridView_job.Columns["date_added"].VisibleIndex = 6;
                    gridView_job.Columns["added_by"].VisibleIndex = 8;
                    gridView_job.Columns["job_id"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "job_id");
                    gridView_job.Columns["job_number"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "job_number");
                    gridView_job.Columns["date_show"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "creation_date");
                    gridView_job.Columns["time"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "time");
                    gridView_job.Columns["date_added"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "date_added");
                    gridView_job.Columns["auto"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "automatic");
                    gridView_job.OptionsBehavior.Editable = false;
                    gridView_job.Columns["added_by"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "last_action_by");
                    gridView_job.Columns["customer_id"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "customer");
                    #endregion
                    #region
                    // added_by holds a user ID; this lookup displays the matching user_code, with
                    // users read from UserDB on every reload.
                    DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit aDetailView1User11 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                    aDetailView1User11.DataSource = UserDB.get_all_user();
                    aDetailView1User11.DisplayMember = "user_code";
                    aDetailView1User11.ValueMember = "ID";
                    gridView_job.Columns["added_by"].ColumnEdit = aDetailView1User11;
                    #endregion
                    #region

                    // customer_id holds a customer ID shown as contact_name; customers are read
                    // from CustomerDB on every reload, so a customer linked through the
                    // add-customer dialog shows up in the reload that follows it.
                    DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit aDetailView1User111 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                    aDetailView1User111.DataSource = CustomerDB.get_all_customer();
                    aDetailView1User111.DisplayMember = "contact_name";
                    aDetailView1User111.ValueMember = "ID";
                    gridView_job.Columns["customer_id"].ColumnEdit = aDetailView1User111;
                    gridView_job.OptionsBehavior.Editable = false;
                    #endregion

                    // The second fit runs after the lookup editors are set, so widths follow the
                    // user codes and contact names the cells show rather than raw IDs.
                    gridView_job.BestFitColumns();
                    foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView_job.Columns)
                        column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;



                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Refresh re-reads the date editors too, so it applies any range typed since the last
        /// load.
        /// </summary>
        private void barButtonItem_refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            load_jobs();
        }

        /// <summary>
        /// The designer wires this handler to the Delete button; it deletes the job in the first
        /// selected row after a Yes/No confirmation.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // With no row selected the array is empty, index[0] throws, and the outer catch
                // ends the handler with no message.
                int[] index = gridView_job.GetSelectedRows();
                // The (long) cast unboxes, so it only works when the ID cell holds a boxed long;
                // any other type throws and the outer catch ends the action.
                long id = (long)gridView_job.GetRowCellValue(index[0], gridView_job.Columns["ID"]);
                // A row whose ID is 0 is skipped without asking.
                if (id != 0)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "jobs_delete_message_warnning"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "information_message_header"), MessageBoxButtons.YesNo) == DialogResult.No) return;
                    try
                    {
                        // The job's transaction_id is read with the same unboxing cast and sent
                        // with the job ID to JobDB.delete_job.
                        long code = (long)gridView_job.GetRowCellValue(index[0], gridView_job.Columns["transaction_id"]);
                        long result = JobDB.delete_job(id, code);
                        // Result codes: above zero is success and reloads the grid, -2 shows the
                        // in-use message, and any other value shows the generic error; the grid is
                        // only reloaded on success.
                        if (result > 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "jobs_confirmation_delete_message"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            load_jobs();
                        }
                        else if (result == -2)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "jobs_delete_message_used"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "massege_error"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (Exception)
                    { }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// The designer wires this handler to the Import button: pick an XML file, load it,
        /// deserialize it as JOBS and pass the result to load_data.
        /// </summary>
        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            String path = "";
            try
            {
                // If the dialog is cancelled, path stays empty, XmlReader.Create fails on it, and
                // the catch ends the import with nothing saved and no message.
                using (openFileDialog1)
                {
                    openFileDialog1.Filter = "XML Files|*.xml";
                    openFileDialog1.FilterIndex = 2;
                    openFileDialog1.RestoreDirectory = true;

                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        path = openFileDialog1.FileName;
                    }

                }
                System.Xml.Linq.XElement xElement;
                // DTDs are ignored rather than rejected, so a file with a DOCTYPE still loads;
                // only the XML content is read into the element.
                using (System.Xml.XmlReader fileReader = System.Xml.XmlReader.Create(path, new System.Xml.XmlReaderSettings { DtdProcessing = System.Xml.DtdProcessing.Ignore }))
                    xElement = System.Xml.Linq.XElement.Load(fileReader);
                // The loaded element is written back to text because ObjectToXML deserializes from
                // a string.
                string s = xElement.ToString();
                // Despite its name, user holds the deserialized JOBS object, or null if
                // deserialization failed.
                object user = ObjectToXML(s, typeof(WELTETOR.OBJECT.ObjectForImportXML.JOBS));
                load_data(user,path);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Deserializes xml into an instance of objectType with XmlSerializer; any exception leaves
        /// obj null, so callers get null on failure, and both readers are closed in finally whether
        /// or not it succeeded.
        /// </summary>
        public static object ObjectToXML(string xml, Type objectType)
        {
            System.IO.StringReader strReader = null;
            System.Xml.Serialization.XmlSerializer serializer = null;
            System.Xml.XmlTextReader xmlReader = null;
            object obj = null;
            try
            {
                strReader = new System.IO.StringReader(xml);
                serializer = new System.Xml.Serialization.XmlSerializer(objectType);
                xmlReader = new System.Xml.XmlTextReader(strReader);
                // DTDs are ignored here as well, matching the reader used to load the file.
                xmlReader.DtdProcessing = System.Xml.DtdProcessing.Ignore;
                obj = serializer.Deserialize(xmlReader);
            }
            catch (Exception)
            {
            }
            finally
            {
                if (xmlReader != null)
                {
                    xmlReader.Close();
                }
                if (strReader != null)
                {
                    strReader.Close();
                }
            }
            return obj;
        }

        /// <summary>
        /// Turns the deserialized JOBS into job objects, one per mix, each with job_details built
        /// from two nested ingredient paths; it saves customers as it goes, then saves all jobs in
        /// one call only if every ingredient code matches an active item.
        /// </summary>
        public void load_data(object obj, string path)
        {
            #region
            // A null obj casts to null and leads to no action; an object of another type throws
            // InvalidCastException, which the import handler's catch absorbs.
            WELTETOR.OBJECT.ObjectForImportXML.JOBS _jobs = (WELTETOR.OBJECT.ObjectForImportXML.JOBS)obj;
            List<job> list = new List<job>();
            // Set when any ingredient code in the whole file has no active item; it is only
            // checked after every mix has been parsed.
            bool check_toner_exist = false;
            if (_jobs != null)
                if (_jobs.mix != null && _jobs.mix.Count() > 0)
                {
                    foreach (WELTETOR.OBJECT.ObjectForImportXML.Mix _jobs_ in _jobs.mix)
                    {
                        job _job = new job();
                      
                      
                        try
                        {
                            // Customers are saved one by one during parsing, before the toner
                            // check and save_jobs decide whether any job is stored.
                            if (_jobs_.customer != null)
                            {
                                customer c = new customer();
                                // The new customer record takes the file's customer id as
                                // related_id; the ID that save_customer_job returns becomes the
                                // job's customer_id.
                                c.ID = -1;
                                c.related_id = _jobs_.customer.id;
                                c.added_by = GlobalData.user.ID;
                                c.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                                c.pobox = _jobs_.customer.pobox;
                                c.contact_name = _jobs_.customer.name;
                                c.address1 = _jobs_.customer.address1;
                                c.address2 = _jobs_.customer.address2;
                                c.company_name = _jobs_.customer.company;
                                c.owner = _jobs_.customer.owner;
                                c.pobox = _jobs_.customer.pobox;
                                c.email_address = _jobs_.customer.email;
                                c.multiple_phone_number = _jobs_.customer.phone_number;
                                c.fax = _jobs_.customer.fax;
                                c.country = _jobs_.customer.country;
                                c.city = _jobs_.customer.city;
                                c.car_manufacturer = _jobs_.customer.car_manufacturer;
                                c.state = _jobs_.customer.state;
                                c.car_model = _jobs_.customer.car_model;
                                c.license_plate = _jobs_.customer.license_plate;
                                c.year = _jobs_.customer.year;
                                c.vin_number = _jobs_.customer.vin_number;
                                // When the file has no insurance block, the five insurance fields
                                // are set to empty strings.
                                if (_jobs_.customer.insurance != null)
                                {
                                    c.custom_identifier = _jobs_.customer.insurance.custom_identifier;
                                    c.insurance_name = _jobs_.customer.insurance.name;
                                    c.insurance_address = _jobs_.customer.insurance.address;
                                    c.insurance_contact_name = _jobs_.customer.insurance.contact_name;
                                    c.insurance_contact_number = _jobs_.customer.insurance.contact_number;
                                }
                                else
                                {
                                    c.custom_identifier = "";
                                    c.insurance_name = "";
                                    c.insurance_address = "";
                                    c.insurance_contact_name = "";
                                    c.insurance_contact_number = "";
                                }
                                c.manager = "";
                                c.policy_number = _jobs_.customer.policy_number;
                                c.zip_code = "";
                                c.website = "";
                                c.is_active = true;
                                // If building or saving the customer throws, the catch leaves
                                // customer_id at its default and the job is still built.
                                long m = CustomerDB.save_customer_job(c);
                                _job.customer_id = m;

                            }
                        }
                        catch (Exception)
                        {
                        }
                        List<job_details> list_job_details = new List<job_details>();
                        _job.job_id = _jobs_.id;
                        _job.job_number = _jobs_.jobnumber;
                        _job.make = _jobs_.make;
                        // A mix with no customer gets a null licence plate on the job.
                        _job.license_plate = _jobs_.customer == null ? null : _jobs_.customer.license_plate;
                        // time must be at least four characters in HHMM form: "0930" becomes
                        // "09:30"; a shorter value throws, and since this is outside the customer
                        // try, the exception ends the import with nothing from the file saved.
                        _job.time = _jobs_.time.Substring(0, 2) + ":" + _jobs_.time.Substring(2, 2);
                        _job.source_path = path;
                        _job.dist_path = "";
                        // The date string is read as year from characters 0 to 3, day from 4 to 5
                        // and month from 6 to 7; an out-of-range month or day makes the DateTime
                        // constructor throw, which also ends the whole import.
                        int year = Convert.ToInt32(_jobs_.date.Substring(0, 4));
                        int day = Convert.ToInt32(_jobs_.date.Substring(4, 2));
                        int month = Convert.ToInt32(_jobs_.date.Substring(6, 2));
                        DateTime date = new DateTime(year, month, day);
                        _job.date = Utilities.ConvertToTimestamp(date);
                        _job.auto = false;
                        _job.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                        // First ingredient path: mix_paint_line, then mixrec, ingredients and
                        // ingredient directly under the mix; these lines take make and mixername
                        // from the mix itself.
                        if (_jobs_.mix_paint_line != null && _jobs_.mix_paint_line.Count() > 0)
                        {
                            foreach (WELTETOR.OBJECT.ObjectForImportXML.MixPaintLine mix_line in _jobs_.mix_paint_line)
                            {
                                if (mix_line.mixrec != null && mix_line.mixrec.Count() > 0)
                                {
                                    foreach (WELTETOR.OBJECT.ObjectForImportXML.MixRec _mix_rec in mix_line.mixrec)
                                    {
                                        if (_mix_rec.ingredients != null && _mix_rec.ingredients.Count() > 0)
                                        {
                                            foreach (WELTETOR.OBJECT.ObjectForImportXML.Ingredients ingredients in _mix_rec.ingredients)
                                            {
                                                if (ingredients.ingredient != null && ingredients.ingredient.Count() > 0)
                                                {
                                                    foreach (WELTETOR.OBJECT.ObjectForImportXML.Ingredient ingre in ingredients.ingredient)
                                                    {
                                                        job_details job_de = new job_details();
                                                        job_de.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                                                        job_de.amount_in_liter = ingre.amount_in_liters;
                                                        job_de.code = ingre.code;
                                                        job_de.job_id = _job.ID;
                                                        job_de.make = _jobs_.make;
                                                        job_de.mixername = _jobs_.mixername;
                                                        // An ingredient code that matches no active global
                                                        // item only sets the flag; the line is still added,
                                                        // and the flag decides after parsing whether
                                                        // anything is saved.
                                                        item ii = GlobalData.list_global_item.Find(x => x.is_active == true && x.code == job_de.code);
                                                        if (ii == null)
                                                            check_toner_exist = true;
                                                        list_job_details.Add(job_de);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                        }
                        // Second ingredient path: the same nesting under each mix_color, whose
                        // lines take make and mixername from the mix_color rather than the mix;
                        // they are appended after the lines from the first path.
                        if (_jobs_.mix_color != null && _jobs_.mix_color.Count() > 0)
                        {
                            foreach (WELTETOR.OBJECT.ObjectForImportXML.MixColor mix_color in _jobs_.mix_color)
                            {

                                if (mix_color.mix_paint_line != null && mix_color.mix_paint_line.Count() > 0)
                                {
                                    foreach (WELTETOR.OBJECT.ObjectForImportXML.MixPaintLine mix_line in mix_color.mix_paint_line)
                                    {
                                        if (mix_line.mixrec != null && mix_line.mixrec.Count() > 0)
                                        {
                                            foreach (WELTETOR.OBJECT.ObjectForImportXML.MixRec _mix_rec in mix_line.mixrec)
                                            {
                                                if (_mix_rec.ingredients != null && _mix_rec.ingredients.Count() > 0)
                                                {
                                                    foreach (WELTETOR.OBJECT.ObjectForImportXML.Ingredients ingredients in _mix_rec.ingredients)
                                                    {
                                                        if (ingredients.ingredient != null && ingredients.ingredient.Count() > 0)
                                                        {
                                                            foreach (WELTETOR.OBJECT.ObjectForImportXML.Ingredient ingre in ingredients.ingredient)
                                                            {
                                                                job_details job_de = new job_details();
                                                                job_de.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                                                                job_de.amount_in_liter = ingre.amount_in_liters;
                                                                job_de.code = ingre.code;
                                                                job_de.job_id = _job.ID;
                                                                job_de.make = mix_color.make;
                                                                job_de.mixername = mix_color.mixername;
                                                                item ii = GlobalData.list_global_item.Find(x => x.is_active == true && x.code == job_de.code);
                                                                if (ii == null)
                                                                    check_toner_exist = true;
                                                                list_job_details.Add(job_de);
                                                            }
                                                        }

                                                    }
                                                }

                                            }
                                        }
                                    }

                                }

                            }
                        }
                        // Each job carries its full detail list, so save_jobs gets jobs and
                        // ingredients together.
                        _job.details = list_job_details;
                        list.Add(_job);
                    }

                    // If any ingredient code in the file has no active item, nothing from the file
                    // is saved, not even jobs whose toners all exist. The user only sees the
                    // toner-missing error, and the grid is reloaded.
                    if (check_toner_exist)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "jobs_save_message_toner_not_exist"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        load_jobs();
                    }
                    else
                    {
                        // Result codes: above zero shows success and reloads the grid, -1 shows
                        // the already-exists message, and any other value shows the generic error
                        // without a reload.
                        long result = JobDB.save_jobs(list);
                        if (result > 0)
                        {
                            if (!check_toner_exist)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "jobs_confirmation_save_message"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                load_jobs();
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "jobs_save_message_toner_not_exist"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                load_jobs();
                            }
                        }
                        else
                            if (result == -1)
                            DevExpress.XtraEditors.XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "jobs_save_message_already_exist"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            DevExpress.XtraEditors.XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "massege_error"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }

                }
            #endregion
        }

        /// <summary>
        /// Runs when a master row is expanded: it hides, orders, captions and sets lookups on the
        /// ingredient detail view (relation 0) and, when one exists, the sundry detail view
        /// (relation 1).
        /// </summary>
        private void gridView_job_MasterRowExpanded(object sender, DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs e)
        {
            try
            {
                // If the relation 0 detail view is not a GridView, the as-cast gives null, the
                // first column access throws, and the catch skips all detail formatting.
                DevExpress.XtraGrid.Views.Grid.GridView detailView1 = gridView_job.GetDetailView(e.RowHandle, 0) as DevExpress.XtraGrid.Views.Grid.GridView;

                #region
                detailView1.Columns["ID"].Visible = false;
                detailView1.Columns["job_id"].Visible = false;
                detailView1.Columns["code"].VisibleIndex = 1;
                detailView1.Columns["amount_in_liter"].VisibleIndex = 3;
                detailView1.Columns["is_active"].Visible = false;
                detailView1.Columns["transaction_details_id"].Visible = false;
                detailView1.Columns["make"].VisibleIndex = 4;
                detailView1.Columns["mixername"].VisibleIndex = 5;
                detailView1.Columns["date_added"].VisibleIndex = 6;
                // The code column is captioned toner and shows the item description through the
                // list_toner lookup, while code_toner is captioned code and shows the raw code.
                detailView1.Columns["code"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toner");
                detailView1.Columns["code_toner"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "code");
                detailView1.Columns["code_toner"].Visible = true;
                detailView1.Columns["code_toner"].VisibleIndex = 2;
                detailView1.Columns["amount_in_liter"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "amount_in_liter");
                detailView1.Columns["amount_in_quarts"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "amount_in_quarts");
                detailView1.Columns["make"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "make");
                detailView1.Columns["mixername"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "mixer_name");
                detailView1.Columns["date_added"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "date_added");
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit aDetailView0CodeItem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                aDetailView0CodeItem.DataSource = list_toner;
                aDetailView0CodeItem.DisplayMember = "description";
                aDetailView0CodeItem.ValueMember = "code";
                detailView1.Columns["code"].ColumnEdit = aDetailView0CodeItem;
                try
                {
                    // Global parameter ID 1 picks the amount unit: value 1 or 3 shows litres, 2
                    // shows quarts, and any other value leaves both columns as already set; with
                    // no ID 1 entry, Find returns null, the access throws, and only this inner
                    // catch runs, so formatting continues.
                    if (GlobalData.list_params.Count > 0)
                    {
                        Global_params _Global_params = GlobalData.list_params.Find(x => x.ID == 1);
                        if (_Global_params.value == 1 || _Global_params.value == 3)
                        {
                            detailView1.Columns["amount_in_quarts"].Visible = false;
                            detailView1.Columns["amount_in_liter"].Visible = true;
                            detailView1.Columns["amount_in_liter"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "amount_in_liter");
                        }
                        else if (_Global_params.value == 2)
                        {
                            detailView1.Columns["amount_in_liter"].Visible = false;
                            detailView1.Columns["amount_in_quarts"].Visible = true;
                            detailView1.Columns["amount_in_quarts"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "amount_in_quarts");
                        }
                    }

                }
                catch (Exception)
                { }



                #endregion



                // Relation 1 holds the job's sundries and kits; when it yields no GridView, that
                // view's formatting is skipped and the ingredient view is still fitted below.
                DevExpress.XtraGrid.Views.Grid.GridView detailView2 = gridView_job.GetDetailView(e.RowHandle, 1) as DevExpress.XtraGrid.Views.Grid.GridView;
                if (detailView2 != null)
                {
                    #region
                    // Every column is hidden first, so only the six columns turned on next are
                    // shown, whatever other properties the sundry records have.
                    foreach (DevExpress.XtraGrid.Columns.GridColumn column in detailView2.Columns)
                        column.Visible = false;
                    detailView2.Columns["sundry_kit_ID"].Visible = true;
                    detailView2.Columns["unit_id"].Visible = true;
                    detailView2.Columns["Type_Add_Sundry"].Visible = true;
                    detailView2.Columns["qty"].Visible = true;
                    detailView2.Columns["date_added"].Visible = true;
                    detailView2.Columns["job_number"].Visible = true;
                    detailView2.Columns["job_id"].Visible = false;
                    detailView2.Columns["is_active"].Visible = false;
                    detailView2.Columns["sundry_kit_ID"].VisibleIndex = 2;
                    detailView2.Columns["unit_id"].VisibleIndex = 3;
                    detailView2.Columns["Type_Add_Sundry"].VisibleIndex = 1;
                    detailView2.Columns["qty"].VisibleIndex = 4;
                    detailView2.Columns["date_added"].VisibleIndex = 6;
                    detailView2.Columns["job_number"].VisibleIndex = 5;
                    detailView2.Columns["sundry_kit_ID"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "sundry_kit");
                    detailView2.Columns["unit_id"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "unit");
                    // The type column gets a blank caption; its cells show the type description
                    // through the list_types lookup.
                    detailView2.Columns["Type_Add_Sundry"].Caption = " ";
                    detailView2.Columns["qty"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "qty");
                    detailView2.Columns["date_added"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "date_added");
                    detailView2.Columns["job_number"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "job_number");
                    DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit detailView1sundry = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
                    detailView1sundry.DataSource =
                           list_sundry_kit;
                    detailView1sundry.ValueMember = "sundry_kit_id";
                    detailView1sundry.DisplayMember = "description";
                    detailView2.Columns["sundry_kit_ID"].ColumnEdit = detailView1sundry;
                    DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit detailView1type = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
                    detailView1type.DataSource =
                           list_types;
                    detailView1type.ValueMember = "ID";
                    detailView1type.DisplayMember = "description";
                    detailView2.Columns["Type_Add_Sundry"].ColumnEdit = detailView1type;
                    DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit detailView1Unit = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
                    // Units are read from UnitSundryDB on every expansion, unlike the sundry and
                    // type lists, which come from fields filled earlier.
                    detailView1Unit.DataSource =
                           UnitSundryDB.get_all_unit_sundry();
                    detailView1Unit.ValueMember = "ID";
                    detailView1Unit.DisplayMember = "description";
                    // Builds the popup's columns from the unit data source so the search lookup
                    // has columns to show.
                    detailView1Unit.PopulateViewColumns();
                    detailView2.Columns["unit_id"].ColumnEdit = detailView1Unit;
                    detailView2.BestFitColumns();
                    foreach (DevExpress.XtraGrid.Columns.GridColumn column in detailView2.Columns)
                        column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    #endregion

                }

                // The ingredient view is fitted last, after its lookup editor and unit columns are
                // settled.
                detailView1.BestFitColumns();
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in detailView1.Columns)
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            }
            catch (Exception)
            { }

        }

        /// <summary>
        /// The designer wires this handler to the Add Sundries button; it opens Add_Sundry_To_Job
        /// for the first selected job.
        /// </summary>
        private void barButtonItem1_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int[] index = gridView_job.GetSelectedRows();
                // job_number is read as text and ID through Convert.ToInt64 of its text, so unlike
                // the delete handler this accepts any numeric ID type; with no selection, index[0]
                // throws and the catch ends the action.
                string name = gridView_job.GetRowCellValue(index[0], "job_number").ToString();
                long code = Convert.ToInt64(gridView_job.GetRowCellValue(index[0], "ID").ToString());
                Add_Sundry_To_Job Add_Sundry_To_Job = new Add_Sundry_To_Job();
                Add_Sundry_To_Job.job_number = name;
                Add_Sundry_To_Job.job_ID = code;
                // The dialog is modal; the grid is reloaded once it closes, whatever the dialog
                // did.
                Add_Sundry_To_Job.ShowDialog();
                load_jobs();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Deletes the selected sundry or kit of the first selected job after a Yes/No
        /// confirmation.
        /// </summary>
        private void barButtonItem_delete_sundry_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int[] index = gridView_job.GetSelectedRows();
                // The job's sundry detail view (relation 1) must already be expanded and have a
                // selected row for the indexes below to resolve; otherwise an exception reaches
                // the catch.
                DevExpress.XtraGrid.Views.Grid.GridView view = gridView_job.GetDetailView(index[0], 1) as DevExpress.XtraGrid.Views.Grid.GridView;
                int[] index_2 = view.GetSelectedRows();

                if (view != null)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "jobs_sundry_kit_delete_message_warnning"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "information_message_header"), MessageBoxButtons.YesNo) == DialogResult.No) return;
                    // The row's related_trasnaction_body and ID are unboxed as long and passed to
                    // Add_Sundry_JobDB.delete_sundry_job; a result above zero shows success and
                    // reloads, anything else shows the generic error.
                    long transaction_id = (long)view.GetRowCellValue(index_2[0], "related_trasnaction_body");
                    long ref_id = (long)view.GetRowCellValue(index_2[0], "ID");
                    int result = Add_Sundry_JobDB.delete_sundry_job(transaction_id, ref_id);
                    if (result > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "jobs_sundry_kit_confirmation_delete_message"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        load_jobs();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "massege_error"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            catch (Exception)
            { }
        }

        /// <summary>
        /// Opens Customer_Job_Form for the job in the first selected row, passing its ID as job_id.
        /// </summary>
        private void barButtonItem_add_customer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int[] index = gridView_job.GetSelectedRows();
                // Convert.ToInt64 accepts any numeric ID type; with no selection, index[0] throws
                // and the catch ends the action.
                long id = Convert.ToInt64(gridView_job.GetRowCellValue(index[0], "ID"));
                Customer_Job_Form customer = new Customer_Job_Form();
                customer.job_id = id;
                // The dialog is modal; the grid is reloaded after it closes, so a customer linked
                // in the dialog appears in the customer column.
                customer.ShowDialog();
                load_jobs();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Search does the same work as Refresh: load_jobs re-reads both date editors and the check
        /// box and queries JobDB again.
        /// </summary>
        private void barButtonItem_search_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            load_jobs();
        }
    }
}
