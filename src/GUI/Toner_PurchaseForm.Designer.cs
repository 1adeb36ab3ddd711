namespace WELTETOR.GUI
{
    partial class Toner_PurchaseForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Toner_PurchaseForm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem_exit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_edit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_new = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_delete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_refresh = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem_to_date = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barEditItem_frm_date = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barButtonItem_search = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem_supplier = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barEditItem_withdate = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barButtonItem_delivery = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_print = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_print_purchase = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridControl_sundry_purchase = new DevExpress.XtraGrid.GridControl();
            this.gridView_sundry_Purchase = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_sundry_purchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_sundry_Purchase)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonItem_exit,
            this.barButtonItem_edit,
            this.barButtonItem_new,
            this.barButtonItem_delete,
            this.barButtonItem_refresh,
            this.barEditItem_to_date,
            this.barEditItem_frm_date,
            this.barButtonItem_search,
            this.barEditItem_supplier,
            this.barEditItem_withdate,
            this.barButtonItem_delivery,
            this.barButtonItem1,
            this.barButtonItem_print,
            this.barButtonItem_print_purchase});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(0);
            this.ribbon.MaxItemId = 20;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsAnimation.PageCategoryShowAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemComboBox1,
            this.repositoryItemCheckEdit1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowCategoryInCaption = false;
            this.ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowQatLocationSelector = false;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(919, 122);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbon.Click += new System.EventHandler(this.ribbon_Click);
            // 
            // barButtonItem_exit
            // 
            this.barButtonItem_exit.Caption = "Exit";
            this.barButtonItem_exit.Id = 1;
            this.barButtonItem_exit.ImageOptions.Image = global::WELTETOR.Properties.Resources.cancel_16x16;
            this.barButtonItem_exit.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.cancel_32x32;
            this.barButtonItem_exit.Name = "barButtonItem_exit";
            this.barButtonItem_exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem_edit
            // 
            this.barButtonItem_edit.Caption = "Edit";
            this.barButtonItem_edit.Id = 2;
            this.barButtonItem_edit.ImageOptions.Image = global::WELTETOR.Properties.Resources.edit_16x16;
            this.barButtonItem_edit.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.edit_32x32;
            this.barButtonItem_edit.Name = "barButtonItem_edit";
            this.barButtonItem_edit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem_new
            // 
            this.barButtonItem_new.Caption = "New";
            this.barButtonItem_new.Id = 5;
            this.barButtonItem_new.ImageOptions.Image = global::WELTETOR.Properties.Resources.additem_16x16;
            this.barButtonItem_new.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.additem_32x32;
            this.barButtonItem_new.Name = "barButtonItem_new";
            this.barButtonItem_new.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick_1);
            // 
            // barButtonItem_delete
            // 
            this.barButtonItem_delete.Caption = "Delete";
            this.barButtonItem_delete.Id = 6;
            this.barButtonItem_delete.ImageOptions.Image = global::WELTETOR.Properties.Resources.removepivotfield_16x16;
            this.barButtonItem_delete.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.removepivotfield_32x32;
            this.barButtonItem_delete.Name = "barButtonItem_delete";
            this.barButtonItem_delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItem_refresh
            // 
            this.barButtonItem_refresh.Caption = "Refresh";
            this.barButtonItem_refresh.Id = 7;
            this.barButtonItem_refresh.ImageOptions.Image = global::WELTETOR.Properties.Resources.refresh_16x163;
            this.barButtonItem_refresh.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.refresh_32x323;
            this.barButtonItem_refresh.Name = "barButtonItem_refresh";
            this.barButtonItem_refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_refresh_ItemClick);
            // 
            // barEditItem_to_date
            // 
            this.barEditItem_to_date.Caption = "             To Date:";
            this.barEditItem_to_date.Edit = this.repositoryItemDateEdit1;
            this.barEditItem_to_date.EditWidth = 100;
            this.barEditItem_to_date.Id = 8;
            this.barEditItem_to_date.Name = "barEditItem_to_date";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // barEditItem_frm_date
            // 
            this.barEditItem_frm_date.Caption = "        From Date:";
            this.barEditItem_frm_date.Edit = this.repositoryItemDateEdit2;
            this.barEditItem_frm_date.EditWidth = 100;
            this.barEditItem_frm_date.Id = 9;
            this.barEditItem_frm_date.Name = "barEditItem_frm_date";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // barButtonItem_search
            // 
            this.barButtonItem_search.Caption = "Search";
            this.barButtonItem_search.Id = 10;
            this.barButtonItem_search.ImageOptions.Image = global::WELTETOR.Properties.Resources.find_16x16;
            this.barButtonItem_search.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.find_32x321;
            this.barButtonItem_search.Name = "barButtonItem_search";
            this.barButtonItem_search.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_search_ItemClick);
            // 
            // barEditItem_supplier
            // 
            this.barEditItem_supplier.Caption = "Supplier";
            this.barEditItem_supplier.Edit = this.repositoryItemComboBox1;
            this.barEditItem_supplier.EditWidth = 150;
            this.barEditItem_supplier.Id = 12;
            this.barEditItem_supplier.Name = "barEditItem_supplier";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // barEditItem_withdate
            // 
            this.barEditItem_withdate.Edit = this.repositoryItemCheckEdit1;
            this.barEditItem_withdate.EditWidth = 15;
            this.barEditItem_withdate.Id = 15;
            this.barEditItem_withdate.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 2F);
            this.barEditItem_withdate.ItemAppearance.Normal.Options.UseFont = true;
            this.barEditItem_withdate.Name = "barEditItem_withdate";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // barButtonItem_delivery
            // 
            this.barButtonItem_delivery.Caption = "Delivery Order";
            this.barButtonItem_delivery.Id = 16;
            this.barButtonItem_delivery.ImageOptions.Image = global::WELTETOR.Properties.Resources.pictureshapefillcolor_16x16;
            this.barButtonItem_delivery.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.pictureshapefillcolor_32x32;
            this.barButtonItem_delivery.Name = "barButtonItem_delivery";
            this.barButtonItem_delivery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Close Order";
            this.barButtonItem1.Id = 17;
            this.barButtonItem1.ImageOptions.Image = global::WELTETOR.Properties.Resources.close_16x162;
            this.barButtonItem1.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.close_32x322;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick_1);
            // 
            // barButtonItem_print
            // 
            this.barButtonItem_print.Caption = "Export";
            this.barButtonItem_print.Id = 18;
            this.barButtonItem_print.ImageOptions.Image = global::WELTETOR.Properties.Resources.print_16x169;
            this.barButtonItem_print.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.print_32x3210;
            this.barButtonItem_print.Name = "barButtonItem_print";
            this.barButtonItem_print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_print_ItemClick);
            // 
            // barButtonItem_print_purchase
            // 
            this.barButtonItem_print_purchase.Caption = "Print";
            this.barButtonItem_print_purchase.Id = 19;
            this.barButtonItem_print_purchase.ImageOptions.Image = global::WELTETOR.Properties.Resources.printlayoutview_16x161;
            this.barButtonItem_print_purchase.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.printlayoutview_32x321;
            this.barButtonItem_print_purchase.Name = "barButtonItem_print_purchase";
            this.barButtonItem_print_purchase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_print_purchase_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4,
            this.ribbonPageGroup5});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem_exit);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem_new);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem_edit);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem_delete);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem_refresh);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem_delivery);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem_print);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem_print_purchase);
            this.ribbonPageGroup2.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.barEditItem_frm_date);
            this.ribbonPageGroup3.ItemLinks.Add(this.barEditItem_withdate);
            this.ribbonPageGroup3.ItemLinks.Add(this.barEditItem_to_date);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.barEditItem_supplier);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItem_search);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 418);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(919, 31);
            // 
            // gridControl_sundry_purchase
            // 
            this.gridControl_sundry_purchase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_sundry_purchase.Location = new System.Drawing.Point(0, 122);
            this.gridControl_sundry_purchase.MainView = this.gridView_sundry_Purchase;
            this.gridControl_sundry_purchase.MenuManager = this.ribbon;
            this.gridControl_sundry_purchase.Name = "gridControl_sundry_purchase";
            this.gridControl_sundry_purchase.Size = new System.Drawing.Size(919, 296);
            this.gridControl_sundry_purchase.TabIndex = 2;
            this.gridControl_sundry_purchase.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_sundry_Purchase});
            // 
            // gridView_sundry_Purchase
            // 
            this.gridView_sundry_Purchase.GridControl = this.gridControl_sundry_purchase;
            this.gridView_sundry_Purchase.Name = "gridView_sundry_Purchase";
            this.gridView_sundry_Purchase.OptionsFilter.AllowFilterEditor = false;
            this.gridView_sundry_Purchase.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridView_sundry_MasterRowExpanded);
            // 
            // Toner_PurchaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(919, 449);
            this.Controls.Add(this.gridControl_sundry_purchase);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Toner_PurchaseForm";
            this.Ribbon = this.ribbon;
            this.RibbonVisibility = DevExpress.XtraBars.Ribbon.RibbonVisibility.Visible;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Toners Purchase Order";
            this.Load += new System.EventHandler(this.SundryForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_sundry_purchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_sundry_Purchase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_exit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_edit;
        private DevExpress.XtraGrid.GridControl gridControl_sundry_purchase;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_sundry_Purchase;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_new;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_delete;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_refresh;
        private DevExpress.XtraBars.BarEditItem barEditItem_to_date;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItem_frm_date;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_search;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarEditItem barEditItem_supplier;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarEditItem barEditItem_withdate;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_delivery;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_print;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_print_purchase;
    }
}
