/*
 * Shows kits in a read-only grid with a ribbon of operations and opens the kit entry dialog to add
 * or edit one. On load the form translates its captions, caches the non-obsolete items of type 2
 * and all sundry units, fills the grid, then sets the button icons from the configured folder.
 * Add, edit, delete and refresh all end in load_kit_data, which rebinds the grid and reapplies its
 * column layout. Expanding a kit row shows its detail rows, whose item and unit IDs are shown as
 * descriptions through lookups backed by the two cached lists, so those lists must be filled
 * before any row is expanded.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Object_Json_File;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WELTETOR.GUI
{
    public partial class KitForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Filled once in the load handler from GlobalData and never refreshed afterward, so
        /// refreshing the grid does not pick up item changes; it backs the item lookup in detail
        /// views.
        /// </summary>
        List<item> list_sundry = new List<item>();
        /// <summary>
        /// Filled once on load from UnitSundryDB; backs the unit lookup in detail views.
        /// </summary>
        List<Unit_Sundry> list_sundry_unit = new List<Unit_Sundry>();
        public KitForm()
        {
            InitializeComponent();
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
          
        }

        /// <summary>
        /// ShowDialog is modal, so load_kit_data runs only after the entry dialog closes and picks
        /// up any kit it saved.
        /// </summary>
        private void barButtonItem3_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EntryKitForm kit_form = new EntryKitForm();
            kit_form.ShowDialog();
            load_kit_data();
        }
        /// <summary>
        /// Each path is Config.Folder_path plus an "icon" subfolder plus the file name held in the
        /// icon class; these URIs are set after the designer images.
        /// </summary>
        public void load_icon()
        {
           string root_path = Config.Folder_path + "\\icon\\";
            barButtonItem_refresh.ImageUri.Uri = root_path + icon._refresh;
            barButtonItem_exit.ImageUri.Uri = root_path + icon._exit;
            barButtonItem_delete.ImageUri.Uri = root_path + icon._delete;
            barButtonItem_new.ImageUri.Uri = root_path + icon._new;
            barButtonItem_edit.ImageUri.Uri = root_path + icon._edit;
        }
        public void translate_form()
        {
            // Any exception is swallowed, so captions set before a failing call keep their
            // translation and the rest keep their designer text such as "New" or "Exit".
            try
            {
                this.Text = Utilities.translate( Translate_List_Object.input.file, "kits_name");
                barButtonItem_new.Caption = Utilities.translate(Translate_List_Object.input.file, "add");
                barButtonItem_delete.Caption = Utilities.translate(Translate_List_Object.input.file, "delete");
                barButtonItem_edit.Caption = Utilities.translate(Translate_List_Object.input.file, "edit");
                barButtonItem_exit.Caption = Utilities.translate(Translate_List_Object.input.file, "exit");
                barButtonItem_refresh.Caption =Utilities.translate( Translate_List_Object.input.file, "refresh");

                ribbonPageGroup_operations.Text = Utilities.translate(Translate_List_Object.input.file, "operations");
                ribbonPageGroup_exit.Text = Utilities.translate(Translate_List_Object.input.file, "exit");
            }
            catch (Exception e)
            {

            }
        }

        private void TonerForm_Load(object sender, EventArgs e)
        {
            translate_form();
            // Items are kept only when type is 2 and obsolete is false; load_kit_data passes the
            // same 2 to CategoryDB.get_all_category.
            list_sundry = GlobalData.list_global_item.FindAll(ob=>ob.type==2 && ob.obsolete==false);

            list_sundry_unit = UnitSundryDB.get_all_unit_sundry();
            load_kit_data();
            load_icon();
        }

        private void barButtonItem_refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            load_kit_data();
        }
        /// <summary>
        /// Columns are looked up by field name, so this needs Kit to expose ID, is_active,
        /// description, category_id and date_added. When KitDB returns null the grid is bound to
        /// null and the layout steps are skipped.
        /// </summary>
        public void load_kit_data()
        {
            List<Kit> kits = new List<Kit>();
            kits = KitDB.get_all_kit();
            gridControlKit.DataSource = kits;

            if (kits != null)
            {
                // Widths are fitted before the ID and is_active columns are hidden.
                gridViewKit.BestFitColumns();
                gridViewKit.Columns["ID"].Visible = false;
                gridViewKit.Columns["is_active"].Visible = false;
                gridViewKit.Columns["description"].VisibleIndex = 1;
                gridViewKit.Columns["category_id"].VisibleIndex = 2;
                gridViewKit.Columns["date_added"].VisibleIndex = 3;
                gridViewKit.Columns["description"].Caption = Utilities.translate(Translate_List_Object.input.file, "description");
                gridViewKit.Columns["category_id"].Caption = Utilities.translate(Translate_List_Object.input.file, "category");
                gridViewKit.Columns["date_added"].Caption = Utilities.translate(Translate_List_Object.input.file, "last_action_date");

                // A new lookup editor is built on each reload, so categories are read again every
                // time; the cell keeps the category ID and shows its description.
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cat_product = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                cat_product.DataSource = CategoryDB.get_all_category(2);
                cat_product.DisplayMember = "description";
                cat_product.ValueMember = "ID";
                gridViewKit.Columns["category_id"].ColumnEdit = cat_product;
                // The grid stays read-only; changes go only through EntryKitForm.
                gridViewKit.OptionsBehavior.Editable = false;
           }
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Deletes the kit in the first selected row after confirmation. With no row selected,
        /// selectRows[0] throws and the outer catch ends the handler without any message.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                
                    int[] selectRows = gridViewKit.GetSelectedRows();
                    // The cast requires the ID cell to hold a boxed long; any other type throws
                    // and is swallowed by the outer catch.
                    long selectedID = (long)gridViewKit.GetRowCellValue(selectRows[0], gridViewKit.Columns["ID"]);
                    // An ID of 0 skips the whole delete without a message.
                    if (selectedID != 0)
                    {
                        var msgResult = DevExpress.XtraEditors.XtraMessageBox.Show(Utilities.translate(Translate_List_Object.input.file, "kit_delete_message_warnning"), Utilities.translate(Translate_List_Object.input.file, "message_error_header")
                            , System.Windows.Forms.MessageBoxButtons.YesNo);
                        // Only an explicit No cancels; with YesNo buttons every other result, such
                        // as Yes, goes on to the delete.
                        if (msgResult != System.Windows.Forms.DialogResult.No)
                        {
                            try
                            {
                                long result = KitDB.delete_kit(Convert.ToInt64(selectedID));
                                // A result greater than zero is read as success; -2 (a job uses the
                                // kit) and any other result show an error and keep the grid as it is.
                                if (result > 0)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(Utilities.translate(Translate_List_Object.input.file, "kit_confirmation_delete_message"), Utilities.translate(Translate_List_Object.input.file, "success_message_header"),
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                    load_kit_data();
                                }
                                else
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(Utilities.translate(Translate_List_Object.input.file, result == -2 ? "kit_delete_message_used" : "massege_error"), Utilities.translate(Translate_List_Object.input.file, "message_error_header"),
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                }
                            }
                            catch (Exception ex) { }


                        }
                    }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Copies ID, description, is_active and category_id of the first selected row into a new
        /// Kit for the entry dialog; date_added is not copied. A missing selection or a cell of
        /// another type throws and the catch ends the handler silently.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                Kit kit = new Kit();
                int[] selectRows = gridViewKit.GetSelectedRows();
                kit.ID = (long)gridViewKit.GetRowCellValue(selectRows[0], gridViewKit.Columns["ID"]);
                kit.description = gridViewKit.GetRowCellValue(selectRows[0], gridViewKit.Columns["description"]).ToString();
                kit.is_active = (bool) gridViewKit.GetRowCellValue(selectRows[0], gridViewKit.Columns["is_active"]);
                kit.category_id = (long)gridViewKit.GetRowCellValue(selectRows[0], gridViewKit.Columns["category_id"]);
                // KitDB.check_for_update decides whether editing is allowed; when it returns false
                // the "kit_used_before" message is shown and no dialog opens.
                if (KitDB.check_for_update(kit.ID))
                {
                    EntryKitForm _edit_kit = new EntryKitForm();
                    _edit_kit.edit_kit = kit;
                    _edit_kit.ShowDialog();
                    // Reloaded after the modal dialog closes so saved changes appear.
                    load_kit_data();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(Utilities.translate(Translate_List_Object.input.file, "kit_used_before"), Utilities.translate(Translate_List_Object.input.file, "message_error_header"),
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }

            }
            catch (Exception ex) { }
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Styles the detail view of relation 0 after a kit row expands. Columns are found by name,
        /// so if any named column is missing the exception stops the setup at that point and the
        /// later steps are not applied.
        /// </summary>
        private void gridViewKit_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            try
            {
                GridView view = gridViewKit.GetDetailView(e.RowHandle, 0) as GridView;
                view.Columns["ID"].Visible = false;
                view.Columns["kit_id"].Visible = false;
                view.Columns["is_active"].Visible = false;
                // Visible order becomes item (1), unit (2), quantity (3); ID, kit_id, is_active
                // and date_added are hidden.
                view.Columns["item_id"].VisibleIndex=1;
                view.Columns["qty"].VisibleIndex = 3;
                view.Columns["date_added"].Visible = false;
                view.Columns["item_id"].Caption = Utilities.translate(Translate_List_Object.input.file, "sundry");
                view.Columns["qty"].Caption = Utilities.translate(Translate_List_Object.input.file, "qty");
                view.Columns["item_unit"].Caption = Utilities.translate(Translate_List_Object.input.file, "unit");

                view.Columns["item_unit"].VisibleIndex = 2;

                // Maps each stored item_id to a description from list_sundry; an ID absent from
                // that list, for example an item that has since become obsolete, has no
                // description to show.
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit sundry_kit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                sundry_kit.DataSource = list_sundry;
                sundry_kit.DisplayMember = "description";
                sundry_kit.ValueMember = "ID";
                view.Columns["item_id"].ColumnEdit = sundry_kit;
                view.OptionsBehavior.Editable = false;

                // Maps item_unit IDs to descriptions from list_sundry_unit, filled once on load.
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit sundry_kit_unit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                sundry_kit_unit.DataSource = list_sundry_unit;
                sundry_kit_unit.DisplayMember = "description";
                sundry_kit_unit.ValueMember = "ID";
                view.Columns["item_unit"].ColumnEdit = sundry_kit_unit;
                view.OptionsBehavior.Editable = false;
                // Every cell is left-aligned, including qty, which the grid would otherwise
                // right-align as a number.
                foreach (GridColumn col in view.Columns)
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Sets the caption on the tab for relation 0 to the translated "details"; any other
        /// relation index keeps the grid's default caption.
        /// </summary>
        private void gridViewKit_MasterRowGetRelationDisplayCaption(object sender, MasterRowGetRelationNameEventArgs e)
        {
            switch (e.RelationIndex)
            {
                case 0:
                    e.RelationName = Utilities.translate(Translate_List_Object.input.file, "details");
                    break;
                
            }
        }

        private void gridViewKit_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
        }
    }
}
