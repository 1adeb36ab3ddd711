namespace WELTETOR.GUI
{
    partial class StockINForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockINForm));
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
            this.gridControl_category = new DevExpress.XtraGrid.GridControl();
            this.gridView_category = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_category)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_category)).BeginInit();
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
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowQatLocationSelector = false;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(450, 122);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            this.barButtonItem_refresh.ImageOptions.Image = global::WELTETOR.Properties.Resources.refresh_16x161;
            this.barButtonItem_refresh.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.refresh_32x321;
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
            // 
            // StockINForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 449);
            this.Controls.Add(this.gridControl_category);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "StockINForm";
            this.Ribbon = this.ribbon;
            this.RibbonVisibility = DevExpress.XtraBars.Ribbon.RibbonVisibility.Visible;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Stock In";
            this.Load += new System.EventHandler(this.CategoryForm_Load);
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
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_operations;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_edit;
        private DevExpress.XtraGrid.GridControl gridControl_category;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_category;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_new;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_delete;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_refresh;
    }
}
