using DevExpress.XtraGrid.Views.Base;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WELTETOR.GUI
{
    public partial class StockINForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public StockINForm()
        {
            InitializeComponent();
           
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void CategoryForm_Load(object sender, EventArgs e)
        {
            load_stock_in();
            // Runs on Load, after InitializeComponent. The image URIs set here replace the
            // designer images at runtime.
            load_icon();
        }
        public void load_icon()
        {

            //get path folder
            String path = OBJECT.Config.Folder_path + "\\icon\\";

            //set icons
            barButtonItem_new.ImageUri.Uri = path + icon._new;
            barButtonItem_edit.ImageUri.Uri = path + icon._edit;
            barButtonItem_refresh.ImageUri.Uri = path + icon._refresh;
            barButtonItem_exit.ImageUri.Uri = path + icon._exit;
            barButtonItem_delete.ImageUri.Uri = path + icon._delete;


        }

        public void load_stock_in()
        {
            
        }

        private void barButtonItem_refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            load_stock_in();
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you want to delete this stock in?", "Confirmation", MessageBoxButtons.YesNo);
            // With YesNo buttons, any answer other than No means Yes, so the delete goes ahead.
            if (result == DialogResult.No)
            {

                return;
            }
            try
            {
                Int32[] selectedRowHandles = gridView_category.GetSelectedRows();

                // Only the first selected row is used. With no row selected the index throws, and
                // the catch below ends the click without any message.
                long id_category = (long)gridView_category.GetRowCellValue(selectedRowHandles[0], gridView_category.Columns["ID"]);

                long id = CategoryDB.delete_category(id_category);
                // A positive value from the delete call counts as success. Zero or less shows the
                // retry message instead.
                if (id > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Category deleted successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Reload so the grid no longer shows the removed row.
                    load_stock_in();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Error please retry again ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception) { }


        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try {
                Category c = new Category();
                Int32[] selectedRowHandles = gridView_category.GetSelectedRows();
                c.ID = (long)gridView_category.GetRowCellValue(selectedRowHandles[0], gridView_category.Columns["ID"]);
                c.description = (string)gridView_category.GetRowCellValue(selectedRowHandles[0], gridView_category.Columns["description"]);
                // The date goes to the entry form as a dd/MM/yyyy string, so it must match the
                // format that form reads.
                c.date_added = ((DateTime)gridView_category.GetRowCellValue(selectedRowHandles[0], gridView_category.Columns["date_added"])).ToString("dd/MM/yyyy");
                c.is_active = (bool)gridView_category.GetRowCellValue(selectedRowHandles[0], gridView_category.Columns["is_active"]);

                EntryCategoryForm frm = new EntryCategoryForm();
                frm.edit_category = c;
                // ShowDialog blocks until the entry form closes. The reload below then runs
                // whether or not anything was saved.
                frm.ShowDialog();
                load_stock_in();
            }
            catch (Exception) { }
        }

        private void barButtonItem3_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The list reloads after this dialog closes, whatever the result.
            EntryToner_Stock_IN_Form boxx = new EntryToner_Stock_IN_Form();
            boxx.ShowDialog();
            load_stock_in();
        }
    }
}
