namespace WELTETOR.GUI
{
    partial class TonerForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TonerForm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem_exit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_edit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_new = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_delete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_refresh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_import = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_print = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_exit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_operations = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridControlToner = new DevExpress.XtraGrid.GridControl();
            this.gridViewToner = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlToner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewToner)).BeginInit();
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
            this.barButtonItem_refresh,
            this.barButtonItem_import,
            this.barButtonItem_print});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(0);
            this.ribbon.MaxItemId = 10;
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
            // barButtonItem_edit
            // 
            this.barButtonItem_edit.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_edit.Caption = "Edit";
            this.barButtonItem_edit.Id = 2;
            this.barButtonItem_edit.ImageOptions.Image = global::WELTETOR.Properties.Resources.edit_16x16;
            this.barButtonItem_edit.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.edit_32x32;
            this.barButtonItem_edit.Name = "barButtonItem_edit";
            this.barButtonItem_edit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem_new
            // 
            this.barButtonItem_new.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_new.Caption = "New";
            this.barButtonItem_new.Id = 5;
            this.barButtonItem_new.ImageOptions.Image = global::WELTETOR.Properties.Resources.additem_16x16;
            this.barButtonItem_new.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.additem_32x32;
            this.barButtonItem_new.Name = "barButtonItem_new";
            this.barButtonItem_new.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick_1);
            // 
            // barButtonItem_delete
            // 
            this.barButtonItem_delete.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_delete.Caption = "Delete";
            this.barButtonItem_delete.Id = 6;
            this.barButtonItem_delete.ImageOptions.Image = global::WELTETOR.Properties.Resources.removepivotfield_16x16;
            this.barButtonItem_delete.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.removepivotfield_32x32;
            this.barButtonItem_delete.Name = "barButtonItem_delete";
            this.barButtonItem_delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItem_refresh
            // 
            this.barButtonItem_refresh.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_refresh.Caption = "Refresh";
            this.barButtonItem_refresh.Id = 7;
            this.barButtonItem_refresh.ImageOptions.Image = global::WELTETOR.Properties.Resources.refresh_16x162;
            this.barButtonItem_refresh.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.refresh_32x322;
            this.barButtonItem_refresh.Name = "barButtonItem_refresh";
            this.barButtonItem_refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_refresh_ItemClick);
            // 
            // barButtonItem_import
            // 
            this.barButtonItem_import.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_import.Caption = "Import";
            this.barButtonItem_import.Id = 8;
            this.barButtonItem_import.ImageOptions.Image = global::WELTETOR.Properties.Resources.exporttoxlsx_16x16;
            this.barButtonItem_import.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.exporttoxlsx_32x32;
            this.barButtonItem_import.Name = "barButtonItem_import";
            this.barButtonItem_import.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick_1);
            // 
            // barButtonItem_print
            // 
            this.barButtonItem_print.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_print.Caption = "Export";
            this.barButtonItem_print.Id = 9;
            this.barButtonItem_print.ImageOptions.Image = global::WELTETOR.Properties.Resources.print_16x161;
            this.barButtonItem_print.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.print_32x321;
            this.barButtonItem_print.Name = "barButtonItem_print";
            this.barButtonItem_print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_print_ItemClick);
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
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_import);
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_print);
            this.ribbonPageGroup_operations.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.ribbonPageGroup_operations.Name = "ribbonPageGroup_operations";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 418);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(450, 31);
            // 
            // gridControlToner
            // 
            this.gridControlToner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlToner.Location = new System.Drawing.Point(0, 122);
            this.gridControlToner.MainView = this.gridViewToner;
            this.gridControlToner.MenuManager = this.ribbon;
            this.gridControlToner.Name = "gridControlToner";
            this.gridControlToner.Size = new System.Drawing.Size(450, 296);
            this.gridControlToner.TabIndex = 2;
            this.gridControlToner.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewToner});
            // 
            // gridViewToner
            // 
            this.gridViewToner.GridControl = this.gridControlToner;
            this.gridViewToner.Name = "gridViewToner";
            this.gridViewToner.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewToner.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewToner.OptionsFilter.AllowFilterEditor = false;
            this.gridViewToner.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.gridViewToner_MasterRowEmpty);
            this.gridViewToner.MasterRowExpanding += new DevExpress.XtraGrid.Views.Grid.MasterRowCanExpandEventHandler(this.gridViewToner_MasterRowExpanding);
            this.gridViewToner.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridViewToner_MasterRowExpanded);
            this.gridViewToner.MasterRowGetLevelDefaultView += new DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventHandler(this.gridViewToner_MasterRowGetLevelDefaultView);
            this.gridViewToner.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.gridViewToner_MasterRowGetChildList);
            this.gridViewToner.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.gridViewToner_MasterRowGetRelationCount);
            // 
            // TonerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 449);
            this.Controls.Add(this.gridControlToner);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TonerForm";
            this.Ribbon = this.ribbon;
            this.RibbonVisibility = DevExpress.XtraBars.Ribbon.RibbonVisibility.Visible;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Toners";
            this.Load += new System.EventHandler(this.TonerForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlToner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewToner)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_exit;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_exit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_operations;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_edit;
        private DevExpress.XtraGrid.GridControl gridControlToner;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewToner;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_new;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_delete;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_refresh;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_import;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_print;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
