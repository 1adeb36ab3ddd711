/*
 * Shows the currency records from the database in a read-only grid, and lets the user add, edit,
 * delete or refresh them from ribbon buttons. On load the form translates its captions, fills the
 * grid and then sets the button icon paths. The add, edit and delete handlers either open
 * EntryCurrencyForm as a modal dialog or call the delete routine. Each then calls load_currency,
 * which rebinds the grid to a fresh query. Edit and delete act only on the first selected row, and
 * find its key through the "ID" column.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using WELTETOR.OBJECT;
using DevExpress.XtraEditors;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;
namespace WELTETOR.GUI {
    public class CurrencyForm : DevExpress.XtraBars.Ribbon.RibbonForm {
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_exit;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_exit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_operations;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_edit;
        private DevExpress.XtraGrid.GridControl gridControl_currency;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_currency;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_new;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_delete;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_refresh;
        private System.ComponentModel.IContainer components = null;

        public CurrencyForm() {
           InitializeComponent();
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {}

        /// <summary>
        /// Wired to the exit button in InitializeComponent; closes this form.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.Close();
        }
        /// <summary>
        /// Each caption is looked up by key in the loaded translation file. If any lookup throws,
        /// the exception is swallowed, so the captions after the failing one keep their designer
        /// text.
        /// </summary>
        public void translate_form() {
            try {
                this.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "currencies");
                barButtonItem_new.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "add");
                barButtonItem_delete.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "delete");
                barButtonItem_edit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "edit");
                barButtonItem_exit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                barButtonItem_refresh.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "refresh");
                ribbonPageGroup_operations.Text= Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                ribbonPageGroup_exit.Text= Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
            } catch (Exception e) { };
        }
        /// <summary>
        /// Translation runs before load_currency, so the grid's column captions and the button
        /// captions come from the same translation file.
        /// </summary>
        private void CurrencyForm_Load(object sender, EventArgs e) {
            translate_form();
            load_currency();
            load_icon();
        }
        public void load_icon() {
            // Builds each icon path from the configured folder. For example, a Folder_path of
            // "C:\App" gives "C:\App\icon\" followed by the file name held in the icon class.
            string icon_path = Config.Folder_path+"\\icon\\";
            barButtonItem_new.ImageUri.Uri = icon_path + icon._new;
            barButtonItem_edit.ImageUri.Uri = icon_path + icon._edit;
            barButtonItem_refresh.ImageUri.Uri = icon_path + icon._refresh;
            barButtonItem_exit.ImageUri.Uri = icon_path + icon._exit;
            barButtonItem_delete.ImageUri.Uri = icon_path + icon._delete;
            
        }
        /**
         * #load_currency
         * - will load the available currencies in the database and display them.
         */
        public void load_currency() {
            List<currency> currency_list = new List<currency>();
            currency_list = DB.currencyDB.get_all_currency();
            // Binding the list creates one grid column per currency property. The lookups by name
            // below depend on the property names ID, description, symbol, date_added, is_active
            // and added_by.
            gridControl_currency.DataSource = currency_list;
            gridView_currency.BestFitColumns();
            gridView_currency.Columns["ID"].Visible = false;
            gridView_currency.Columns["description"].VisibleIndex = 1;
            gridView_currency.Columns["symbol"].VisibleIndex = 2;
            gridView_currency.Columns["date_added"].VisibleIndex = 3;
            gridView_currency.Columns["is_active"].Visible = false;
            gridView_currency.Columns["added_by"].VisibleIndex = 4;
            gridView_currency.Columns["description"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "description");
            gridView_currency.Columns["date_added"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "last_action_date");
            gridView_currency.Columns["symbol"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "symbol");
            gridView_currency.Columns["added_by"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "last_action_by");
            gridView_currency.OptionsBehavior.Editable = false;
            // added_by holds a user ID, so this lookup editor displays the user_code of the user
            // with that ID. For example, a stored 3 shows the code of user 3. A new editor and a
            // new user query are made on every reload.
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit user_lookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            user_lookUpEdit.DataSource = DB.UserDB.get_all_user();
            user_lookUpEdit.DisplayMember = "user_code";
            user_lookUpEdit.ValueMember = "ID";
            gridView_currency.Columns["added_by"].ColumnEdit = user_lookUpEdit;
            gridView_currency.OptionsBehavior.Editable = false;
            gridView_currency.BestFitColumns();
            // Resets the horizontal text alignment of every column to the default.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView_currency.Columns) {
                column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            }
        }

        private void barButtonItem_refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            load_currency();
        }
        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Asks for confirmation first; answering No leaves the data untouched.
            DialogResult should_delete = XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "currencies_delete_message_warnning"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "information_message_header"), MessageBoxButtons.YesNo);
            if (should_delete == DialogResult.No) {//The user selected no.
                return;
            } else {
                try {
                    // With no row selected the array is empty, so indexing [0] throws. The empty
                    // catch below then swallows the exception and nothing is deleted.
                    int[] selection_index = gridView_currency.GetSelectedRows();
                    //selection_index[0]: first selected index.
                    long currency_ID = (long)gridView_currency.GetRowCellValue(selection_index[0], gridView_currency.Columns["ID"]);
                    // A result above zero is treated as a successful delete; zero or less shows
                    // the error message.
                    long should_update = DB.currencyDB.delete_currency(currency_ID);
                    if (should_update > 0) {
                        XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "currencies_confirmation_delete_message"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    } else {
                        XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "massege_error"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                } catch (Exception e1) { } finally {
                    // The grid reloads whether the delete succeeded, failed or threw.
                    load_currency();
                }
            }


        }

        /// <summary>
        /// Wired to the edit button. Copies ID, description and symbol from the first selected row
        /// into a new currency object and hands it to the entry form through edit_currency. A null
        /// symbol makes ToString throw, which the catch swallows, so no dialog opens.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                currency currency_list = new currency();
                int[] selection_index = gridView_currency.GetSelectedRows();
                //selection_index[0]: first selected index.
                currency_list.ID= (long)gridView_currency.GetRowCellValue(selection_index[0], gridView_currency.Columns["ID"]);
                currency_list.description = (string)gridView_currency.GetRowCellValue(selection_index[0], gridView_currency.Columns["description"]);
                currency_list.symbol = gridView_currency.GetRowCellValue(selection_index[0], gridView_currency.Columns["symbol"]).ToString();
                EntryCurrencyForm entry_currency_form = new EntryCurrencyForm();
                entry_currency_form.edit_currency = currency_list;
                // ShowDialog blocks until the entry form closes, so the reload after it sees any
                // saved change.
                entry_currency_form.ShowDialog();
                load_currency();
            } catch (Exception ex) { }
        }

        /// <summary>
        /// Wired to the new button. Opens the entry form without setting edit_currency, then
        /// reloads the grid once the dialog closes.
        /// </summary>
        private void barButtonItem3_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            EntryCurrencyForm entry_currency_form = new EntryCurrencyForm();
            entry_currency_form.ShowDialog();
            load_currency();
        }

        /// <summary>
        /// Disposes the designer component container, when one exists, before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ribbon, status bar and grid. It also wires each button to its handler: exit
        /// to barButtonItem1, edit to barButtonItem2, new to barButtonItem3_ItemClick_1, delete to
        /// barButtonItem4 and refresh to the refresh handler. Finally it attaches CurrencyForm_Load
        /// to the form's Load event.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CurrencyForm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem_exit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_edit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_new = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_delete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_refresh = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_exit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_operations = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridControl_currency = new DevExpress.XtraGrid.GridControl();
            this.gridView_currency = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_currency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_currency)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonItem_exit,
            this.barButtonItem_edit,
            this.barButtonItem_new,
            this.barButtonItem_delete,
            this.barButtonItem_refresh});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(0);
            this.ribbon.MaxItemId = 8;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsAnimation.PageCategoryShowAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowCategoryInCaption = false;
            this.ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbon.ShowQatLocationSelector = false;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(450, 122);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barButtonItem_exit
            // 
            this.barButtonItem_exit.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_exit.Caption = "Exit";
            this.barButtonItem_exit.Id = 1;
            this.barButtonItem_exit.ImageOptions.Image = Properties.Resources.cancel_16x16;
            this.barButtonItem_exit.ImageOptions.LargeImage = Properties.Resources.cancel_32x32;
            this.barButtonItem_exit.Name = "barButtonItem_exit";
            this.barButtonItem_exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem_edit
            // 
            this.barButtonItem_edit.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_edit.Caption = "Edit";
            this.barButtonItem_edit.Id = 2;
            this.barButtonItem_edit.ImageOptions.Image = Properties.Resources.edit_16x16;
            this.barButtonItem_edit.ImageOptions.LargeImage = Properties.Resources.edit_32x32;
            this.barButtonItem_edit.Name = "barButtonItem_edit";
            this.barButtonItem_edit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem_new
            // 
            this.barButtonItem_new.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_new.Caption = "New";
            this.barButtonItem_new.Id = 5;
            this.barButtonItem_new.ImageOptions.Image = Properties.Resources.additem_16x16;
            this.barButtonItem_new.ImageOptions.LargeImage = Properties.Resources.additem_32x32;
            this.barButtonItem_new.Name = "barButtonItem_new";
            this.barButtonItem_new.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick_1);
            // 
            // barButtonItem_delete
            // 
            this.barButtonItem_delete.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_delete.Caption = "Delete";
            this.barButtonItem_delete.Id = 6;
            this.barButtonItem_delete.ImageOptions.Image = Properties.Resources.removepivotfield_16x16;
            this.barButtonItem_delete.ImageOptions.LargeImage = Properties.Resources.removepivotfield_32x32;
            this.barButtonItem_delete.Name = "barButtonItem_delete";
            this.barButtonItem_delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItem_refresh
            // 
            this.barButtonItem_refresh.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_refresh.Caption = "Refresh";
            this.barButtonItem_refresh.Id = 7;
            this.barButtonItem_refresh.ImageOptions.Image = Properties.Resources.refresh_16x161;
            this.barButtonItem_refresh.ImageOptions.LargeImage = Properties.Resources.refresh_32x321;
            this.barButtonItem_refresh.Name = "barButtonItem_refresh";
            this.barButtonItem_refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_refresh_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup_exit,
            this.ribbonPageGroup_operations});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup_exit
            // 
            this.ribbonPageGroup_exit.ItemLinks.Add(this.barButtonItem_exit);
            this.ribbonPageGroup_exit.Name = "ribbonPageGroup_exit";
            // 
            // ribbonPageGroup_operations
            // 
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_new);
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_edit);
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_delete);
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_refresh);
            this.ribbonPageGroup_operations.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.ribbonPageGroup_operations.Name = "ribbonPageGroup_operations";
            this.ribbonPageGroup_operations.Text = "Operation";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 418);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(450, 31);
            // 
            // gridControl_currency
            // 
            this.gridControl_currency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_currency.Location = new System.Drawing.Point(0, 122);
            this.gridControl_currency.MainView = this.gridView_currency;
            this.gridControl_currency.MenuManager = this.ribbon;
            this.gridControl_currency.Name = "gridControl_currency";
            this.gridControl_currency.Size = new System.Drawing.Size(450, 296);
            this.gridControl_currency.TabIndex = 2;
            this.gridControl_currency.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_currency});
            // 
            // gridView_currency
            // 
            this.gridView_currency.GridControl = this.gridControl_currency;
            this.gridView_currency.Name = "gridView_currency";
            this.gridView_currency.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_currency.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView_currency.OptionsFilter.AllowFilterEditor = false;
            // 
            // CurrencyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 449);
            this.Controls.Add(this.gridControl_currency);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CurrencyForm";
            this.Ribbon = this.ribbon;
            this.RibbonVisibility = DevExpress.XtraBars.Ribbon.RibbonVisibility.Visible;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Currencies";
            this.Load += new System.EventHandler(this.CurrencyForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_currency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_currency)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
