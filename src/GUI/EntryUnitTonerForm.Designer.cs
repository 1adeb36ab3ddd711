namespace WELTETOR.GUI
{
    partial class EntryUnitTonerForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryUnitTonerForm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem_save = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_save_close = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_save_new = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_exit = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_exit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_operations = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.checkBox_base_uom = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_code = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_amount_quarts = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_amount_in_liter = new DevExpress.XtraEditors.TextEdit();
            this.textBox_description = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_description = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_liter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_quarts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_code = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.label_unit_toner_id = new System.Windows.Forms.Label();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox_base_uom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_amount_quarts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_amount_in_liter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_description)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_liter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_quarts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_code)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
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
            this.barButtonItem_exit});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 5;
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
            this.ribbon.Size = new System.Drawing.Size(575, 122);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            // barButtonItem_exit
            // 
            this.barButtonItem_exit.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_exit.Caption = "Exit";
            this.barButtonItem_exit.Id = 4;
            this.barButtonItem_exit.ImageOptions.Image = global::WELTETOR.Properties.Resources.cancel_16x164;
            this.barButtonItem_exit.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.cancel_32x325;
            this.barButtonItem_exit.Name = "barButtonItem_exit";
            this.barButtonItem_exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_exit_ItemClick);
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
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_save);
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_save_close);
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_save_new);
            this.ribbonPageGroup_operations.Name = "ribbonPageGroup_operations";
            this.ribbonPageGroup_operations.Text = "Operations";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 231);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(575, 31);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.checkBox_base_uom);
            this.layoutControl1.Controls.Add(this.textEdit_code);
            this.layoutControl1.Controls.Add(this.textEdit_amount_quarts);
            this.layoutControl1.Controls.Add(this.textEdit_amount_in_liter);
            this.layoutControl1.Controls.Add(this.textBox_description);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 122);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(575, 109);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // checkBox_base_uom
            // 
            this.checkBox_base_uom.Location = new System.Drawing.Point(289, 60);
            this.checkBox_base_uom.MenuManager = this.ribbon;
            this.checkBox_base_uom.Name = "checkBox_base_uom";
            this.checkBox_base_uom.Properties.Caption = "Base UOM";
            this.checkBox_base_uom.Size = new System.Drawing.Size(274, 19);
            this.checkBox_base_uom.StyleController = this.layoutControl1;
            this.checkBox_base_uom.TabIndex = 6;
            // 
            // textEdit_code
            // 
            this.textEdit_code.Location = new System.Drawing.Point(97, 60);
            this.textEdit_code.MenuManager = this.ribbon;
            this.textEdit_code.Name = "textEdit_code";
            this.textEdit_code.Size = new System.Drawing.Size(188, 20);
            this.textEdit_code.StyleController = this.layoutControl1;
            this.textEdit_code.TabIndex = 4;
            // 
            // textEdit_amount_quarts
            // 
            this.textEdit_amount_quarts.Location = new System.Drawing.Point(374, 36);
            this.textEdit_amount_quarts.MenuManager = this.ribbon;
            this.textEdit_amount_quarts.Name = "textEdit_amount_quarts";
            this.textEdit_amount_quarts.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_amount_quarts.Size = new System.Drawing.Size(189, 20);
            this.textEdit_amount_quarts.StyleController = this.layoutControl1;
            this.textEdit_amount_quarts.TabIndex = 3;
            this.textEdit_amount_quarts.Leave += new System.EventHandler(this.textEdit_amount_quarts_Leave);
            // 
            // textEdit_amount_in_liter
            // 
            this.textEdit_amount_in_liter.Location = new System.Drawing.Point(97, 36);
            this.textEdit_amount_in_liter.MenuManager = this.ribbon;
            this.textEdit_amount_in_liter.Name = "textEdit_amount_in_liter";
            this.textEdit_amount_in_liter.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_amount_in_liter.Size = new System.Drawing.Size(188, 20);
            this.textEdit_amount_in_liter.StyleController = this.layoutControl1;
            this.textEdit_amount_in_liter.TabIndex = 2;
            this.textEdit_amount_in_liter.Leave += new System.EventHandler(this.textEdit_amount_in_liter_Leave);
            // 
            // textBox_description
            // 
            this.textBox_description.Location = new System.Drawing.Point(97, 12);
            this.textBox_description.MenuManager = this.ribbon;
            this.textBox_description.Name = "textBox_description";
            this.textBox_description.Size = new System.Drawing.Size(466, 20);
            this.textBox_description.StyleController = this.layoutControl1;
            this.textBox_description.TabIndex = 1;
            this.textBox_description.Leave += new System.EventHandler(this.textBox_description_Leave);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_description,
            this.layoutControlItem_liter,
            this.layoutControlItem_quarts,
            this.layoutControlItem_code,
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(575, 109);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem_description
            // 
            this.layoutControlItem_description.Control = this.textBox_description;
            this.layoutControlItem_description.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_description.Name = "layoutControlItem_description";
            this.layoutControlItem_description.Size = new System.Drawing.Size(555, 24);
            this.layoutControlItem_description.Text = "Description";
            this.layoutControlItem_description.TextSize = new System.Drawing.Size(82, 13);
            // 
            // layoutControlItem_liter
            // 
            this.layoutControlItem_liter.Control = this.textEdit_amount_in_liter;
            this.layoutControlItem_liter.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem_liter.Name = "layoutControlItem_liter";
            this.layoutControlItem_liter.Size = new System.Drawing.Size(277, 24);
            this.layoutControlItem_liter.Text = "Amount  In Liter";
            this.layoutControlItem_liter.TextSize = new System.Drawing.Size(82, 13);
            // 
            // layoutControlItem_quarts
            // 
            this.layoutControlItem_quarts.Control = this.textEdit_amount_quarts;
            this.layoutControlItem_quarts.Location = new System.Drawing.Point(277, 24);
            this.layoutControlItem_quarts.Name = "layoutControlItem_quarts";
            this.layoutControlItem_quarts.Size = new System.Drawing.Size(278, 24);
            this.layoutControlItem_quarts.Text = "Amount In Quarts";
            this.layoutControlItem_quarts.TextSize = new System.Drawing.Size(82, 13);
            // 
            // layoutControlItem_code
            // 
            this.layoutControlItem_code.Control = this.textEdit_code;
            this.layoutControlItem_code.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem_code.Name = "layoutControlItem_code";
            this.layoutControlItem_code.Size = new System.Drawing.Size(277, 41);
            this.layoutControlItem_code.Text = "Code";
            this.layoutControlItem_code.TextSize = new System.Drawing.Size(82, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.checkBox_base_uom;
            this.layoutControlItem2.Location = new System.Drawing.Point(277, 48);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(278, 41);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // label_unit_toner_id
            // 
            this.label_unit_toner_id.AutoSize = true;
            this.label_unit_toner_id.Location = new System.Drawing.Point(346, 76);
            this.label_unit_toner_id.Name = "label_unit_toner_id";
            this.label_unit_toner_id.Size = new System.Drawing.Size(13, 13);
            this.label_unit_toner_id.TabIndex = 5;
            this.label_unit_toner_id.Text = "0";
            this.label_unit_toner_id.Visible = false;
            // 
            // EntryUnitTonerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 262);
            this.Controls.Add(this.label_unit_toner_id);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "EntryUnitTonerForm";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Unit Toner";
            this.Load += new System.EventHandler(this.EntryUnitTonerForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EntryCategoryForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkBox_base_uom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_amount_quarts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_amount_in_liter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_description)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_liter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_quarts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_code)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public WELTETOR.OBJECT.Unit_Toner edit_unit_toner= new WELTETOR.OBJECT.Unit_Toner();
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_operations;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_save;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_save_close;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_save_new;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit textBox_description;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_description;
        private System.Windows.Forms.Label label_unit_toner_id;
        private DevExpress.XtraEditors.TextEdit textEdit_amount_quarts;
        private DevExpress.XtraEditors.TextEdit textEdit_amount_in_liter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_liter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_quarts;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_exit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_exit;
        private DevExpress.XtraEditors.TextEdit textEdit_code;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_code;
        private DevExpress.XtraEditors.CheckEdit checkBox_base_uom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
