namespace WELTETOR.GUI
{
    partial class Toner_ResetStock_Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Toner_ResetStock_Form));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem_exit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_refresh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_reset_stock = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_exit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_refresh = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_reset_stock = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridControl_category = new DevExpress.XtraGrid.GridControl();
            this.gridView_category = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.textBox_focus = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_category)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_category)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonItem_exit,
            this.barButtonItem_refresh,
            this.barButtonItem_reset_stock});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(0);
            this.ribbon.MaxItemId = 9;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsAnimation.PageCategoryShowAnimation = DevExpress.Utils.DefaultBoolean.False;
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
            this.ribbon.Size = new System.Drawing.Size(450, 122);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbon.Click += new System.EventHandler(this.ribbon_Click);
            // 
            // barButtonItem_exit
            // 
            this.barButtonItem_exit.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_exit.Caption = "Exit";
            this.barButtonItem_exit.Id = 1;
            this.barButtonItem_exit.ImageOptions.Image = global::WELTETOR.Properties.Resources.cancel_16x16;
            this.barButtonItem_exit.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.cancel_32x32;
            this.barButtonItem_exit.Name = "barButtonItem_exit";
            this.barButtonItem_exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem_refresh
            // 
            this.barButtonItem_refresh.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_refresh.Caption = "Refresh";
            this.barButtonItem_refresh.Id = 7;
            this.barButtonItem_refresh.ImageOptions.Image = global::WELTETOR.Properties.Resources.refresh_16x161;
            this.barButtonItem_refresh.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.refresh_32x321;
            this.barButtonItem_refresh.Name = "barButtonItem_refresh";
            this.barButtonItem_refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_refresh_ItemClick);
            // 
            // barButtonItem_reset_stock
            // 
            this.barButtonItem_reset_stock.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_reset_stock.Caption = "Reset Stock";
            this.barButtonItem_reset_stock.Id = 8;
            this.barButtonItem_reset_stock.ImageOptions.Image = global::WELTETOR.Properties.Resources.reset_16x16;
            this.barButtonItem_reset_stock.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.reset_32x32;
            this.barButtonItem_reset_stock.Name = "barButtonItem_reset_stock";
            this.barButtonItem_reset_stock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_reset_stock_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup_exit,
            this.ribbonPageGroup_refresh,
            this.ribbonPageGroup_reset_stock});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup_exit
            // 
            this.ribbonPageGroup_exit.AllowTextClipping = false;
            this.ribbonPageGroup_exit.ItemLinks.Add(this.barButtonItem_exit);
            this.ribbonPageGroup_exit.Name = "ribbonPageGroup_exit";
            // 
            // ribbonPageGroup_refresh
            // 
            this.ribbonPageGroup_refresh.AllowTextClipping = false;
            this.ribbonPageGroup_refresh.ItemLinks.Add(this.barButtonItem_refresh);
            this.ribbonPageGroup_refresh.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.ribbonPageGroup_refresh.Name = "ribbonPageGroup_refresh";
            // 
            // ribbonPageGroup_reset_stock
            // 
            this.ribbonPageGroup_reset_stock.AllowTextClipping = false;
            this.ribbonPageGroup_reset_stock.ItemLinks.Add(this.barButtonItem_reset_stock);
            this.ribbonPageGroup_reset_stock.Name = "ribbonPageGroup_reset_stock";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 418);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(450, 31);
            // 
            // gridControl_category
            // 
            this.gridControl_category.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_category.Location = new System.Drawing.Point(0, 122);
            this.gridControl_category.MainView = this.gridView_category;
            this.gridControl_category.MenuManager = this.ribbon;
            this.gridControl_category.Name = "gridControl_category";
            this.gridControl_category.Size = new System.Drawing.Size(450, 296);
            this.gridControl_category.TabIndex = 2;
            this.gridControl_category.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_category});
            // 
            // gridView_category
            // 
            this.gridView_category.GridControl = this.gridControl_category;
            this.gridView_category.Name = "gridView_category";
            this.gridView_category.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_category.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView_category.OptionsFilter.AllowFilterEditor = false;
            // 
            // textBox_focus
            // 
            this.textBox_focus.Font = new System.Drawing.Font("Microsoft Sans Serif", 2.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_focus.Location = new System.Drawing.Point(2, 80);
            this.textBox_focus.Name = "textBox_focus";
            this.textBox_focus.Size = new System.Drawing.Size(1, 11);
            this.textBox_focus.TabIndex = 5;
            // 
            // Toner_ResetStock_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 449);
            this.Controls.Add(this.textBox_focus);
            this.Controls.Add(this.gridControl_category);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Toner_ResetStock_Form";
            this.Ribbon = this.ribbon;
            this.RibbonVisibility = DevExpress.XtraBars.Ribbon.RibbonVisibility.Visible;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Toner Reset Stock";
            this.Load += new System.EventHandler(this.InventoryForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_category)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_category)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_exit;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_exit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_refresh;
        private DevExpress.XtraGrid.GridControl gridControl_category;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_category;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_refresh;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_reset_stock;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_reset_stock;
        private System.Windows.Forms.TextBox textBox_focus;
    }
}
