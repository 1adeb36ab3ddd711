/*
 * Edits one kit: a description, an optional category, and a grid of detail rows, each pairing an
 * item with a unit and a quantity. On load the form translates its captions, sets the ribbon
 * icons, registers a non-blank rule for the description, fills the category list, and binds the
 * grid either to the kit's stored details or to an empty four-column table. The Save buttons and
 * F12 all validate the description first and then call save_kit. save_kit checks the rows, marks
 * stored details that are no longer in the grid as inactive, saves the kit header and then saves
 * each row under the returned kit ID. The hidden label_kit_id carries the current kit ID between
 * load and save: "0" means a new kit, and a successful Save writes the returned ID back into it.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using System.Data;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.GUI
{
    /// <summary>
    /// Ribbon form whose grid rows are read back cell by cell by save_kit, so the grid column names
    /// ID, item_id, item_unit and qty are shared between loading and saving.
    /// </summary>
    public class EntryKitForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Read only while the form loads: an instance whose ID is above zero fills the label, the
        /// description and the category, and its ID selects which stored details the grid shows.
        /// </summary>
        public OBJECT.Kit edit_kit = new OBJECT.Kit();
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_opertaion;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_save;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_save_close;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_save_new;
        /// <summary>
        /// Hidden label that holds the current kit ID as text and starts as "0". save_kit parses it
        /// with Convert.ToInt64 and sends it as the header ID, so it must always contain a whole
        /// number.
        /// </summary>
        private System.Windows.Forms.Label label_kit_id;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private System.Windows.Forms.ComboBox comboBox_category;
        private DevExpress.XtraEditors.TextEdit textEdit_description;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_description;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_category;
        /// <summary>
        /// Holds the IsNotBlank rule that load_validation puts on the description. Validate returns
        /// false while that rule fails, and every save path checks it first.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1 = new DXValidationProvider();
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.GridControl gridControl_Kit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Kit;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_exit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_exit;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public EntryKitForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Save and Close
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Moving focus to the category box makes the description editor lose focus. That
            // raises its Leave handler and commits the typed text before Validate checks it.
            comboBox_category.Focus();
            var valid = dxValidationProvider1.Validate();
            if (valid)
            {
                // Taking focus out of the grid closes any open cell editor so its value is posted
                // before save_kit reads the rows.
                textEdit_description.Focus();


                // save_kit returns the saved kit ID when it succeeds, 0 when nothing was written,
                // and -1 after a row error or an exception; the form closes only on a positive
                // result.
                long output = save_kit();
                if (output > 0)
                {
                    label_kit_id.Text = output.ToString();
                    this.Close();

                }
            }
        }
        /// <summary>
        /// translate Form
        /// </summary>
        public void translate_form()
        {
            // Each caption is looked up by key in the loaded translation file. An exception stops
            // the remaining assignments, which then keep their designer text.
            try
            {
                this.Text = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "entry_kit_name");

                barButtonItem_save_close.Caption = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "save_close");
                barButtonItem_save.Caption = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "save");
                barButtonItem_exit.Caption = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "exit");
                barButtonItem1.Caption = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "add");

                barButtonItem2.Caption = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "delete");


                ribbonPageGroup_opertaion.Text = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "operations");

                layoutControlItem_description.Text = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "description");
                layoutControlItem_category.Text = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "category");

                ribbonPageGroup_opertaion.Text = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "operations");
                ribbonPageGroup_exit.Text = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "exit");



            }
            catch (Exception)
            {


            }
        }

        /// <summary>
        /// The order matters. The validation rule uses translated text, and the category list must
        /// be bound before SelectedValue is set below, otherwise there is nothing for the value to
        /// match. An exception in any step skips the rest, but focus still goes to the description.
        /// </summary>
        private void EntryCategoryForm_Load(object sender, EventArgs e)
        {
            try
            {
                translate_form();



                load_icon();

                load_validation();
                load_category();
                load_grid_control();

                // An ID of zero or less means a new kit: the label keeps "0" and the fields stay
                // empty.
                if (edit_kit != null && edit_kit.ID > 0)
                {
                    label_kit_id.Text = edit_kit.ID.ToString();
                    textEdit_description.Text = edit_kit.description.Trim();


                    // A category_id of 0 means no category, so the box keeps the empty selection
                    // set by load_category.
                    if (edit_kit.category_id > 0)
                        comboBox_category.SelectedValue = edit_kit.category_id;


                }
            }
            catch (Exception)
            {

            }
            textEdit_description.Focus();
        }
        /// <summary>
        /// Load Valodiation
        /// </summary>
        public void load_validation()
        {
            // The rule rejects a blank description. ErrorType Critical makes Validate fail and
            // shows the translated message beside the editor.
            ConditionValidationRule cvrAddress = new ConditionValidationRule();
            cvrAddress.ConditionOperator = ConditionOperator.IsNotBlank;
            cvrAddress.ErrorText = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "entry_kit_mandatory_description");
            cvrAddress.ErrorType = ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(textEdit_description, cvrAddress);
        }
        /// <summary>
        /// load Category
        /// </summary>
        public void load_category()
        {
            comboBox_category.BeginUpdate();
            comboBox_category.SuspendLayout();

            // Displays each category's description and returns its ID as SelectedValue, which
            // save_kit casts to long.
            comboBox_category.DataSource = CategoryDB.get_all_category(2); ;
            comboBox_category.DisplayMember = "description";
            comboBox_category.ValueMember = "ID";
            comboBox_category.ResumeLayout();
            comboBox_category.EndUpdate();
            // Clears the first row that binding selects automatically, so a new kit starts with no
            // category; save_kit maps index -1 to category 0.
            comboBox_category.SelectedIndex = -1;
        }
        /// <summary>
        ///  LOad grid control
        /// </summary>
        public void load_grid_control()
        {
            try
            {

                // An existing kit shows its stored details. A new kit gets an empty table with the
                // same four column names, because every Columns["..."] lookup below depends on
                // those names.
                if (edit_kit != null && edit_kit.ID != 0)
                {
                    gridControl_Kit.DataSource = KitDB.get_all_kit_deatils_id(edit_kit.ID);

                }

                else
                {
                    DataTable dt = new DataTable();

                    dt.Columns.Add("ID");
                    dt.Columns.Add("item_id");
                    dt.Columns.Add("item_unit");
                    dt.Columns.Add("qty");

                    gridControl_Kit.DataSource = dt;
                }
                // Every generated column is hidden first, and only item, unit and quantity are
                // shown again further down, so ID and any other columns from the data stay hidden.
                foreach (GridColumn col in gridView_Kit.Columns)
                {
                    col.Visible = false;
                }
                // The handlers are added again on each call, so this method is meant to run once
                // per form.
                gridView_Kit.KeyUp += gridViewKit_KeyUp;
                gridControl_Kit.ProcessGridKey += gridViewKit_ProcessGridKey;
                gridView_Kit.OptionsNavigation.EnterMoveNextColumn = true;
                gridView_Kit.Columns["ID"].Visible = false;

                DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();

                // The item lookup offers only global items whose type is 2 and that are not
                // obsolete. It stores the item ID in the cell and shows its description.
                repositoryItemSearchLookUpEdit.DataSource = GlobalData.list_global_item.FindAll(x => x.type == 2 && !x.obsolete);
                repositoryItemSearchLookUpEdit.ValueMember = "ID";
                repositoryItemSearchLookUpEdit.DisplayMember = "description";

                gridView_Kit.Columns["item_id"].ColumnEdit = repositoryItemSearchLookUpEdit;

                gridView_Kit.Columns["item_id"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                // Creates the popup view columns from the data source, which the lookups by column
                // name further down need to find.
                repositoryItemSearchLookUpEdit.PopulateViewColumns();

                DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();

                // All unit records are bound here. popup_grid_view narrows them to the row's item
                // each time the list opens.
                repositoryItemSearchLookUpEdit1.DataSource = UnitSundryDB.get_all_unit_sundry();
                repositoryItemSearchLookUpEdit1.ValueMember = "ID";
                repositoryItemSearchLookUpEdit1.DisplayMember = "description";

                repositoryItemSearchLookUpEdit1.Popup += popup_grid_view;

                gridView_Kit.Columns["item_unit"].ColumnEdit = repositoryItemSearchLookUpEdit1;

                gridView_Kit.Columns["item_unit"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;


                gridView_Kit.OptionsNavigation.EnterMoveNextColumn = true;
                repositoryItemSearchLookUpEdit1.PopulateViewColumns();

                foreach (GridColumn item in repositoryItemSearchLookUpEdit.View.Columns)
                {
                    item.Visible = false;

                }
                foreach (GridColumn item in repositoryItemSearchLookUpEdit1.View.Columns)
                {
                    item.Visible = false;

                }


                // In the item popup only description, min and max order point stay visible, shown
                // in that order with translated captions.
                repositoryItemSearchLookUpEdit.View.Columns["description"].Visible = true;
                repositoryItemSearchLookUpEdit.View.Columns["min_order_point"].Visible = true;
                repositoryItemSearchLookUpEdit.View.Columns["max_order_point"].Visible = true;
                repositoryItemSearchLookUpEdit.View.Columns["description"].Caption = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "description");
                repositoryItemSearchLookUpEdit.View.Columns["min_order_point"].Caption = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "min_order_point");
                repositoryItemSearchLookUpEdit.View.Columns["max_order_point"].Caption = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "max_order_point");

                repositoryItemSearchLookUpEdit.View.Columns["description"].VisibleIndex = 1;
                repositoryItemSearchLookUpEdit.View.Columns["min_order_point"].VisibleIndex = 2;
                repositoryItemSearchLookUpEdit.View.Columns["max_order_point"].VisibleIndex = 3;


                repositoryItemSearchLookUpEdit1.View.Columns["description"].Visible = true;
                repositoryItemSearchLookUpEdit1.View.Columns["amount_in_piece"].Visible = true;


                repositoryItemSearchLookUpEdit1.View.Columns["description"].VisibleIndex = 1;
                repositoryItemSearchLookUpEdit1.View.Columns["amount_in_piece"].VisibleIndex = 2;

                repositoryItemSearchLookUpEdit1.View.Columns["description"].Caption = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "description");
                repositoryItemSearchLookUpEdit1.View.Columns["amount_in_piece"].Caption = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "formula");

                // An empty NullText makes empty cells in both lookups show blank instead of the
                // editor's default null text.
                repositoryItemSearchLookUpEdit.NullText = "";
                repositoryItemSearchLookUpEdit1.NullText = "";


                gridView_Kit.Columns["item_id"].Visible = true;
                gridView_Kit.Columns["qty"].Visible = true;

                gridView_Kit.Columns["item_unit"].Visible = true;


                gridView_Kit.Columns["item_id"].Caption = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "sundry");
                gridView_Kit.Columns["qty"].Caption = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "qty");
                gridView_Kit.Columns["item_unit"].Caption = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "unit");

                // The visible order is item, unit, quantity. Enter therefore moves through them in
                // that order, and gridViewKit_ProcessGridKey reacts to Enter only on the quantity
                // column.
                gridView_Kit.Columns["item_id"].VisibleIndex = 1;
                gridView_Kit.Columns["qty"].VisibleIndex = 3;
                gridView_Kit.Columns["item_unit"].VisibleIndex = 2;


                // Opens a new row so typing can begin right away.
                gridView_Kit.AddNewRow();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Filters the unit popup to records whose sundry_id equals the item of the first selected
        /// row; for example, item 15 gives the filter "[sundry_id] ==15". The filter panel is
        /// hidden so the filter cannot be changed from the popup. Any exception, such as having no
        /// selected row, leaves the list unfiltered.
        /// </summary>
        private void popup_grid_view(object sender, EventArgs e)
        {
            try
            {
                var x = gridView_Kit.GetSelectedRows();
                long item_id = Convert.ToInt64(gridView_Kit.GetRowCellValue(x[0], "item_id"));

                DevExpress.XtraEditors.SearchLookUpEdit se = sender as SearchLookUpEdit;

                se.Properties.View.ActiveFilterString = "[sundry_id] ==" + item_id;
                se.Properties.View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;

            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Enter on the quantity cell ends a row. Focus leaves the grid to post the value, a new
        /// row is added, focus moves to its item column, and e.Handled stops the grid's own Enter
        /// handling.
        /// </summary>
        void gridViewKit_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && gridView_Kit.FocusedColumn.FieldName.Equals("qty"))
            {
                textEdit_description.Focus();
                gridView_Kit.AddNewRow();
                var view = gridControl_Kit.FocusedView as ColumnView;
                var column = view.Columns["item_id"];
                view.FocusedRowHandle++;
                view.FocusedColumn = column;
                view.Focus();
                e.Handled = true;
            }
        }

        /// <summary>
        /// When the item cell is focused and still empty, any key release opens the cell editor and
        /// its search popup. The cast returns null for editors without a popup, and ?. then does
        /// nothing.
        /// </summary>
        private void gridViewKit_KeyUp(object sender, KeyEventArgs e)
        {

            var cell_value = gridView_Kit.GetFocusedRowCellValue("item_id");

            if (gridView_Kit.FocusedColumn.FieldName.Equals("item_id") && string.IsNullOrEmpty(Convert.ToString(cell_value)))
            {
                e.Handled = true;
                gridView_Kit.ShowEditor();
                var v = gridView_Kit.ActiveEditor as PopupBaseEdit;

                v?.ShowPopup();
                e.Handled = true;

            }

        }
        #region "Barbutton "

        /// <summary>
        /// saqve Button 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem_save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same sequence as Save & Close, but the form stays open. The returned ID goes into
            // the label, so a later save passes this ID to KitDB.save_kit instead of 0.
            comboBox_category.Focus();
            var valid = dxValidationProvider1.Validate();
            if (valid)
            {
                textEdit_description.Focus();


                long output = save_kit();
                if (output > 0) label_kit_id.Text = output.ToString();
            }

        }
        /// <summary>
        /// Save Kit 
        /// </summary>
        /// <returns></returns>
        public long save_kit()
        {
            // Stays 0 until the header save. If no row qualifies, the method returns 0 without
            // saving or showing a message.
            long return_val = 0;
            try
            {
                // The first pass only checks the rows and counts the usable ones. A row with an
                // item but a missing quantity or unit shows an error and returns -1 before
                // anything is written.
                List<OBJECT.Kit_Details> list_kit_details = new List<OBJECT.Kit_Details>();

                for (int i = 0; i < gridView_Kit.DataRowCount; i++)
                {


                    // Rows with an empty item cell, such as the blank row added after load, are
                    // skipped in this pass and in the final one.
                    if (gridView_Kit.GetRowCellValue(i, "item_id").ToString() != "")
                    {
                        OBJECT.Kit_Details kd = new OBJECT.Kit_Details();

                        kd.kit_id = return_val;
                        kd.item_id = Convert.ToInt64(gridView_Kit.GetRowCellValue(i, "item_id"));

                        // A quantity that is null, empty or the text "0" is rejected.
                        if (gridView_Kit.GetRowCellValue(i, "qty") == null || gridView_Kit.GetRowCellValue(i, "qty").ToString() == "" || gridView_Kit.GetRowCellValue(i, "qty").ToString() == "0")
                        {
                            XtraMessageBox.Show(Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "entry_kit_error_qty"), Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error); return -1;

                        }

                        kd.qty = Convert.ToDecimal(gridView_Kit.GetRowCellValue(i, "qty"));

                        kd.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                        kd.is_active = true;

                        // A unit of 0 is rejected. gridView_Kit_CellValueChanged resets the unit
                        // to 0 whenever the item changes, so a changed item also needs its unit
                        // picked again.
                        if (gridView_Kit.GetRowCellValue(i, "item_unit") == null || gridView_Kit.GetRowCellValue(i, "item_unit").ToString() == "" || gridView_Kit.GetRowCellValue(i, "item_unit").ToString() == "0")
                        {
                            XtraMessageBox.Show(Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "entry_kit_error_unit"), Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error); return -1;


                        }

                        kd.item_unit = Convert.ToInt64(gridView_Kit.GetRowCellValue(i, "item_unit"));


                        // An empty ID cell becomes 0, which marks a row that is not stored yet; a
                        // filled cell keeps the stored detail ID.
                        kd.ID = Convert.ToInt64(gridView_Kit.GetRowCellValue(i, "ID").ToString() == "" ? 0 : gridView_Kit.GetRowCellValue(i, "ID"));

                        if (kd.item_id > 0 && kd.item_unit > 0)
                            list_kit_details.Add(kd);
                    }

                }
                if (list_kit_details.Count > 0)
                {
                    // For a kit that already has an ID, stored details are compared with the grid
                    // before saving.
                    if (label_kit_id.Text != "0")
                    {
                        List<OBJECT.Kit_Details> list_kit_details_db = KitDB.get_all_kit_list_deatils_id(Convert.ToInt64( label_kit_id.Text));
                        List<OBJECT.Kit_Details> list_kit_details_user = new List<OBJECT.Kit_Details>();




                        // Collects the grid rows that carry a stored ID. A row whose cells fail
                        // conversion is dropped silently by the inner catch.
                        for (int i = 0; i < gridView_Kit.DataRowCount; i++)
                        {
                            try
                            {
                                OBJECT.Kit_Details kd = new OBJECT.Kit_Details();

                                kd.kit_id = return_val;
                                kd.item_id = Convert.ToInt64(gridView_Kit.GetRowCellValue(i, "item_id"));



                                kd.qty = Convert.ToDecimal(gridView_Kit.GetRowCellValue(i, "qty"));
                               
                                kd.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                                kd.is_active = true;
                                kd.item_unit = Convert.ToInt64(gridView_Kit.GetRowCellValue(i, "item_unit"));


                                kd.ID = Convert.ToInt64(gridView_Kit.GetRowCellValue(i, "ID").ToString() == "" ? 0 : gridView_Kit.GetRowCellValue(i, "ID"));


                                if ( kd.ID > 0)
                                    list_kit_details_user.Add(kd);



                            }
                            catch (Exception) { }
                        }

                        // Each stored detail whose ID is not in the grid any more is saved again
                        // with is_active false. For example, stored IDs 3, 4 and 5 against grid
                        // IDs 3 and 5 plus a new row deactivate only 4.
                        foreach (var kist_d_db in list_kit_details_db)
                        {

                            var exist = list_kit_details_user.Find(delegate (OBJECT.Kit_Details x)
                            {
                                return x.ID == kist_d_db.ID;
                            }); if (exist == null)
                            {
                                kist_d_db.is_active = false;
                                KitDB.save_kit_details(kist_d_db);
                            }
                        }
                    }


                   // The header takes its ID from the label (0 for a new kit), its description
                   // from the trimmed text, and today's date as day/month/year text.
                   var last_edit_kit = new OBJECT.Kit();

                    last_edit_kit.ID = Convert.ToInt64(label_kit_id.Text);
                    last_edit_kit.description = textEdit_description.Text.Trim();
                    last_edit_kit.date_added = System.DateTime.Now.ToString("dd/MM/yyyy");

                    if (comboBox_category.SelectedIndex == -1) last_edit_kit.category_id = 0;
                    else last_edit_kit.category_id = (long)comboBox_category.SelectedValue;

                    last_edit_kit.is_active = true;

                    // The value returned here becomes kit_id on every detail row. A result of 0 or
                    // less skips the rows and the success message.
                    return_val = KitDB.save_kit(last_edit_kit);

                    if (return_val > 0)
                    {
                        // The final pass writes each row that has an item and a unit greater than
                        // zero. Rows with ID 0 are sent as new details, and the others carry their
                        // stored ID.
                        for (int i = 0; i < gridView_Kit.DataRowCount; i++)
                        {


                            if (gridView_Kit.GetRowCellValue(i, "item_id").ToString() != "")
                            {
                                OBJECT.Kit_Details kd = new OBJECT.Kit_Details();

                                kd.kit_id = return_val;
                                kd.item_id = Convert.ToInt64(gridView_Kit.GetRowCellValue(i, "item_id"));



                                kd.qty = Convert.ToDecimal(gridView_Kit.GetRowCellValue(i, "qty"));
                                kd.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                                kd.is_active = true;
                                kd.item_unit = Convert.ToInt64(gridView_Kit.GetRowCellValue(i, "item_unit"));


                                kd.ID = Convert.ToInt64(gridView_Kit.GetRowCellValue(i, "ID").ToString() == "" ? 0 : gridView_Kit.GetRowCellValue(i, "ID"));

                                if (kd.item_id > 0 && kd.item_unit > 0)
                                    KitDB.save_kit_details(kd);
                            }

                        }
                        XtraMessageBox.Show(Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "entry_kit_confirmation_save_message"), Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception gives -1 and shows its message. Writes already made through KitDB
                // before the exception are not undone here.
                return_val = -1;
                XtraMessageBox.Show(ex.Message, Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return return_val;
        }

        /// <summary>
        /// Runs the same validate-then-save sequence as Save. InitializeComponent sets this
        /// button's visibility to Never.
        /// </summary>
        private void barButtonItem_save_new_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            comboBox_category.Focus();
            var valid = dxValidationProvider1.Validate();
            if (valid)
            {
                textEdit_description.Focus();


                long output = save_kit();
                if (output > 0)
                {
                    clear_data();

                }
            }
        }
        /// <summary>
        /// clear_data
        /// </summary>
        public void clear_data()
        {

        }


        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees these keys before the focused
        /// control does. F12 repeats Save &amp; Close.
        /// </summary>
        private void EntryKitForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                comboBox_category.Focus();
                var valid = dxValidationProvider1.Validate();
                if (valid)
                {
                    textEdit_description.Focus();


                    long output = save_kit();
                    if (output > 0)
                    {
                        label_kit_id.Text = output.ToString();
                        this.Close();

                    }
                }
            }
            // Enter outside the category box sends Tab, which moves to the next control. Enter
            // inside it jumps to the item column of the grid.
            if (e.KeyCode == Keys.Return && !comboBox_category.Focused)
            {
                SendKeys.Send("{TAB}");
            }
            else if (e.KeyCode == Keys.Return)
            {

                var view = gridControl_Kit.FocusedView as ColumnView;
                var column = view.Columns["item_id"];
                view.FocusedColumn = column;
                view.Focus();
                e.Handled = true;
            }



        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds an empty row. save_kit skips it for as long as its item cell stays empty.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView_Kit.AddNewRow();
        }

        /// <summary>
        /// The row is deleted unless the answer is No. Only the first selected row is removed, and
        /// with no selection the exception is swallowed. A deleted row that had a stored ID is
        /// marked inactive by the comparison in save_kit on the next save.
        /// </summary>
        private void barButtonItem2_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "entry_kit_delete_message_warnning"), Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "information_message_header"), MessageBoxButtons.YesNo) != DialogResult.No)
            {

                try
                {
                    var x = gridView_Kit.GetSelectedRows();

                    gridView_Kit.DeleteRow(x[0]);
                }
                catch (Exception)
                {

                }

            }
        }

        /// <summary>
        /// Validating on Leave shows the error icon as soon as the description is left blank, not
        /// only when saving.
        /// </summary>
        private void textEdit_description_Leave(object sender, EventArgs e)
        {
            dxValidationProvider1.Validate();
        }

        private void barButtonItem_exit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds each button's image path from the configured folder, an "icon" subfolder and the
        /// file name from OBJECT.icon.
        /// </summary>
        public void load_icon()
        {
            string path = OBJECT.Config.Folder_path + "\\icon\\";
            barButtonItem_save.ImageUri.Uri = path + OBJECT.icon._save;
            barButtonItem_save_close.ImageUri.Uri = path + OBJECT.icon._save_close;
            barButtonItem_save_new.ImageUri.Uri = path + OBJECT.icon._save_new;
            barButtonItem_exit.ImageUri.Uri = path + OBJECT.icon._exit;
            barButtonItem2.ImageUri.Uri = path + OBJECT.icon._delete;
            barButtonItem1.ImageUri.Uri = path + OBJECT.icon._new;
        }

        private void gridView_Kit_ColumnChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A new item invalidates the unit, because the unit list is filtered per item. The unit is
        /// reset to 0, which save_kit rejects until a new unit is picked. It uses the first
        /// selected row.
        /// </summary>
        private void gridView_Kit_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            
                try
                {
                    var x = gridView_Kit.GetSelectedRows();

                    if (e.Column.FieldName == "item_id")
                    {
                    gridView_Kit.SetRowCellValue( x[0], "item_unit", 0);
                    
                }
                }
                catch (Exception)
                {

                }





            
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, if one was created, before the base
            // form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer wiring: Save &amp; Close calls barButtonItem2_ItemClick, while the Delete
        /// button (barButtonItem2) calls barButtonItem2_ItemClick_1. The label is created hidden
        /// with the text "0", and KeyPreview lets EntryKitForm_KeyDown see keys first.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryKitForm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem_save = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_save_close = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_save_new = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_exit = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_exit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_opertaion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.label_kit_id = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.comboBox_category = new System.Windows.Forms.ComboBox();
            this.textEdit_description = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_description = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_category = new DevExpress.XtraLayout.LayoutControlItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gridControl_Kit = new DevExpress.XtraGrid.GridControl();
            this.gridView_Kit = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_description)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_category)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Kit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Kit)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.ribbon.AllowMdiChildButtons = false;
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.AllowTrimPageText = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonItem_save,
            this.barButtonItem_save_close,
            this.barButtonItem_save_new,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem_exit});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 7;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowCategoryInCaption = false;
            this.ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowQatLocationSelector = false;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(946, 122);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbon.Click += new System.EventHandler(this.ribbon_Click);
            // 
            // barButtonItem_save
            // 
            this.barButtonItem_save.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_save.Caption = "Save";
            this.barButtonItem_save.Id = 1;
            this.barButtonItem_save.ImageOptions.Image = global::WELTETOR.Properties.Resources.saveall_16x163;
            this.barButtonItem_save.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.saveall_32x323;
            this.barButtonItem_save.Name = "barButtonItem_save";
            this.barButtonItem_save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_save_ItemClick);
            // 
            // barButtonItem_save_close
            // 
            this.barButtonItem_save_close.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_save_close.Caption = "Save && Close / F12";
            this.barButtonItem_save_close.Id = 2;
            this.barButtonItem_save_close.ImageOptions.Image = global::WELTETOR.Properties.Resources.saveandclose_16x162;
            this.barButtonItem_save_close.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.saveandclose_32x322;
            this.barButtonItem_save_close.Name = "barButtonItem_save_close";
            this.barButtonItem_save_close.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem_save_new
            // 
            this.barButtonItem_save_new.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_save_new.Caption = "Save && New";
            this.barButtonItem_save_new.Id = 3;
            this.barButtonItem_save_new.ImageOptions.Image = global::WELTETOR.Properties.Resources.saveandnew_16x161;
            this.barButtonItem_save_new.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.saveandnew_32x321;
            this.barButtonItem_save_new.Name = "barButtonItem_save_new";
            this.barButtonItem_save_new.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem_save_new.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_save_new_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem1.Caption = "New";
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.ImageOptions.Image = global::WELTETOR.Properties.Resources.addgroupfooter_16x16;
            this.barButtonItem1.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.addgroupfooter_32x32;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem2.Caption = "Delete";
            this.barButtonItem2.Id = 5;
            this.barButtonItem2.ImageOptions.Image = global::WELTETOR.Properties.Resources.delete_16x16;
            this.barButtonItem2.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.delete_32x32;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick_1);
            // 
            // barButtonItem_exit
            // 
            this.barButtonItem_exit.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_exit.Caption = "Exit";
            this.barButtonItem_exit.Id = 6;
            this.barButtonItem_exit.ImageOptions.Image = global::WELTETOR.Properties.Resources.cancel_16x1610;
            this.barButtonItem_exit.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.cancel_32x3210;
            this.barButtonItem_exit.Name = "barButtonItem_exit";
            this.barButtonItem_exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_exit_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup_exit,
            this.ribbonPageGroup_opertaion});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup_exit
            // 
            this.ribbonPageGroup_exit.ItemLinks.Add(this.barButtonItem_exit);
            this.ribbonPageGroup_exit.Name = "ribbonPageGroup_exit";
            // 
            // ribbonPageGroup_opertaion
            // 
            this.ribbonPageGroup_opertaion.ItemLinks.Add(this.barButtonItem_save);
            this.ribbonPageGroup_opertaion.ItemLinks.Add(this.barButtonItem_save_close);
            this.ribbonPageGroup_opertaion.ItemLinks.Add(this.barButtonItem_save_new);
            this.ribbonPageGroup_opertaion.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup_opertaion.ItemLinks.Add(this.barButtonItem2);
            this.ribbonPageGroup_opertaion.Name = "ribbonPageGroup_opertaion";
            this.ribbonPageGroup_opertaion.Text = "Operations";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 438);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(946, 31);
            // 
            // label_kit_id
            // 
            this.label_kit_id.AutoSize = true;
            this.label_kit_id.Location = new System.Drawing.Point(346, 76);
            this.label_kit_id.Name = "label_kit_id";
            this.label_kit_id.Size = new System.Drawing.Size(13, 13);
            this.label_kit_id.TabIndex = 5;
            this.label_kit_id.Text = "0";
            this.label_kit_id.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.layoutControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 122);
            this.panel1.MaximumSize = new System.Drawing.Size(0, 57);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(946, 57);
            this.panel1.TabIndex = 8;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.comboBox_category);
            this.layoutControl1.Controls.Add(this.textEdit_description);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(946, 57);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // comboBox_category
            // 
            this.comboBox_category.FormattingEnabled = true;
            this.comboBox_category.Location = new System.Drawing.Point(530, 12);
            this.comboBox_category.Name = "comboBox_category";
            this.comboBox_category.Size = new System.Drawing.Size(404, 21);
            this.comboBox_category.TabIndex = 2;
            // 
            // textEdit_description
            // 
            this.textEdit_description.Location = new System.Drawing.Point(68, 12);
            this.textEdit_description.MenuManager = this.ribbon;
            this.textEdit_description.Name = "textEdit_description";
            this.textEdit_description.Size = new System.Drawing.Size(402, 20);
            this.textEdit_description.StyleController = this.layoutControl1;
            this.textEdit_description.TabIndex = 1;
            this.textEdit_description.Leave += new System.EventHandler(this.textEdit_description_Leave);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_description,
            this.layoutControlItem_category});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(946, 57);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem_description
            // 
            this.layoutControlItem_description.Control = this.textEdit_description;
            this.layoutControlItem_description.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_description.Name = "layoutControlItem_description";
            this.layoutControlItem_description.Size = new System.Drawing.Size(462, 37);
            this.layoutControlItem_description.Text = "Description";
            this.layoutControlItem_description.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlItem_category
            // 
            this.layoutControlItem_category.Control = this.comboBox_category;
            this.layoutControlItem_category.Location = new System.Drawing.Point(462, 0);
            this.layoutControlItem_category.Name = "layoutControlItem_category";
            this.layoutControlItem_category.Size = new System.Drawing.Size(464, 37);
            this.layoutControlItem_category.Text = "Category";
            this.layoutControlItem_category.TextSize = new System.Drawing.Size(53, 13);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gridControl_Kit);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 179);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(946, 259);
            this.panel2.TabIndex = 9;
            // 
            // gridControl_Kit
            // 
            this.gridControl_Kit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Kit.Location = new System.Drawing.Point(0, 0);
            this.gridControl_Kit.MainView = this.gridView_Kit;
            this.gridControl_Kit.MenuManager = this.ribbon;
            this.gridControl_Kit.Name = "gridControl_Kit";
            this.gridControl_Kit.Size = new System.Drawing.Size(946, 259);
            this.gridControl_Kit.TabIndex = 4;
            this.gridControl_Kit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Kit});
            // 
            // gridView_Kit
            // 
            this.gridView_Kit.GridControl = this.gridControl_Kit;
            this.gridView_Kit.Name = "gridView_Kit";
            this.gridView_Kit.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_Kit.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView_Kit.OptionsFilter.AllowFilterEditor = false;
            this.gridView_Kit.ColumnChanged += new System.EventHandler(this.gridView_Kit_ColumnChanged);
            this.gridView_Kit.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_Kit_CellValueChanged);
            // 
            // EntryKitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(946, 469);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label_kit_id);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "EntryKitForm";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Kit";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.EntryCategoryForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EntryKitForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_description)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_category)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Kit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Kit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    #endregion
}
