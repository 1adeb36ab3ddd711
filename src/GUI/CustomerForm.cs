/*
 * Shows customer records in a read-only grid with ribbon buttons to add, edit, delete, refresh and
 * export them. On load the form translates its captions, points the button icons at files, then
 * fills the grid from the database. The add, edit and delete paths all change data elsewhere (the
 * entry dialog or the database) and then call load_customer again, so the grid is always
 * re-queried rather than patched. Edit and delete read the first selected row through column
 * names, including the hidden ID column. Export copies the rows currently in the view into a typed
 * DataTable and binds it to a report file chosen by the language setting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.GUI
{
    public partial class CustomerForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public CustomerForm()
        {
            // InitializeComponent must run first because it creates the buttons whose Visibility
            // is set below.
            InitializeComponent();
            // The three editing buttons are hidden only when the setting equals true; any other
            // value leaves them shown. Their click handlers stay wired, but a hidden button cannot
            // be clicked from the ribbon.
            barButtonItem_new.Visibility = OBJECT.Config.CustomersReadOnly == true ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            barButtonItem_edit.Visibility = OBJECT.Config.CustomersReadOnly == true ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            barButtonItem_delete.Visibility = OBJECT.Config.CustomersReadOnly == true ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Handler for the Exit button; closing ends the form with no save step, since the grid
            // holds no edits of its own.
            this.Close();
        }
        //add image
        public void load_icon()
        {
            // Each icon is a file name from OBJECT.icon appended to the icon subfolder of
            // Config.Folder_path. For example, a folder path of C:\App gives C:\App\icon\ followed
            // by the file name. The export button uses the _print_all icon.
            string path = OBJECT.Config.Folder_path + "\\icon\\";
            barButtonItem_new.ImageUri.Uri = path +  OBJECT.icon._new;
            barButtonItem_edit.ImageUri.Uri = path + OBJECT.icon._edit;
            barButtonItem_refresh.ImageUri.Uri = path + OBJECT.icon._refresh;
            barButtonItem_exit.ImageUri.Uri = path + OBJECT.icon._exit;
            barButtonItem_delete.ImageUri.Uri = path + OBJECT.icon._delete;
            barButtonItem_print.ImageUri.Uri = path + OBJECT.icon._print_all;

        }

        //translate all fields
        public void translate_form()
        {
            // Every caption is looked up by key in the loaded translation file. If one lookup
            // throws, the remaining assignments are skipped and the exception is swallowed.
            // Captions set before the failure keep their translated text, and the rest keep the
            // designer's English. The "exit" key is used for both the Exit button and its group.
            try
            {
                // The window title uses the "customers" key.
                this.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "customers");



                barButtonItem_new.Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "add");
                barButtonItem_delete.Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "delete");
                barButtonItem_edit.Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "edit");
                barButtonItem_exit.Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "exit");
                barButtonItem_refresh.Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "refresh");
                barButtonItem_print.Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "export");
                 


                // The Operation group's caption uses the "operations" key.
                ribbonPageGroup_operations.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "operations");
                ribbonPageGroup_exit.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "exit");

                



            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Holds the list last fetched from the database and bound to the grid. load_customer
        /// replaces it on every call, so no edits or deletes are tracked here.
        /// </summary>
        List<OBJECT.customer> list = new List<OBJECT.customer>();
        private void CategoryForm_Load(object sender, EventArgs e)
        {
            // The order is translate, then icons, then data. The designer wires this handler to
            // the form's Load event.
            translate_form();
            load_icon();
            load_customer();
        }
        public void load_customer()
        {
                 // Binding a list of customer objects makes the grid generate one column per
                 // public property. That is why every later step finds columns by property-name
                 // strings, and each such name must match a customer property.
                 list = DB.CustomerDB.get_all_customer();
                gridControl_customer.DataSource = list;
                gridView_customer.BestFitColumns();
                //hidden unessecary fields
                gridView_customer.Columns["ID"].Visible = false;
                // ID is hidden but stays in the data source, so the edit and delete handlers can
                // still read it with GetRowCellValue through Columns["ID"].
                gridView_customer.Columns["is_active"].Visible = false;
                gridView_customer.Columns["related_id"].Visible = false;
                //augement fields
                gridView_customer.Columns["contact_name"].VisibleIndex = 1;
                // The indices are assigned in ascending order. Each column moved to position k
                // therefore lands after the ones already placed, and later assignments do not push
                // earlier ones out of place.
                gridView_customer.Columns["company_name"].VisibleIndex = 2;
                gridView_customer.Columns["manager"].VisibleIndex = 3;
                gridView_customer.Columns["owner"].VisibleIndex = 4;
                gridView_customer.Columns["address1"].VisibleIndex = 5;
                gridView_customer.Columns["address2"].VisibleIndex = 6;
                gridView_customer.Columns["state"].VisibleIndex = 7;
                gridView_customer.Columns["city"].VisibleIndex = 8;
                gridView_customer.Columns["country"].VisibleIndex = 9;
                gridView_customer.Columns["zip_code"].VisibleIndex = 10;
                gridView_customer.Columns["fax"].VisibleIndex = 11;
                gridView_customer.Columns["website"].VisibleIndex = 12;
                gridView_customer.Columns["email_address"].VisibleIndex = 13;
                gridView_customer.Columns["multiple_phone_number"].VisibleIndex = 14;
                gridView_customer.Columns["car_manufacturer"].VisibleIndex = 15;
                gridView_customer.Columns["car_model"].VisibleIndex = 16;
                gridView_customer.Columns["license_plate"].VisibleIndex = 17;
                gridView_customer.Columns["year"].VisibleIndex = 18;
                gridView_customer.Columns["vin_number"].VisibleIndex = 19;
                gridView_customer.Columns["policy_number"].VisibleIndex = 20;
                gridView_customer.Columns["custom_identifier"].VisibleIndex = 21;
                gridView_customer.Columns["insurance_address"].VisibleIndex = 22;
                gridView_customer.Columns["insurance_name"].VisibleIndex = 23;
                gridView_customer.Columns["insurance_contact_name"].VisibleIndex = 24;
                gridView_customer.Columns["insurance_contact_number"].VisibleIndex = 25;
                gridView_customer.Columns["pobox"].VisibleIndex = 26;
                gridView_customer.Columns["date_added"].VisibleIndex = 27;
                gridView_customer.Columns["added_by"].VisibleIndex = 28;
                //translation

                gridView_customer.Columns["contact_name"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "contact_name");
                // Header captions come from translation keys that match the property names.
                // added_by is the one exception, using a different key.
                gridView_customer.Columns["company_name"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "company_name");
                gridView_customer.Columns["manager"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "manager");
                gridView_customer.Columns["owner"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "owner");
                gridView_customer.Columns["address1"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "address1");
                gridView_customer.Columns["address2"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "address2");
                gridView_customer.Columns["state"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "state");
                gridView_customer.Columns["city"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "city");
                gridView_customer.Columns["zip_code"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "zip_code");
                gridView_customer.Columns["fax"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "fax");
                gridView_customer.Columns["website"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "website");
                gridView_customer.Columns["email_address"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "email_address");
                gridView_customer.Columns["multiple_phone_number"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "multiple_phone_number");

                gridView_customer.Columns["date_added"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "date_added");
                // The added_by column's header uses the "last_action_by" key.
                gridView_customer.Columns["added_by"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "last_action_by");



                gridView_customer.Columns["country"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "country");
                gridView_customer.Columns["car_manufacturer"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "car_manufacturer");
                gridView_customer.Columns["car_model"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "car_model");
                gridView_customer.Columns["license_plate"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "license_plate");
                gridView_customer.Columns["year"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "year");
                gridView_customer.Columns["vin_number"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "vin_number");
                gridView_customer.Columns["policy_number"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "policy_number");
                gridView_customer.Columns["custom_identifier"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "custom_identifier");



                gridView_customer.Columns["insurance_address"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "insurance_address");
                gridView_customer.Columns["insurance_name"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "insurance_name");
                gridView_customer.Columns["insurance_contact_name"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "insurance_contact_name");
                gridView_customer.Columns["insurance_contact_number"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "insurance_contact_number");
                gridView_customer.Columns["pobox"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "pobox");
                // custom_identifier's caption is assigned again here with the same key, so the
                // result is the same as before.
                gridView_customer.Columns["custom_identifier"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "custom_identifier");
                // user

                RepositoryItemLookUpEdit l = new RepositoryItemLookUpEdit();
                // A lookup editor turns the user ID stored in added_by into that user's user_code
                // for display. The ID values must match the values held in added_by. A new editor
                // and a fresh user query are created on every reload.
                l.DataSource = DB.UserDB.get_all_user();
                l.DisplayMember = "user_code";
                l.ValueMember = "ID";

                // Only the display changes; the bound customer object still holds the numeric user
                // ID.
                gridView_customer.Columns["added_by"].ColumnEdit = l;
                //read only


                gridView_customer.OptionsBehavior.Editable = false;
                // With both auto-width options off, columns keep their best-fit widths and the
                // grid scrolls sideways. Otherwise the visible columns would be squeezed into the
                // 450-pixel-wide form.
                gridView_customer.OptionsPrint.AutoWidth = false;
                // Grid cells cannot be edited in place; changes go through EntryCustomerForm
                // instead.
                gridView_customer.OptionsView.ColumnAutoWidth = false;

                // Widths are fitted again now that headers hold their translated text and
                // auto-width is off, so the final captions and cell contents set the widths.
                gridView_customer.BestFitColumns();


                // Resets the horizontal cell alignment of every column, hidden ones included, to
                // the default.
                foreach (GridColumn c in gridView_customer.Columns)
                {
                    // With Default alignment, each column's alignment follows the grid's default
                    // for its data type.
                    c.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
                }

        }
        

        private void barButtonItem_refresh_ItemClick(object sender, ItemClickEventArgs e)
        {

            // Refresh simply re-runs the full query and re-binds the grid.
            load_customer();
        }

        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Only the first selected row is used. With no selection the array is empty, so
                // indexing it throws and the outer catch ends the handler silently.
                int[] rowHandles = gridView_customer.GetSelectedRows();
                // The unboxing cast requires the ID cell to hold a long. Any other type throws
                // into the outer catch.
                long qid = (long)gridView_customer.GetRowCellValue(rowHandles[0],
                   gridView_customer.Columns["ID"]);


                // A zero ID skips the delete without any message.
                if (qid != 0)
                {
                    // Deletion continues unless the user answers No; both the question and the
                    // title come from translation keys.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "customer_delete_message_warnning"), OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "information_message_header"), MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.No)
                    {


                        // This inner catch swallows database errors. In that case no message
                        // appears and the grid is not reloaded.
                        try
                        {

                            // A positive return counts as success: a confirmation is shown and the
                            // grid is reloaded. Zero or less shows the error message keyed to
                            // related jobs and leaves the grid as it is.
                            long ii = DB.CustomerDB.delete_customer(qid);
                            if (ii > 0)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "customer_confirmation_delete_message"), OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // The reload removes the deleted customer from view by querying
                                // the database again.
                                load_customer();
                            }
                            else
                                DevExpress.XtraEditors.XtraMessageBox.Show(OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "massege_customer_related_job_error"), OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        catch (Exception eq)
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Any exception here, such as no selection or a failed cast, is swallowed before the
            // dialog opens, so nothing visible happens.
            try
            {
                // Builds the customer for editing from the first selected row's cells. Only the
                // properties copied below are filled; is_active, related_id, date_added and
                // added_by keep their default values.
                OBJECT.customer c = new OBJECT.customer();
                int[] rowHandles = gridView_customer.GetSelectedRows();
                // ID is unboxed as long, as in the delete handler.
                c.ID = (long)gridView_customer.GetRowCellValue(rowHandles[0],
                    gridView_customer.Columns["ID"]);
                // Each text cell is cast to string. A null cell gives null, but a non-string value
                // such as a number throws. This is why year is read as a string as well.
                c.contact_name = (string)gridView_customer.GetRowCellValue(rowHandles[0],
                  gridView_customer.Columns["contact_name"]);
               
                    c.company_name = (string)gridView_customer.GetRowCellValue(rowHandles[0],
                       gridView_customer.Columns["company_name"]);
               
                c.city = (string)gridView_customer.GetRowCellValue(rowHandles[0],
                       gridView_customer.Columns["city"]);
               
                c.email_address = (string)gridView_customer.GetRowCellValue(rowHandles[0],
                       gridView_customer.Columns["email_address"]);
               
                c.fax = (string)gridView_customer.GetRowCellValue(rowHandles[0],
                       gridView_customer.Columns["fax"]);
               
                c.multiple_phone_number = (string)gridView_customer.GetRowCellValue(rowHandles[0],
                       gridView_customer.Columns["multiple_phone_number"]);
               
                c.website = (string)gridView_customer.GetRowCellValue(rowHandles[0],
                       gridView_customer.Columns["website"]);
              
                c.zip_code = (string)gridView_customer.GetRowCellValue(rowHandles[0],
                       gridView_customer.Columns["zip_code"]);
                c.manager = (string)gridView_customer.GetRowCellValue(rowHandles[0],
                       gridView_customer.Columns["manager"]);
                c.owner = (string)gridView_customer.GetRowCellValue(rowHandles[0],
                       gridView_customer.Columns["owner"]);
                c.state = (string)gridView_customer.GetRowCellValue(rowHandles[0],
                       gridView_customer.Columns["state"]);
                c.address1 = (string)gridView_customer.GetRowCellValue(rowHandles[0],
                       gridView_customer.Columns["address1"]);
                c.address2 = (string)gridView_customer.GetRowCellValue(rowHandles[0],
                       gridView_customer.Columns["address2"]);
                c.car_manufacturer = (string)gridView_customer.GetRowCellValue(rowHandles[0],
                       gridView_customer.Columns["car_manufacturer"]);
                c.car_model = (string)gridView_customer.GetRowCellValue(rowHandles[0],
                       gridView_customer.Columns["car_model"]);
                c.license_plate = (string)gridView_customer.GetRowCellValue(rowHandles[0],
                       gridView_customer.Columns["license_plate"]);
                // year is cast to string like the other text fields, so the property must hold
                // string values for this copy to succeed.
                c.year = (string)gridView_customer.GetRowCellValue(rowHandles[0],
                       gridView_customer.Columns["year"]);
                c.vin_number = (string)gridView_customer.GetRowCellValue(rowHandles[0],
                       gridView_customer.Columns["vin_number"]);
                c.policy_number = (string)gridView_customer.GetRowCellValue(rowHandles[0],
                       gridView_customer.Columns["policy_number"]);
                c.custom_identifier  =( string)gridView_customer.GetRowCellValue(rowHandles[0],
                       gridView_customer.Columns["custom_identifier"]);
                c.insurance_address = (string)gridView_customer.GetRowCellValue(rowHandles[0],
                       gridView_customer.Columns["insurance_address"]);
                c.insurance_name = (string)gridView_customer.GetRowCellValue(rowHandles[0],
                       gridView_customer.Columns["insurance_name"]);
                c.insurance_contact_name = (string)gridView_customer.GetRowCellValue(rowHandles[0],
                       gridView_customer.Columns["insurance_contact_name"]);
                c.insurance_contact_number = (string)gridView_customer.GetRowCellValue(rowHandles[0],
                       gridView_customer.Columns["insurance_contact_number"]);


             

                c.country = (string)gridView_customer.GetRowCellValue(rowHandles[0],
                    gridView_customer.Columns["country"]);
                c.pobox = (string)gridView_customer.GetRowCellValue(rowHandles[0],
                    gridView_customer.Columns["pobox"]);
                // The entry form is modal and receives the prepared object through edit_customer.
                EntryCustomerForm frm = new EntryCustomerForm();
                frm.edit_customer = c;
                frm.ShowDialog();

                // Reloads after the dialog closes, whether or not anything was saved.
                load_customer();
            }
            catch (Exception ex)
            {
            }


        }

        private void barButtonItem3_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            // New uses the same entry form but leaves edit_customer unset.
            EntryCustomerForm frm = new EntryCustomerForm();
            frm.ShowDialog();

            // As with edit, the grid is reloaded however the dialog was closed.
            load_customer();
        }

       
        private void barButtonItem_print_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Export is allowed when the current user holds the "print_reports" right, or when the
            // user's ID equals 500. Otherwise the click does nothing and shows no message.
            OBJECT.access_rights_assignment access_rights_assignment =
                        OBJECT.GlobalData.list_access_right.Find(x => x.access_rights_code == "print_reports");
            if (access_rights_assignment != null || OBJECT.GlobalData.user.ID == 500)
            {
                // The typed table's column positions decide where each field goes in the
                // row-filling code below.
                DataTable table = new Reports.DataSet1.CustomerDataTable();
            try
            {
                List<OBJECT.customer> j =new List<OBJECT.customer>();
                // Walks view row handles from 0 up to RowCount, so the export follows the grid's
                // current sorting and filtering. GetRow returns the bound customer object for each
                // handle.
                for (int i=0; i < this.gridView_customer.RowCount;i++){

                    // The as-cast gives null for a row that is not a customer. The next loop would
                    // then throw on that entry, and the catch keeps only the rows added before it.
                    OBJECT.customer line = this.gridView_customer.GetRow(i) as OBJECT.customer;
                    j.Add(line);
                    }
                for (int i = 0; i < j.Count; i++)
                {
                    // Fields are written by position, so the order must match CustomerDataTable's
                    // columns.
                    DataRow row = table.NewRow();

                    // This order differs from the grid's: address2 comes after the phone numbers,
                    // and insurance_name comes before insurance_address. pobox, date_added and
                    // added_by are not exported.
                    row[0] = j[i].ID;
                     row[1] = j[i].contact_name;
                     row[2] = j[i].company_name;
                     row[3] = j[i].manager;
                     row[4] = j[i].owner;
                     row[5] = j[i].address1;
                     row[6] = j[i].city;
                     row[7] = j[i].state;
                     row[8] = j[i].zip_code;
                     row[9] = j[i].fax;
                     row[10] = j[i].website;
                     row[11] = j[i].email_address;
                     row[12] = j[i].multiple_phone_number;
                     row[13] = j[i].address2;
                     row[14] = j[i].country;
                     row[15] =  j[i].car_manufacturer;
                     row[16] =  j[i].car_model;
                     row[17] =  j[i].license_plate;
                     row[18] =  j[i].year;
                     row[19] =  j[i].vin_number;
                     row[20] =  j[i].policy_number;
                     row[21] =  j[i].custom_identifier;
                     row[22] =  j[i].insurance_name;
                     row[23] =  j[i].insurance_address;
                     row[24] =  j[i].insurance_contact_name;
                     row[25] = j[i].insurance_contact_number;
                  table.Rows.Add(row);

                }
            }
            catch (Exception rrr)
            {
            }
            // The argument is not used; the report file is chosen inside GetReportByName.
            var sss = GetReportByName("");

            try
            {
                
                    // Parameter prompting is turned off so the preview opens directly. Each
                    // company field is trimmed before use. A missing parameter or a null company
                    // field throws, and the remaining assignments are skipped silently.
                    sss.RequestParameters = false;
                    sss.Parameters["P_Company_Address"].Value = OBJECT.GlobalData.company_data.address.Trim();
                    sss.Parameters["P_Company_Email"].Value = OBJECT.GlobalData.company_data.email.Trim();
                    sss.Parameters["P_Company_Mobile"].Value = OBJECT.GlobalData.company_data.mobile.Trim();
                    sss.Parameters["P_Company_Name"].Value = OBJECT.GlobalData.company_data.name.Trim();
                    sss.Parameters["P_Company_phone"].Value = OBJECT.GlobalData.company_data.phone.Trim();
                    sss.Parameters["signature"].Value = OBJECT.GlobalData.company_data.signature.Trim();

            }
            catch (Exception e4)
            {
            }
            
            // The report binds to the filled table even if filling stopped early, so a partial
            // table still produces a report.
            sss.DataSource = table;
            sss.CreateDocument(true);
            // The preview opens only when at least one row was exported; an empty grid produces no
            // window.
            if (table.Rows.Count > 0)
            {

                // Docshow is shown without waiting, so this handler returns while the preview
                // stays open.
                Docshow fs = new Docshow(sss);
                fs.Show();
            }

        }
        }
        /// <summary>
        /// Builds the path from the folder setting, the Reports subfolder and the trimmed language
        /// code. For example, a folder of C:\App and a language of "en " give
        /// C:\App\Reports\CustomerReporten.repx.
        /// </summary>
        DevExpress.XtraReports.UI.XtraReport GetReportByName(string reportFileName)
        {
            try
            {
                
                // Loads the report layout from that file.
                return DevExpress.XtraReports.UI.XtraReport.FromFile(OBJECT.Config.Folder_path + "\\Reports\\CustomerReport"+OBJECT.GlobalData.lan.Trim()+".repx", true);
            }
            catch (Exception ee)
            {
                // If loading fails, an empty report is returned, so the export still goes ahead
                // but without the customer layout.
                return new DevExpress.XtraReports.UI.XtraReport();
            }
        }
    }
}
