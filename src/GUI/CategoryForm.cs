/*
 * Shows categories in a grid and lets the user add, edit, delete and refresh them from the ribbon
 * buttons. On load the form translates its captions, fills the grid with the list from
 * CategoryDB.get_all_category(2), and then sets the button icons. Add and edit open
 * EntryCategoryForm as a modal dialog; delete calls CategoryDB.delete_category. After each of
 * these, and on refresh, load_category rebuilds the grid so it matches the database. Most handlers
 * catch every exception and discard it.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.GUI
{
    public partial class CategoryForm : RibbonForm
    {
        public CategoryForm()
        {
            InitializeComponent();
        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {

        }
        /// <summary>
        /// Wired to the Exit button in the designer.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Each caption comes from a key in the loaded translation file. Everything sits in one try
        /// block, so if one lookup throws, the captions after it keep their designer text. The
        /// "exit" key is used for both the button and its group.
        /// </summary>
        public void translate_form()
        {
            try
            {
                //**************|| TRANSLATE FORM LABELS ||********************
                this.Text = Utilities.translate( Object_Json_File.Translate_List_Object.input.file,"categories_name");
                this.barButtonItem_new.Caption =  Utilities.translate( Object_Json_File.Translate_List_Object.input.file,"add" );
                this.barButtonItem_delete.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "delete");
                this.barButtonItem_edit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "edit");
                this.barButtonItem_exit.Caption =Utilities.translate( Object_Json_File.Translate_List_Object.input.file,"exit");
                this.barButtonItem_refresh.Caption =Utilities.translate( Object_Json_File.Translate_List_Object.input.file,"refresh");
                this.ribbonPageGroup_operations.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                this.ribbonPageGroup_exit.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
            }
            catch (Exception ex)
            {


            }

        }
        /// <summary>
        /// translate_form runs before load_category, but load_category does its own column caption
        /// translation, so the grid headers do not depend on it. load_category is outside any try
        /// here, so its exceptions leave this handler.
        /// </summary>
        private void CategoryForm_Load(object sender, EventArgs e)
        {
            translate_form();
            load_category();
            load_icon();
            var size = this.ribbon.Size;
        }
        /// <summary>
        /// Each icon path is Config.Folder_path, then the fixed \icon\ segment, then the file name
        /// held in the icon class. It sets ImageUri.Uri, which replaces the designer ImageUri value
        /// on these buttons.
        /// </summary>
        public void load_icon()
        {
            try
            {
                var path = Config.Folder_path + @"\icon\";
                this.barButtonItem_new.ImageUri.Uri = path + icon._new;
                this.barButtonItem_edit.ImageUri.Uri = path + icon._edit;
                this.barButtonItem_refresh.ImageUri.Uri = path + icon._refresh;
                this.barButtonItem_exit.ImageUri.Uri = path + icon._exit;
                this.barButtonItem_delete.ImageUri.Uri = path + icon._delete;

            }
            catch (Exception ex)
            {


            }
        }
        /// <summary>
        /// Column lookups use Category property names (ID, description, date_added, is_active,
        /// type, added_by). Renaming a property means changing these strings too. ID, is_active and
        /// type are hidden but stay in the rows, and the edit and delete handlers read them. The
        /// visible order is description, then date_added, then added_by.
        /// </summary>
        public void load_category()
        {
            List<Category> category_list = new List<Category>();
            var ffff = CategoryDB.get_all_category(2);
            category_list = ffff;
            this.gridControl_category.DataSource = category_list;
            this.gridView_category.BestFitColumns();
            this.gridView_category.Columns["ID"].Visible = false;
            this.gridView_category.Columns["description"].VisibleIndex = 1;
            this.gridView_category.Columns["date_added"].VisibleIndex = 2;
            this.gridView_category.Columns["is_active"].Visible = false;
            this.gridView_category.Columns["type"].Visible = false;
            this.gridView_category.Columns["added_by"].VisibleIndex = 4;
            this.gridView_category.Columns["description"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file,"description");
            this.gridView_category.Columns["date_added"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "last_action_date");
            this.gridView_category.Columns["added_by"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "last_action_by");
            gridView_category.OptionsBehavior.Editable = false;
            // added_by holds a user ID. This lookup editor matches that ID against the ID values
            // from UserDB.get_all_user and shows the user_code instead. The grid is not editable,
            // so the editor only affects display.
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit ff = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ff.DataSource = UserDB.get_all_user();
            ff.DisplayMember = "user_code";
            ff.ValueMember = "ID";
            this.gridView_category.Columns["added_by"].ColumnEdit = ff;
            gridView_category.OptionsBehavior.Editable = false;
            gridView_category.BestFitColumns();
            // Resets the horizontal alignment of every cell to the default after columns are
            // generated from the data.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView_category.Columns) col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
        }
        private void barButtonItem_refresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            load_category();
        }

        /// <summary>
        /// Deletes the first selected row only. With no selection, rowhandle[0] throws and the
        /// outer catch ends the handler silently. The cast to long requires the ID column to hold a
        /// long. An ID of 0 skips the dialog entirely.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                int[] rowhandle = this.gridView_category.GetSelectedRows();
                long id_cat = (long)this.gridView_category.GetRowCellValue(rowhandle[0], gridView_category.Columns["ID"]);
                if (id_cat != 0)
                {
                    var Result = XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "categories_delete_message_warnning"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "information_message_header"), MessageBoxButtons.YesNo);

                    // Answering No leaves the category untouched and the grid is not reloaded.
                    if (Result == System.Windows.Forms.DialogResult.No)
                    {

                        return;
                    }
                    try
                    {
                        // The return value picks the message: any positive value reloads the grid
                        // after a success notice, -2 shows the in-use message, and every other
                        // value shows a generic error.
                        long result = CategoryDB.delete_category(id_cat);
                        if (result > 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "categories_confirmation_delete_message"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            load_category();
                        }
                        else if (result == -2)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "categories_delete_message_used"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                        }
                        else
                        {

                            DevExpress.XtraEditors.XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "massege_error"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);


                        }
                    }
                    catch (Exception ex)
                    {


                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Copies ID, description and is_active from the first selected row into a fresh Category.
        /// That Category is handed to the entry form as edit_category so the dialog edits it rather
        /// than creating a new one. A missing selection or a failed cast is caught, and in that
        /// case no dialog opens.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Category item = new Category();
                int[] rowhandle = this.gridView_category.GetSelectedRows();
                item.ID = (long)this.gridView_category.GetRowCellValue(rowhandle[0], gridView_category.Columns["ID"]);
                item.description = (string)this.gridView_category.GetRowCellValue(rowhandle[0], gridView_category.Columns["description"]);
                item.is_active = (bool)this.gridView_category.GetRowCellValue(rowhandle[0], gridView_category.Columns["is_active"]);
                //**************|| OPEN CATEGORY ENTRY FORM: UPDATE EXISTED CATEGORY ||********************
                EntryCategoryForm EntryCategoryForm_frm = new EntryCategoryForm();
                EntryCategoryForm_frm.edit_category = item;
                // ShowDialog blocks until the entry form closes. The reload after it runs however
                // the dialog was closed, including cancel.
                EntryCategoryForm_frm.ShowDialog();
             
                //**************|| REFRESH CATEGORY LIST ||********************
                load_category();
            }
            catch (Exception ex)
            {


            }
        }

        /// <summary>
        /// Leaving edit_category unset on the entry form makes this the add path. This handler has
        /// no try, unlike edit and delete. The grid reloads after the modal dialog closes.
        /// </summary>
        private void barButtonItem3_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            EntryCategoryForm EntryCategoryForm_frm = new EntryCategoryForm();
            EntryCategoryForm_frm.ShowDialog();
            load_category();
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        private void خؤ_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

    }
}
