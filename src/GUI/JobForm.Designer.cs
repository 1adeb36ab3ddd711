namespace WELTETOR.GUI
{
    partial class JobForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JobForm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem_exit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_delete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_refresh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_reload = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_delete_sundry = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_add_customer = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem_frm_date = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barEditItem_to_date = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barEditItem_withdate = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barButtonItem_search = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_exit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_operations = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_date = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_search = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridControl_job = new DevExpress.XtraGrid.GridControl();
            this.gridView_job = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_job)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_job)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonItem_exit,
            this.barButtonItem_delete,
            this.barButtonItem_refresh,
            this.barButtonItem_reload,
            this.barButtonItem1,
            this.barButtonItem_delete_sundry,
            this.barButtonItem_add_customer,
            this.barEditItem_frm_date,
            this.barEditItem_to_date,
            this.barEditItem_withdate,
            this.barButtonItem_search});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(0);
            this.ribbon.MaxItemId = 19;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsAnimation.PageCategoryShowAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemCheckEdit2});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowCategoryInCaption = false;
            this.ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowQatLocationSelector = false;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(920, 122);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            this.barButtonItem_refresh.ImageOptions.Image = global::WELTETOR.Properties.Resources.refresh_16x161;
            this.barButtonItem_refresh.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.refresh_32x321;
            this.barButtonItem_refresh.Name = "barButtonItem_refresh";
            this.barButtonItem_refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_refresh_ItemClick);
            // 
            // barButtonItem_reload
            // 
            this.barButtonItem_reload.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_reload.Caption = "Import";
            this.barButtonItem_reload.Id = 8;
            this.barButtonItem_reload.ImageOptions.Image = global::WELTETOR.Properties.Resources.loadpagesetup_16x16;
            this.barButtonItem_reload.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.loadpagesetup_32x32;
            this.barButtonItem_reload.Name = "barButtonItem_reload";
            this.barButtonItem_reload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem1.Caption = "Add Sundries";
            this.barButtonItem1.Id = 9;
            this.barButtonItem1.ImageOptions.Image = global::WELTETOR.Properties.Resources.additem_16x163;
            this.barButtonItem1.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.additem_32x323;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick_1);
            // 
            // barButtonItem_delete_sundry
            // 
            this.barButtonItem_delete_sundry.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_delete_sundry.Caption = "Delete Sundy/Kit";
            this.barButtonItem_delete_sundry.Id = 11;
            this.barButtonItem_delete_sundry.ImageOptions.Image = global::WELTETOR.Properties.Resources.clear_16x16;
            this.barButtonItem_delete_sundry.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.clear_32x32;
            this.barButtonItem_delete_sundry.Name = "barButtonItem_delete_sundry";
            this.barButtonItem_delete_sundry.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_delete_sundry_ItemClick);
            // 
            // barButtonItem_add_customer
            // 
            this.barButtonItem_add_customer.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_add_customer.Caption = "Add Customer To Job";
            this.barButtonItem_add_customer.Id = 12;
            this.barButtonItem_add_customer.ImageOptions.Image = global::WELTETOR.Properties.Resources.employee_16x161;
            this.barButtonItem_add_customer.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.employee_32x32;
            this.barButtonItem_add_customer.Name = "barButtonItem_add_customer";
            this.barButtonItem_add_customer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_add_customer_ItemClick);
            // 
            // barEditItem_frm_date
            // 
            this.barEditItem_frm_date.Caption = "        From Date:";
            this.barEditItem_frm_date.Edit = this.repositoryItemDateEdit1;
            this.barEditItem_frm_date.EditWidth = 100;
            this.barEditItem_frm_date.Id = 15;
            this.barEditItem_frm_date.Name = "barEditItem_frm_date";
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
            // barEditItem_to_date
            // 
            this.barEditItem_to_date.Caption = "            To Date:";
            this.barEditItem_to_date.Edit = this.repositoryItemDateEdit2;
            this.barEditItem_to_date.EditWidth = 100;
            this.barEditItem_to_date.Id = 16;
            this.barEditItem_to_date.Name = "barEditItem_to_date";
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
            // barEditItem_withdate
            // 
            this.barEditItem_withdate.Edit = this.repositoryItemCheckEdit2;
            this.barEditItem_withdate.EditWidth = 15;
            this.barEditItem_withdate.Id = 17;
            this.barEditItem_withdate.Name = "barEditItem_withdate";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // barButtonItem_search
            // 
            this.barButtonItem_search.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_search.Caption = "Search";
            this.barButtonItem_search.Id = 18;
            this.barButtonItem_search.ImageOptions.Image = global::WELTETOR.Properties.Resources.find_16x162;
            this.barButtonItem_search.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.find_32x323;
            this.barButtonItem_search.Name = "barButtonItem_search";
            this.barButtonItem_search.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_search_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup_exit,
            this.ribbonPageGroup_operations,
            this.ribbonPageGroup_date,
            this.ribbonPageGroup_search});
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
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_delete);
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_refresh);
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_reload);
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_delete_sundry);
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_add_customer);
            this.ribbonPageGroup_operations.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.ribbonPageGroup_operations.Name = "ribbonPageGroup_operations";
            this.ribbonPageGroup_operations.Text = "Operation";
            // 
            // ribbonPageGroup_date
            // 
            this.ribbonPageGroup_date.ItemLinks.Add(this.barEditItem_frm_date);
            this.ribbonPageGroup_date.ItemLinks.Add(this.barEditItem_withdate);
            this.ribbonPageGroup_date.ItemLinks.Add(this.barEditItem_to_date);
            this.ribbonPageGroup_date.Name = "ribbonPageGroup_date";
            // 
            // ribbonPageGroup_search
            // 
            this.ribbonPageGroup_search.ItemLinks.Add(this.barButtonItem_search);
            this.ribbonPageGroup_search.Name = "ribbonPageGroup_search";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 418);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(920, 31);
            // 
            // gridControl_job
            // 
            this.gridControl_job.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_job.Location = new System.Drawing.Point(0, 122);
            this.gridControl_job.MainView = this.gridView_job;
            this.gridControl_job.MenuManager = this.ribbon;
            this.gridControl_job.Name = "gridControl_job";
            this.gridControl_job.Size = new System.Drawing.Size(920, 296);
            this.gridControl_job.TabIndex = 2;
            this.gridControl_job.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_job});
            // 
            // gridView_job
            // 
            this.gridView_job.GridControl = this.gridControl_job;
            this.gridView_job.Name = "gridView_job";
            this.gridView_job.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_job.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView_job.OptionsFilter.AllowFilterEditor = false;
            this.gridView_job.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridView_job_MasterRowExpanded);
            // 
            // JobForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 449);
            this.Controls.Add(this.gridControl_job);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "JobForm";
            this.Ribbon = this.ribbon;
            this.RibbonVisibility = DevExpress.XtraBars.Ribbon.RibbonVisibility.Visible;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Jobs";
            this.Load += new System.EventHandler(this.CategoryForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_job)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_job)).EndInit();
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
        private DevExpress.XtraGrid.GridControl gridControl_job;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_job;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_delete;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_refresh;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_reload;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_delete_sundry;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_add_customer;
        private DevExpress.XtraBars.BarEditItem barEditItem_frm_date;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItem_to_date;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_date;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItem_withdate;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_search;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_search;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
