using System;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using System.Linq;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Views.Grid;

namespace WELTETOR.GUI
{
    public class EntrySundry_Purchase : RibbonForm
    {
        private RibbonControl ribbon;
        private RibbonPage ribbonPage1;
        private RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_save;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_save_close;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_save_new;
        private RibbonPageGroup ribbonPageGroup1;
        private Label label_kit_id;
        private Panel panel1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        public item_purchase item_purchase_edit = new item_purchase();
        private Panel panel2;
        private DevExpress.XtraGrid.GridControl gridControl_purchase;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_purchase;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private ComboBox comboBox_supplier;
        private List<pricelist_item_details> pricelist_sundry = new List<pricelist_item_details>();
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider();
        private Label label_status;
        private DevExpress.XtraEditors.DateEdit dateEdit_expected_delivery;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_exit;
        private RibbonPageGroup ribbonPageGroup2;
        private List<item> list_item = new List<item>();
        private DevExpress.XtraEditors.DateEdit dateEdit_date;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_add_new_row;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_delete;
        private RichTextBox richTextBox_note;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.ComponentModel.IContainer components = null;

        public EntrySundry_Purchase()
        {
            InitializeComponent();
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool check_data = this.dxValidationProvider1.Validate();
            if (check_data)
            {
                this.comboBox_supplier.Focus();
                long ID_purchase = save_purcahse();
                if (ID_purchase > 0)
                {
                    this.label_kit_id.Text = ID_purchase.ToString();
                    DevExpress.XtraEditors.XtraMessageBox.Show("Purchase saved successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please enter valid expected date ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        public void load_icon()
        {
            string icon_path = Config.Folder_path + "\\icon\\";
            this.barButtonItem_save.ImageUri.Uri = icon_path + icon._save;
            this.barButtonItem_save_close.ImageUri.Uri = icon_path + icon._save_close;
            this.barButtonItem_save_new.ImageUri.Uri = icon_path + icon._save_new;
            this.barButtonItem_exit.ImageUri.Uri = icon_path + icon._exit;
            this.barButtonItem_add_new_row.ImageUri.Uri = icon_path + icon._new;
            this.barButtonItem_delete.ImageUri.Uri = icon_path + icon._delete;
        }

        private void EntryCategoryForm_Load(object sender, EventArgs e)
        {
            this.dateEdit_expected_delivery.EditValue = DateTime.Now.AddDays(7);
            load_icon();
            load_validation();
            list_item = GlobalData.list_global_item.FindAll(x => x.type == 2 && !x.obsolete); ;
            load_supplier();
            this.dateEdit_date.EditValue = DateTime.Now;
            load_grid_control();
            this.label_status.Text = "1";
            if (item_purchase_edit.ID != 0)
            {
                this.comboBox_supplier.SelectedValue = item_purchase_edit.supplier_id;
                this.label_kit_id.Text = item_purchase_edit.ID.ToString();
                this.dateEdit_date.EditValue = Utilities.ConvertToDateTime(item_purchase_edit.date);
                this.dateEdit_expected_delivery.EditValue = Utilities.ConvertToDateTime(item_purchase_edit.expected_delivery);
                this.richTextBox_note.Text = item_purchase_edit.note.ToString();
                this.label_status.Text = item_purchase_edit.status.ToString();
            }
        }

        public void load_supplier()
        {
            this.comboBox_supplier.BeginUpdate();
            this.comboBox_supplier.SuspendLayout();
            this.comboBox_supplier.DataSource = WELTETOR.DB.SupplierDB.get_all_supplier(2);
            this.comboBox_supplier.DisplayMember = "company_name";
            this.comboBox_supplier.ValueMember = "ID";
            this.comboBox_supplier.ResumeLayout();
            this.comboBox_supplier.EndUpdate();
            this.comboBox_supplier.SelectedIndex = -1;
        }

        public void load_validation()
        {
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule rule_req_1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            rule_req_1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            rule_req_1.ErrorText = "Please enter a expected date";
            rule_req_1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.dateEdit_expected_delivery, rule_req_1);

            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule rule_req_3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            rule_req_3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            rule_req_3.ErrorText = "Please enter a date";
            rule_req_3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.dateEdit_date, rule_req_3);

            CustomValidationRule rule_combobox = new CustomValidationRule { ErrorText = "Error", ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical };
            CustomValidationRule rule_req_4 = rule_combobox;
            rule_req_4.ErrorText = "Please enter a date";
            rule_req_4.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.comboBox_supplier, rule_req_4);
        }

        // custom rule for a combobox
        public class CustomValidationRule : DevExpress.XtraEditors.DXErrorProvider.ValidationRule
        {
            public override bool Validate(Control control, object value)
            {
                ComboBox editor = control as ComboBox;
                if (editor == null || editor.SelectedIndex == -1)
                    return false;
                else
                    return true;
            }
        }

        private void popup_grid_view(object sender, EventArgs e)
        {
            try
            {
                int[] selectedrows = this.gridView_purchase.GetSelectedRows();
                long sundry_select = Convert.ToInt64(this.gridView_purchase.GetRowCellValue(selectedrows[0], "item_id"));
                DevExpress.XtraEditors.SearchLookUpEdit lookupEdit = sender as DevExpress.XtraEditors.SearchLookUpEdit;
                lookupEdit.Properties.View.ActiveFilterString = "[sundry_id] ==" + sundry_select.ToString();
                lookupEdit.Properties.View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            }
            catch (Exception) { }
        }

        public void load_grid_control()
        {
            if (item_purchase_edit != null && item_purchase_edit.ID > 0)
            {
                this.gridControl_purchase.DataSource = item_purchase_DB.get_all_item_purchase_details_id(item_purchase_edit.ID);
            }
            else
            {
                DataTable table = new System.Data.DataTable();
                table.Columns.Add("ID");
                table.Columns.Add("item_id");
                table.Columns.Add("unit_id");
                table.Columns.Add("price");
                table.Columns.Add("initial_qty");
                table.Columns.Add("remaining_qty");
                table.Columns.Add("total");
                table.Columns.Add("status");
                this.gridControl_purchase.DataSource = table;
                try
                {
                    (this.gridView_purchase.DataSource as DataTable).AcceptChanges();
                }
                catch (Exception) { }
                this.gridView_purchase.AddNewRow();
            }
            this.gridView_purchase.KeyUp += gridViewKit_KeyUp;
            this.gridControl_purchase.ProcessGridKey += gridViewKit_ProcessGridKey;
            this.gridView_purchase.Columns["ID"].Visible = false;

            // Gridlookupedit for item
            DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit_item = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            repositoryItemSearchLookUpEdit_item.DataSource = list_item;
            repositoryItemSearchLookUpEdit_item.ValueMember = "ID";
            repositoryItemSearchLookUpEdit_item.DisplayMember = "description";

            this.gridView_purchase.Columns["item_id"].ColumnEdit = repositoryItemSearchLookUpEdit_item;
            repositoryItemSearchLookUpEdit_item.PopulateViewColumns();
            this.gridView_purchase.Columns["item_id"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // Gridlookupedit for unit sundry
            DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryunitsundry = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            repositoryunitsundry.DataSource = WELTETOR.DB.UnitSundryDB.get_all_unit_sundry();
            repositoryunitsundry.ValueMember = "ID";
            repositoryunitsundry.DisplayMember = "description";
            repositoryunitsundry.PopulateViewColumns();

            repositoryunitsundry.Popup += new EventHandler(popup_grid_view);

            this.gridView_purchase.Columns["unit_id"].ColumnEdit = repositoryunitsundry;
            this.gridView_purchase.Columns["unit_id"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            //============================= gridview_item =========================
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView_purchase.Columns)
            {
                column.Visible = false;
            }
            this.gridView_purchase.Columns["item_id"].Visible = true;
            this.gridView_purchase.Columns["unit_id"].Visible = true;
            this.gridView_purchase.Columns["price"].Visible = true;
            this.gridView_purchase.Columns["remaining_qty"].Visible = false;
            this.gridView_purchase.Columns["total"].Visible = true;

            this.gridView_purchase.Columns["item_id"].VisibleIndex = 1;
            this.gridView_purchase.Columns["unit_id"].VisibleIndex = 2;
            this.gridView_purchase.Columns["price"].VisibleIndex = 3;
            this.gridView_purchase.Columns["initial_qty"].VisibleIndex = 4;
            this.gridView_purchase.Columns["total"].VisibleIndex = 5;

            this.gridView_purchase.Columns["item_id"].Caption = "Sundry";
            this.gridView_purchase.Columns["unit_id"].Caption = "Unit";
            this.gridView_purchase.Columns["price"].Caption = "Price";
            this.gridView_purchase.Columns["initial_qty"].Caption = "Initial Qty";
            this.gridView_purchase.Columns["remaining_qty"].Caption = "Remaining Qty";
            this.gridView_purchase.Columns["total"].Caption = "Total";

            repositoryItemSearchLookUpEdit_item.NullText = "";
            repositoryunitsundry.NullText = "";

            //-------------------------gird lookup item---------------
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in repositoryItemSearchLookUpEdit_item.View.Columns)
            {
                column.Visible = false;
            }
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in repositoryunitsundry.View.Columns)
            {
                column.Visible = false;
            }
            repositoryItemSearchLookUpEdit_item.View.Columns["description"].Visible = true;
            repositoryItemSearchLookUpEdit_item.View.Columns["description"].VisibleIndex = 1;

            repositoryunitsundry.View.Columns["description"].Visible = true;
            repositoryItemSearchLookUpEdit_item.View.Columns["description"].Caption = "Description";
            repositoryunitsundry.View.Columns["description"].Caption = "Description";
            repositoryunitsundry.View.Columns["amount_in_piece"].Visible = true;

            repositoryunitsundry.View.Columns["amount_in_piece"].Caption = "Amount";
            repositoryunitsundry.View.Columns["description"].VisibleIndex = 1;
            repositoryunitsundry.View.Columns["description"].VisibleIndex = 1;
            repositoryunitsundry.View.Columns["amount_in_piece"].VisibleIndex = 2;

            gridView_purchase.BestFitColumns();
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.gridView_purchase.Columns)
                column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

            // show price
            access_rights_assignment access_show_price = GlobalData.list_access_right.Find(x => x.access_rights_code == "show_price_purchase_order");
            if (access_show_price == null)
            {
                this.gridView_purchase.Columns["price"].Visible = false;
            }
        }

        private void gridViewKit_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if ((e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Tab) && this.gridView_purchase.FocusedColumn.FieldName.Equals("total"))
                {
                    this.gridView_purchase.AddNewRow();
                    DevExpress.XtraGrid.Views.Base.ColumnView view = this.gridControl_purchase.FocusedView as DevExpress.XtraGrid.Views.Base.ColumnView;
                    DevExpress.XtraGrid.Columns.GridColumn col = view.Columns["item_id"];
                    view.FocusedRowHandle++;
                    view.FocusedColumn = col;
                    view.Focus();
                    e.Handled = true;
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Return && this.gridView_purchase.FocusedColumn.FieldName.Equals("item_id"))
                {
                    DevExpress.XtraGrid.Views.Base.ColumnView view = this.gridControl_purchase.FocusedView as DevExpress.XtraGrid.Views.Base.ColumnView;
                    DevExpress.XtraGrid.Columns.GridColumn col = view.Columns["unit_id"];
                    view.FocusedColumn = col;
                    view.Focus();
                    e.Handled = true;
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Return && this.gridView_purchase.FocusedColumn.FieldName.Equals("unit_id"))
                {
                    DevExpress.XtraGrid.Views.Base.ColumnView view = this.gridControl_purchase.FocusedView as DevExpress.XtraGrid.Views.Base.ColumnView;
                    DevExpress.XtraGrid.Columns.GridColumn col = view.Columns["price"];
                    view.FocusedColumn = col;
                    view.Focus();
                    e.Handled = true;
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Return && this.gridView_purchase.FocusedColumn.FieldName.Equals("price"))
                {
                    DevExpress.XtraGrid.Views.Base.ColumnView view = this.gridControl_purchase.FocusedView as DevExpress.XtraGrid.Views.Base.ColumnView;
                    DevExpress.XtraGrid.Columns.GridColumn col = view.Columns["initial_qty"];
                    view.FocusedColumn = col;
                    view.Focus();
                    e.Handled = true;
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Return && this.gridView_purchase.FocusedColumn.FieldName.Equals("initial_qty"))
                {
                    DevExpress.XtraGrid.Views.Base.ColumnView view = this.gridControl_purchase.FocusedView as DevExpress.XtraGrid.Views.Base.ColumnView;
                    DevExpress.XtraGrid.Columns.GridColumn col = view.Columns["total"];
                    view.FocusedColumn = col;
                    view.Focus();
                    e.Handled = true;
                }
            }
            catch (Exception) { }
        }

        private void gridViewKit_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string item_id_ = Convert.ToString(this.gridView_purchase.GetFocusedRowCellValue("item_id"));
            string unit_id_ = Convert.ToString(this.gridView_purchase.GetFocusedRowCellValue("unit_id"));
            try
            {
                if (this.gridView_purchase.FocusedColumn.FieldName.Equals("item_id") && item_id_ == "")
                {
                    e.Handled = true;
                    this.gridView_purchase.ShowEditor();
                    DevExpress.XtraEditors.SearchLookUpEdit glue = this.gridView_purchase.ActiveEditor as DevExpress.XtraEditors.SearchLookUpEdit;
                    glue.ShowPopup();
                    e.Handled = true;
                }
                else if (this.gridView_purchase.FocusedColumn.FieldName.Equals("unit_id") && unit_id_ == "")
                {
                    e.Handled = true;
                    this.gridView_purchase.ShowEditor();
                    DevExpress.XtraEditors.SearchLookUpEdit glue = this.gridView_purchase.ActiveEditor as DevExpress.XtraEditors.SearchLookUpEdit;
                    glue.ShowPopup();
                    e.Handled = true;
                }
            }
            catch (Exception) { }
        }

        private void barButtonItem_save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool check_data = this.dxValidationProvider1.Validate();
            if (check_data)
            {
                this.comboBox_supplier.Focus();
                long ID_purchase = save_purcahse();
                if (ID_purchase > 0)
                {
                    this.label_kit_id.Text = ID_purchase.ToString();
                    DevExpress.XtraEditors.XtraMessageBox.Show("Purchase saved successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please enter valid expected date ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        public long save_purcahse()
        {
            long ID = 0;
            try
            {
                decimal total = 0;

                //================ get data for update item_purchase_details ===================
                if (this.label_kit_id.Text != "0")// update purchase order
                {
                    List<item_purchase_details> list_item_purchase_details_DB = item_purchase_DB.get_all_item_purchase_list_details_id(Convert.ToInt64(this.label_kit_id.Text));
                    List<item_purchase_details> list_item_purchase_details = new List<item_purchase_details>();
                    for (int i = 0; i < ((DataTable)this.gridControl_purchase.DataSource).Rows.Count; i++)
                    {
                        string item_id_ = this.gridView_purchase.GetRowCellValue(i, "item_id").ToString();
                        if (item_id_ != "")
                        {
                            item_purchase_details item_purchase = new item_purchase_details();
                            item_purchase.item_purchase_id = ID;
                            item_purchase.item_id = Convert.ToInt64(this.gridView_purchase.GetRowCellValue(i, "item_id"));
                            item_purchase.item_code = Convert.ToString(this.gridView_purchase.GetRowCellValue(i, "item_code"));
                            item_purchase.price = Convert.ToDecimal(this.gridView_purchase.GetRowCellValue(i, "price"));
                            item_purchase.date_added = Utilities.ConvertToTimestamp(Convert.ToDateTime(this.dateEdit_date.EditValue));
                            item_purchase.is_active = true;
                            item_purchase.type = 1;
                            item_purchase.added_by = GlobalData.user.ID;
                            item_purchase.status = Convert.ToInt64(this.gridView_purchase.GetRowCellValue(i, "status").ToString() == "" ? 1 : this.gridView_purchase.GetRowCellValue(i, "status"));
                            item_purchase.initial_qty = Convert.ToDecimal(this.gridView_purchase.GetRowCellValue(i, "initial_qty"));
                            item_purchase.remaining_qty = Convert.ToDecimal(this.gridView_purchase.GetRowCellValue(i, "remaining_qty"));
                            item_purchase.total = Convert.ToDecimal(this.gridView_purchase.GetRowCellValue(i, "total"));
                            item_purchase.unit_id = Convert.ToInt64(this.gridView_purchase.GetRowCellValue(i, "unit_id"));
                            item_purchase.ID = Convert.ToInt64(this.gridView_purchase.GetRowCellValue(i, "ID").ToString() == "" ? 0 : this.gridView_purchase.GetRowCellValue(i, "ID")); //for update that only have ID
                            if (item_purchase.ID > 0)
                            {
                                list_item_purchase_details.Add(item_purchase);
                            }
                        }
                    }
                    foreach (item_purchase_details d_db in list_item_purchase_details_DB)
                    {
                        item_purchase_details d = list_item_purchase_details.Find(x => x.ID == d_db.ID);
                        if (d == null) //it mean that item_purchase_details been remove 
                        {
                            d_db.is_active = false;
                            item_purchase_DB.save_item_purchase_details(d_db);
                        }
                    }
                }
                // calcualte total
                for (int i = 0; i < ((DataTable)this.gridControl_purchase.DataSource).Rows.Count; i++)
                {
                    string item_id_ = this.gridView_purchase.GetRowCellValue(i, "item_id").ToString();
                    if (item_id_ != "")
                    {
                        item_purchase_details item_purchase = new item_purchase_details();
                        item_purchase.total = Convert.ToDecimal(this.gridView_purchase.GetRowCellValue(i, "total"));
                        total += item_purchase.total;
                    }
                }
                //--------------------------------------------------------
                item_purchase ip = new item_purchase();
                ip.ID = Convert.ToInt64(this.label_kit_id.Text);
                ip.supplier_id = (long)this.comboBox_supplier.SelectedValue;
                ip.is_active = true;
                ip.type = 2;// purchase order
                ip.note = this.richTextBox_note.Text.Trim();
                ip.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                ip.date = Utilities.ConvertToTimestamp(Convert.ToDateTime(this.dateEdit_date.EditValue));
                ip.added_by = GlobalData.user.ID;
                ip.status = Convert.ToInt64(this.label_status.Text);
                ip.expected_delivery = Utilities.ConvertToTimestamp(Convert.ToDateTime(this.dateEdit_expected_delivery.EditValue));
                ip.total = total;
                DateTime? d_exp = Utilities.ConvertToDateTime(ip.expected_delivery);
                DateTime? d_add = Utilities.ConvertToDateTime(ip.date);
                if (d_exp < d_add)
                {
                    return -5;
                }
                //------------- save transaction -----------
                ID = item_purchase_DB.save_item_purchase(ip);
                if (ID > 0)
                {
                    for (int i = 0; i < ((DataTable)this.gridControl_purchase.DataSource).Rows.Count; i++)
                    {
                        string item_id_ = this.gridView_purchase.GetRowCellValue(i, "item_id").ToString();
                        if (item_id_ != "")
                        {
                            item_purchase_details item_purchase = new item_purchase_details();
                            item_purchase.item_purchase_id = ID;
                            item_purchase.item_id = Convert.ToInt64(this.gridView_purchase.GetRowCellValue(i, "item_id"));
                            item_purchase.price = Convert.ToDecimal(this.gridView_purchase.GetRowCellValue(i, "price"));
                            item_purchase.date_added = ip.date;
                            item_purchase.is_active = true;
                            item_purchase.added_by = GlobalData.user.ID;
                            item_purchase.type = 2;
                            item_purchase.status = Convert.ToInt64(this.gridView_purchase.GetRowCellValue(i, "status").ToString() == "" ? 1 : this.gridView_purchase.GetRowCellValue(i, "status"));
                            item_purchase.initial_qty = Convert.ToDecimal(this.gridView_purchase.GetRowCellValue(i, "initial_qty"));
                            item_purchase.remaining_qty = Convert.ToDecimal(this.gridView_purchase.GetRowCellValue(i, "remaining_qty"));
                            item_purchase.total = Convert.ToDecimal(this.gridView_purchase.GetRowCellValue(i, "total"));
                            item_purchase.unit_id = Convert.ToInt64(this.gridView_purchase.GetRowCellValue(i, "unit_id"));
                            item_purchase.ID = Convert.ToInt64(this.gridView_purchase.GetRowCellValue(i, "ID").ToString() == "" ? 0 : this.gridView_purchase.GetRowCellValue(i, "ID"));
                            long ID_item = item_purchase_DB.save_item_purchase_details(item_purchase);
                            this.gridView_purchase.SetRowCellValue(i, "ID", ID_item.ToString());
                        }
                    }
                }
            }
            catch (Exception) { }
            return ID;
        }

        private void barButtonItem_save_new_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool check_data = this.dxValidationProvider1.Validate();
            if (check_data)
            {
                this.comboBox_supplier.Focus();
                long ID_purchase = save_purcahse();
                if (ID_purchase > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Purchase saved successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clear_data();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please enter valid expected date ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        public void clear_data()
        {
        }

        private void EntryKitForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F12)
            {
                bool check_data = this.dxValidationProvider1.Validate();
                if (check_data)
                {
                    this.comboBox_supplier.Focus();
                    long ID_purchase = save_purcahse();
                    if (ID_purchase > 0)
                    {
                        this.label_kit_id.Text = ID_purchase.ToString();
                        DevExpress.XtraEditors.XtraMessageBox.Show("Purchase saved successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Return && !(this.gridView_purchase.IsFocusedView) && !(this.richTextBox_note.ContainsFocus))
            {
                SendKeys.Send("{TAB}");
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Return && !(this.gridView_purchase.IsFocusedView) && this.richTextBox_note.ContainsFocus)
            {
                DevExpress.XtraGrid.Views.Base.ColumnView view = this.gridControl_purchase.FocusedView as DevExpress.XtraGrid.Views.Base.ColumnView;
                DevExpress.XtraGrid.Columns.GridColumn col = view.Columns["item_id"];
                view.FocusedRowHandle = 0;
                view.FocusedColumn = col;
                view.Focus();
                e.Handled = true;
            }
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gridView_purchase.AddNewRow();
        }

        private void barButtonItem2_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int[] selectedrows = this.gridView_purchase.GetSelectedRows();
                this.gridView_purchase.DeleteRow(selectedrows[0]);
            }
            catch (Exception) { }
        }

        private void textEdit_description_Leave(object sender, EventArgs e)
        {
            this.dxValidationProvider1.Validate();
        }

        private void comboBox_supplier_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.comboBox_supplier.SelectedItem != null)
                {
                    Supplier supplier_select = (Supplier)this.comboBox_supplier.SelectedItem;
                    if (supplier_select.ID != 0)
                    {
                        DataTable dt_pricelist = WELTETOR.DB.pricelist_item_DB.get_all_price_list_supplier(supplier_select.ID, 2);
                        if (dt_pricelist != null && dt_pricelist.Rows.Count > 0)
                        {
                            pricelist_sundry = dt_pricelist.AsEnumerable().Select(r => new pricelist_item_details()
                            {
                                ID = r.Field<long>("ID"),
                                price = Convert.ToDecimal(r.Field<decimal>("price")),
                                item_id = r.Field<long>("item_id"),
                                date_added = Convert.ToDateTime(r.Field<string>("date_added"), new System.Globalization.CultureInfo("en-GB")).ToString("dd/MM/yyyy"),
                                unit_id = r.Field<long>("unit_id"),
                                pricelist_item_id = r.Field<long>("pricelist_item_id"),
                                added_by = r.Field<long>("added_by")
                            }).ToList<pricelist_item_details>();
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        private void gridView_price_list_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                int[] selectedrows = this.gridView_purchase.GetSelectedRows();
                long unit_select = Convert.ToInt64(this.gridView_purchase.GetRowCellValue(selectedrows[0], "unit_id").ToString() == "" ? 0 : this.gridView_purchase.GetRowCellValue(selectedrows[0], "unit_id"));
                decimal qty_ = Convert.ToDecimal(this.gridView_purchase.GetRowCellValue(selectedrows[0], "initial_qty").ToString() == "" ? 0 : this.gridView_purchase.GetRowCellValue(selectedrows[0], "initial_qty"));

                if (e.Column.FieldName == "unit_id" && unit_select != 0)
                {
                    long sundry_select = Convert.ToInt64(this.gridView_purchase.GetRowCellValue(selectedrows[0], "item_id"));

                    // search for price relate to pricelist
                    pricelist_item_details price_select = pricelist_sundry.Find(x => x.item_id == sundry_select && x.unit_id == unit_select);
                    if (price_select != null)
                        this.gridView_purchase.SetRowCellValue(selectedrows[0], this.gridView_purchase.Columns["price"], price_select.price.ToString());
                    else
                        this.gridView_purchase.SetRowCellValue(selectedrows[0], this.gridView_purchase.Columns["price"], 0);
                }
                else if (e.Column.FieldName == "price" && qty_ != 0)
                {
                    decimal price_ = Convert.ToDecimal(this.gridView_purchase.GetRowCellValue(selectedrows[0], "price").ToString() == "" ? 0 : this.gridView_purchase.GetRowCellValue(selectedrows[0], "price"));
                    this.gridView_purchase.SetRowCellValue(selectedrows[0], this.gridView_purchase.Columns["total"], (qty_ * price_).ToString());
                }
                else if (e.Column.FieldName == "initial_qty" && qty_ != 0)
                {
                    this.gridView_purchase.SetRowCellValue(selectedrows[0], this.gridView_purchase.Columns["remaining_qty"], qty_.ToString());
                    decimal price_ = Convert.ToDecimal(this.gridView_purchase.GetRowCellValue(selectedrows[0], "price"));
                    this.gridView_purchase.SetRowCellValue(selectedrows[0], this.gridView_purchase.Columns["total"], (qty_ * price_).ToString());
                }
            }
            catch (Exception) { }
        }

        private void gridView_purchase_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            try
            {
                DataRowView drv = (DataRowView)this.gridView_purchase.GetFocusedRow();
                if (drv.IsNew)
                    return;
                GridView view = sender as GridView;
                DevExpress.XtraGrid.Columns.GridColumn item_id_col = view.Columns["item_id"];
                long item_id_ = Convert.ToInt64(view.GetRowCellValue(view.FocusedRowHandle, item_id_col).ToString().Equals("") ? 0 : view.GetRowCellValue(view.FocusedRowHandle, item_id_col));
                if (item_id_ == 0)
                {
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }

                DevExpress.XtraGrid.Columns.GridColumn unit_id_col = view.Columns["unit_id"];
                long unit_id_ = Convert.ToInt64(view.GetRowCellValue(view.FocusedRowHandle, unit_id_col).ToString().Equals("") ? 0 : view.GetRowCellValue(view.FocusedRowHandle, unit_id_col));
                if (unit_id_ == 0)
                {
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }

                DevExpress.XtraGrid.Columns.GridColumn price_col = view.Columns["price"];
                decimal price_ = Convert.ToDecimal(view.GetRowCellValue(view.FocusedRowHandle, price_col).ToString().Equals("") ? 0 : view.GetRowCellValue(view.FocusedRowHandle, price_col));
                if (price_ < 0)
                {
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }

                DevExpress.XtraGrid.Columns.GridColumn in_current_qty = view.Columns["initial_qty"];
                decimal iniQty = Convert.ToDecimal(view.GetRowCellValue(view.FocusedRowHandle, in_current_qty).ToString().Equals("") ? 0 : view.GetRowCellValue(view.FocusedRowHandle, in_current_qty));
                if (iniQty <= 0)
                {
                    view.SetColumnError(in_current_qty, "You must enter qty ...");
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }

                DevExpress.XtraGrid.Columns.GridColumn total_col = view.Columns["total"];
                decimal total_ = Convert.ToDecimal(view.GetRowCellValue(view.FocusedRowHandle, total_col).ToString().Equals("") ? 0 : view.GetRowCellValue(view.FocusedRowHandle, total_col));
                if (total_ < 0)
                {
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }

            }
            catch (Exception) { }
        }

        private void gridView_purchase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && this.gridView_purchase.FocusedColumn == this.gridView_purchase.Columns["sundry_id"])
            {
                this.gridView_purchase.FocusedColumn = this.gridView_purchase.Columns["unit_id"];
            }
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void comboBox_supplier_Leave(object sender, EventArgs e)
        {
            this.dxValidationProvider1.Validate();
        }

        private void comboBox_supplier_Validating(object sender, CancelEventArgs e)
        {
            if (this.comboBox_supplier.SelectedIndex < 0)
                e.Cancel = true;
        }

        private void gridView_purchase_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            try
            {
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
                GridView view = sender as GridView;
                view.ActiveEditor.ErrorIcon = DevExpress.XtraEditors.BaseEdit.DefaultErrorIcon;
                view.ActiveEditor.ErrorText = " ";
            }
            catch (Exception) { }
        }
        private void barButtonItem_add_new_row_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gridView_purchase.AddNewRow();
        }

        private void barButtonItem2_ItemClick_2(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you want to delete this row?", "Confirmation", MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.No)
            {
                try
                {
                    int[] selectedrows = this.gridView_purchase.GetSelectedRows();
                    this.gridView_purchase.DeleteRow(selectedrows[0]);
                }
                catch (Exception) { }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntrySundry_Purchase));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem_save = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_save_close = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_save_new = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_exit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_add_new_row = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_delete = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.label_kit_id = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.richTextBox_note = new System.Windows.Forms.RichTextBox();
            this.dateEdit_date = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_expected_delivery = new DevExpress.XtraEditors.DateEdit();
            this.comboBox_supplier = new System.Windows.Forms.ComboBox();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gridControl_purchase = new DevExpress.XtraGrid.GridControl();
            this.gridView_purchase = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label_status = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_date.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_expected_delivery.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_expected_delivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_purchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_purchase)).BeginInit();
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
            this.barButtonItem3,
            this.barButtonItem_exit,
            this.barButtonItem_add_new_row,
            this.barButtonItem_delete});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 11;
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
            this.ribbon.Size = new System.Drawing.Size(1162, 122);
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
            this.barButtonItem1.Caption = "New";
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.ImageOptions.Image = global::WELTETOR.Properties.Resources.addgroupfooter_16x16;
            this.barButtonItem1.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.addgroupfooter_32x32;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 6;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem_exit
            // 
            this.barButtonItem_exit.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_exit.Caption = "Exit";
            this.barButtonItem_exit.Id = 7;
            this.barButtonItem_exit.ImageOptions.Image = global::WELTETOR.Properties.Resources.cancel_16x168;
            this.barButtonItem_exit.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.cancel_32x329;
            this.barButtonItem_exit.Name = "barButtonItem_exit";
            this.barButtonItem_exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItem_add_new_row
            // 
            this.barButtonItem_add_new_row.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_add_new_row.Caption = "New";
            this.barButtonItem_add_new_row.Id = 9;
            this.barButtonItem_add_new_row.ImageOptions.Image = global::WELTETOR.Properties.Resources.addfooter_16x16;
            this.barButtonItem_add_new_row.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.addfooter_32x32;
            this.barButtonItem_add_new_row.Name = "barButtonItem_add_new_row";
            this.barButtonItem_add_new_row.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_add_new_row_ItemClick);
            // 
            // barButtonItem_delete
            // 
            this.barButtonItem_delete.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_delete.Caption = "Delete";
            this.barButtonItem_delete.Id = 10;
            this.barButtonItem_delete.ImageOptions.Image = global::WELTETOR.Properties.Resources.removepivotfield_16x161;
            this.barButtonItem_delete.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.removepivotfield_32x321;
            this.barButtonItem_delete.Name = "barButtonItem_delete";
            this.barButtonItem_delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick_2);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem_exit);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem_save);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem_save_close);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem_save_new);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem_add_new_row);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem_delete);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Operations";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 438);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1162, 31);
            // 
            // label_kit_id
            // 
            this.label_kit_id.AutoSize = true;
            this.label_kit_id.Location = new System.Drawing.Point(527, 79);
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
            this.panel1.MaximumSize = new System.Drawing.Size(0, 80);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1162, 80);
            this.panel1.TabIndex = 8;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.richTextBox_note);
            this.layoutControl1.Controls.Add(this.dateEdit_date);
            this.layoutControl1.Controls.Add(this.dateEdit_expected_delivery);
            this.layoutControl1.Controls.Add(this.comboBox_supplier);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1162, 80);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // richTextBox_note
            // 
            this.richTextBox_note.Location = new System.Drawing.Point(55, 37);
            this.richTextBox_note.Name = "richTextBox_note";
            this.richTextBox_note.Size = new System.Drawing.Size(398, 31);
            this.richTextBox_note.TabIndex = 5;
            this.richTextBox_note.Text = "";
            // 
            // dateEdit_date
            // 
            this.dateEdit_date.EditValue = null;
            this.dateEdit_date.Location = new System.Drawing.Point(865, 12);
            this.dateEdit_date.MenuManager = this.ribbon;
            this.dateEdit_date.Name = "dateEdit_date";
            this.dateEdit_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_date.Size = new System.Drawing.Size(285, 20);
            this.dateEdit_date.StyleController = this.layoutControl1;
            this.dateEdit_date.TabIndex = 4;
            // 
            // dateEdit_expected_delivery
            // 
            this.dateEdit_expected_delivery.EditValue = null;
            this.dateEdit_expected_delivery.Location = new System.Drawing.Point(546, 12);
            this.dateEdit_expected_delivery.MenuManager = this.ribbon;
            this.dateEdit_expected_delivery.Name = "dateEdit_expected_delivery";
            this.dateEdit_expected_delivery.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_expected_delivery.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_expected_delivery.Size = new System.Drawing.Size(242, 20);
            this.dateEdit_expected_delivery.StyleController = this.layoutControl1;
            this.dateEdit_expected_delivery.TabIndex = 2;
            // 
            // comboBox_supplier
            // 
            this.comboBox_supplier.FormattingEnabled = true;
            this.comboBox_supplier.Location = new System.Drawing.Point(55, 12);
            this.comboBox_supplier.Name = "comboBox_supplier";
            this.comboBox_supplier.Size = new System.Drawing.Size(398, 21);
            this.comboBox_supplier.TabIndex = 1;
            this.comboBox_supplier.SelectedIndexChanged += new System.EventHandler(this.comboBox_supplier_SelectedIndexChanged);
            this.comboBox_supplier.Leave += new System.EventHandler(this.comboBox_supplier_Leave);
            this.comboBox_supplier.Validating += new System.ComponentModel.CancelEventHandler(this.comboBox_supplier_Validating);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1162, 80);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.comboBox_supplier;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(445, 25);
            this.layoutControlItem1.Text = "Supplier";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(38, 13);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem
            // 
            this.layoutControlItem.Control = this.dateEdit_expected_delivery;
            this.layoutControlItem.CustomizationFormText = " Expected Delivery  ";
            this.layoutControlItem.Location = new System.Drawing.Point(445, 0);
            this.layoutControlItem.Name = "layoutControlItem";
            this.layoutControlItem.Size = new System.Drawing.Size(335, 60);
            this.layoutControlItem.Text = "Expected Delivery";
            this.layoutControlItem.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dateEdit_date;
            this.layoutControlItem2.CustomizationFormText = "Creation Date";
            this.layoutControlItem2.Location = new System.Drawing.Point(780, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(362, 60);
            this.layoutControlItem2.Text = " Creation Date";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(68, 13);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.BestFitWeight = 50;
            this.layoutControlItem3.Control = this.richTextBox_note;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(445, 35);
            this.layoutControlItem3.Text = "Notes     ";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(43, 13);
            this.layoutControlItem3.TextToControlDistance = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gridControl_purchase);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 202);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1162, 236);
            this.panel2.TabIndex = 9;
            // 
            // gridControl_purchase
            // 
            this.gridControl_purchase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_purchase.Location = new System.Drawing.Point(0, 0);
            this.gridControl_purchase.MainView = this.gridView_purchase;
            this.gridControl_purchase.MenuManager = this.ribbon;
            this.gridControl_purchase.Name = "gridControl_purchase";
            this.gridControl_purchase.Size = new System.Drawing.Size(1162, 236);
            this.gridControl_purchase.TabIndex = 4;
            this.gridControl_purchase.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_purchase});
            // 
            // gridView_purchase
            // 
            this.gridView_purchase.GridControl = this.gridControl_purchase;
            this.gridView_purchase.Name = "gridView_purchase";
            this.gridView_purchase.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_price_list_CellValueChanged);
            this.gridView_purchase.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridView_purchase_InvalidRowException);
            this.gridView_purchase.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView_purchase_ValidateRow);
            this.gridView_purchase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_purchase_KeyDown);
            // 
            // label_status
            // 
            this.label_status.AutoSize = true;
            this.label_status.Location = new System.Drawing.Point(559, 79);
            this.label_status.Name = "label_status";
            this.label_status.Size = new System.Drawing.Size(13, 13);
            this.label_status.TabIndex = 12;
            this.label_status.Text = "1";
            this.label_status.Visible = false;
            // 
            // EntrySundry_Purchase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1162, 469);
            this.Controls.Add(this.label_status);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label_kit_id);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "EntrySundry_Purchase";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Entry Purchase Order";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.EntryCategoryForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EntryKitForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_date.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_expected_delivery.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_expected_delivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_purchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_purchase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
