namespace WELTETOR.GUI
{
    partial class Sundry_Statment_Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sundry_Statment_Form));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem_exit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_refresh = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem_sundry = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barButtonItem_search = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barButtonItem_print = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem_frm_date = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barEditItem_withdate = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barEditItem_to_date = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSearchLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_exit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_sundry = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_date = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_search = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridControl_category = new DevExpress.XtraGrid.GridControl();
            this.gridView_category = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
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
            this.barEditItem_sundry,
            this.barButtonItem_search,
            this.barEditItem1,
            this.barButtonItem_print,
            this.barEditItem_frm_date,
            this.barEditItem_withdate,
            this.barEditItem_to_date,
            this.barEditItem2});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(0);
            this.ribbon.MaxItemId = 17;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsAnimation.PageCategoryShowAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2,
            this.repositoryItemDateEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemSearchLookUpEdit1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowCategoryInCaption = false;
            this.ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowQatLocationSelector = false;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(884, 122);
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
            this.barButtonItem_refresh.Caption = "Refresh";
            this.barButtonItem_refresh.Id = 7;
            this.barButtonItem_refresh.ImageOptions.Image = global::WELTETOR.Properties.Resources.refresh_16x161;
            this.barButtonItem_refresh.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.refresh_32x321;
            this.barButtonItem_refresh.Name = "barButtonItem_refresh";
            this.barButtonItem_refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_refresh_ItemClick);
            // 
            // barEditItem_sundry
            // 
            this.barEditItem_sundry.Caption = "Toner";
            this.barEditItem_sundry.Edit = this.repositoryItemComboBox1;
            this.barEditItem_sundry.EditWidth = 175;
            this.barEditItem_sundry.Id = 8;
            this.barEditItem_sundry.Name = "barEditItem_sundry";
            this.barEditItem_sundry.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEditItem1_ItemClick);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // barButtonItem_search
            // 
            this.barButtonItem_search.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_search.Caption = "Search";
            this.barButtonItem_search.Id = 10;
            this.barButtonItem_search.ImageOptions.Image = global::WELTETOR.Properties.Resources.find_16x161;
            this.barButtonItem_search.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.find_32x322;
            this.barButtonItem_search.Name = "barButtonItem_search";
            this.barButtonItem_search.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_search_ItemClick);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "Sundry";
            this.barEditItem1.Edit = this.repositoryItemComboBox2;
            this.barEditItem1.EditWidth = 250;
            this.barEditItem1.Id = 11;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEditItem1_ItemClick_1);
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // barButtonItem_print
            // 
            this.barButtonItem_print.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_print.Caption = "Export";
            this.barButtonItem_print.Id = 12;
            this.barButtonItem_print.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.report_32x32;
            this.barButtonItem_print.Name = "barButtonItem_print";
            this.barButtonItem_print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_print_ItemClick);
            // 
            // barEditItem_frm_date
            // 
            this.barEditItem_frm_date.Caption = "        From Date:";
            this.barEditItem_frm_date.Edit = this.repositoryItemDateEdit1;
            this.barEditItem_frm_date.EditWidth = 100;
            this.barEditItem_frm_date.Id = 13;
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
            // barEditItem_withdate
            // 
            this.barEditItem_withdate.Edit = this.repositoryItemCheckEdit1;
            this.barEditItem_withdate.EditWidth = 14;
            this.barEditItem_withdate.Id = 14;
            this.barEditItem_withdate.Name = "barEditItem_withdate";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // barEditItem_to_date
            // 
            this.barEditItem_to_date.Caption = "            To Date:";
            this.barEditItem_to_date.Edit = this.repositoryItemDateEdit2;
            this.barEditItem_to_date.EditWidth = 100;
            this.barEditItem_to_date.Id = 15;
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
            // barEditItem2
            // 
            this.barEditItem2.Caption = "Sundry";
            this.barEditItem2.Edit = this.repositoryItemSearchLookUpEdit1;
            this.barEditItem2.EditWidth = 250;
            this.barEditItem2.Id = 16;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // repositoryItemSearchLookUpEdit1
            // 
            this.repositoryItemSearchLookUpEdit1.AutoHeight = false;
            this.repositoryItemSearchLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSearchLookUpEdit1.Name = "repositoryItemSearchLookUpEdit1";
            this.repositoryItemSearchLookUpEdit1.NullText = "";
            this.repositoryItemSearchLookUpEdit1.PopupView = this.repositoryItemSearchLookUpEdit1View;
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup_exit,
            this.ribbonPageGroup_sundry,
            this.ribbonPageGroup_date,
            this.ribbonPageGroup_search,
            this.ribbonPageGroup4});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup_exit
            // 
            this.ribbonPageGroup_exit.ItemLinks.Add(this.barButtonItem_exit);
            this.ribbonPageGroup_exit.Name = "ribbonPageGroup_exit";
            // 
            // ribbonPageGroup_sundry
            // 
            this.ribbonPageGroup_sundry.ItemLinks.Add(this.barEditItem2);
            this.ribbonPageGroup_sundry.Name = "ribbonPageGroup_sundry";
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
            this.ribbonPageGroup_search.AllowTextClipping = false;
            this.ribbonPageGroup_search.ItemLinks.Add(this.barButtonItem_search);
            this.ribbonPageGroup_search.Name = "ribbonPageGroup_search";
            this.ribbonPageGroup_search.Text = "ribbonPageGroup3";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem_print);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Print";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 418);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(884, 31);
            // 
            // gridControl_category
            // 
            this.gridControl_category.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_category.Location = new System.Drawing.Point(0, 122);
            this.gridControl_category.MainView = this.gridView_category;
            this.gridControl_category.MenuManager = this.ribbon;
            this.gridControl_category.Name = "gridControl_category";
            this.gridControl_category.Size = new System.Drawing.Size(884, 296);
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
            // Sundry_Statment_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 449);
            this.Controls.Add(this.gridControl_category);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Sundry_Statment_Form";
            this.Ribbon = this.ribbon;
            this.RibbonVisibility = DevExpress.XtraBars.Ribbon.RibbonVisibility.Visible;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Sundry Statment";
            this.Load += new System.EventHandler(this.InventoryForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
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
        private DevExpress.XtraGrid.GridControl gridControl_category;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_category;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_refresh;
        private DevExpress.XtraBars.BarEditItem barEditItem_sundry;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_search;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_search;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_sundry;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_print;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarEditItem barEditItem_frm_date;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItem_withdate;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItem_to_date;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_date;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
    }
}
