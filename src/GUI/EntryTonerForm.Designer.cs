namespace WELTETOR.GUI
{
    partial class EntryTonerForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryTonerForm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem_save = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_save_close = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_save_new = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_exit = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_exit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControlItem_operation = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.checkBox_obsolete = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_min_order_point = new DevExpress.XtraEditors.TextEdit();
            this.comboBox_category = new System.Windows.Forms.ComboBox();
            this.textEdit_max_order_point = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_code = new DevExpress.XtraEditors.TextEdit();
            this.textBox_description = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10_description = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_code = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_max_order_point = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_category = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_min_order_point = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.label_toner_id = new System.Windows.Forms.Label();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox_obsolete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_min_order_point.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_max_order_point.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10_description)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_code)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_max_order_point)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_category)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_min_order_point)).BeginInit();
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
            this.ribbon.Size = new System.Drawing.Size(668, 122);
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
            this.barButtonItem_save_close.Caption = "Save && Close";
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
            this.barButtonItem_exit.ImageOptions.Image = global::WELTETOR.Properties.Resources.cancel_32x321;
            this.barButtonItem_exit.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.close_32x321;
            this.barButtonItem_exit.Name = "barButtonItem_exit";
            this.barButtonItem_exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_exit_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup_exit,
            this.layoutControlItem_operation});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup_exit
            // 
            this.ribbonPageGroup_exit.ItemLinks.Add(this.barButtonItem_exit);
            this.ribbonPageGroup_exit.Name = "ribbonPageGroup_exit";
            // 
            // layoutControlItem_operation
            // 
            this.layoutControlItem_operation.ItemLinks.Add(this.barButtonItem_save);
            this.layoutControlItem_operation.ItemLinks.Add(this.barButtonItem_save_close);
            this.layoutControlItem_operation.ItemLinks.Add(this.barButtonItem_save_new);
            this.layoutControlItem_operation.Name = "layoutControlItem_operation";
            this.layoutControlItem_operation.Text = "Operations";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 323);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(668, 31);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.checkBox_obsolete);
            this.layoutControl1.Controls.Add(this.textEdit_min_order_point);
            this.layoutControl1.Controls.Add(this.comboBox_category);
            this.layoutControl1.Controls.Add(this.textEdit_max_order_point);
            this.layoutControl1.Controls.Add(this.textEdit_code);
            this.layoutControl1.Controls.Add(this.textBox_description);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 122);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(668, 134);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // checkBox_obsolete
            // 
            this.checkBox_obsolete.Location = new System.Drawing.Point(335, 85);
            this.checkBox_obsolete.MenuManager = this.ribbon;
            this.checkBox_obsolete.Name = "checkBox_obsolete";
            this.checkBox_obsolete.Properties.Caption = "Obsolete";
            this.checkBox_obsolete.Size = new System.Drawing.Size(321, 19);
            this.checkBox_obsolete.StyleController = this.layoutControl1;
            this.checkBox_obsolete.TabIndex = 10;
            // 
            // textEdit_min_order_point
            // 
            this.textEdit_min_order_point.Location = new System.Drawing.Point(414, 36);
            this.textEdit_min_order_point.MenuManager = this.ribbon;
            this.textEdit_min_order_point.Name = "textEdit_min_order_point";
            this.textEdit_min_order_point.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_min_order_point.Size = new System.Drawing.Size(242, 20);
            this.textEdit_min_order_point.StyleController = this.layoutControl1;
            this.textEdit_min_order_point.TabIndex = 8;
            this.textEdit_min_order_point.Leave += new System.EventHandler(this.textEdit_min_order_point_Leave);
            // 
            // comboBox_category
            // 
            this.comboBox_category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_category.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBox_category.FormattingEnabled = true;
            this.comboBox_category.Location = new System.Drawing.Point(414, 60);
            this.comboBox_category.Name = "comboBox_category";
            this.comboBox_category.Size = new System.Drawing.Size(242, 21);
            this.comboBox_category.TabIndex = 6;
            // 
            // textEdit_max_order_point
            // 
            this.textEdit_max_order_point.Location = new System.Drawing.Point(91, 60);
            this.textEdit_max_order_point.MenuManager = this.ribbon;
            this.textEdit_max_order_point.Name = "textEdit_max_order_point";
            this.textEdit_max_order_point.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_max_order_point.Size = new System.Drawing.Size(240, 20);
            this.textEdit_max_order_point.StyleController = this.layoutControl1;
            this.textEdit_max_order_point.TabIndex = 5;
            this.textEdit_max_order_point.Leave += new System.EventHandler(this.textEdit_max_order_point_Leave);
            // 
            // textEdit_code
            // 
            this.textEdit_code.Location = new System.Drawing.Point(91, 36);
            this.textEdit_code.MenuManager = this.ribbon;
            this.textEdit_code.Name = "textEdit_code";
            this.textEdit_code.Size = new System.Drawing.Size(240, 20);
            this.textEdit_code.StyleController = this.layoutControl1;
            this.textEdit_code.TabIndex = 2;
            this.textEdit_code.Leave += new System.EventHandler(this.textEdit_code_Leave);
            // 
            // textBox_description
            // 
            this.textBox_description.Location = new System.Drawing.Point(91, 12);
            this.textBox_description.MenuManager = this.ribbon;
            this.textBox_description.Name = "textBox_description";
            this.textBox_description.Properties.ValidateOnEnterKey = true;
            this.textBox_description.Size = new System.Drawing.Size(565, 20);
            this.textBox_description.StyleController = this.layoutControl1;
            this.textBox_description.TabIndex = 1;
            this.textBox_description.Leave += new System.EventHandler(this.textBox_description_Leave);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10_description,
            this.layoutControlItem_code,
            this.layoutControlItem_max_order_point,
            this.layoutControlItem_category,
            this.layoutControlItem_min_order_point,
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(668, 134);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem10_description
            // 
            this.layoutControlItem10_description.Control = this.textBox_description;
            this.layoutControlItem10_description.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10_description.Name = "layoutControlItem10_description";
            this.layoutControlItem10_description.Size = new System.Drawing.Size(648, 24);
            this.layoutControlItem10_description.Text = "Description";
            this.layoutControlItem10_description.TextSize = new System.Drawing.Size(76, 13);
            // 
            // layoutControlItem_code
            // 
            this.layoutControlItem_code.Control = this.textEdit_code;
            this.layoutControlItem_code.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem_code.Name = "layoutControlItem_code";
            this.layoutControlItem_code.Size = new System.Drawing.Size(323, 24);
            this.layoutControlItem_code.Text = "Code";
            this.layoutControlItem_code.TextSize = new System.Drawing.Size(76, 13);
            // 
            // layoutControlItem_max_order_point
            // 
            this.layoutControlItem_max_order_point.Control = this.textEdit_max_order_point;
            this.layoutControlItem_max_order_point.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem_max_order_point.Name = "layoutControlItem_max_order_point";
            this.layoutControlItem_max_order_point.Size = new System.Drawing.Size(323, 66);
            this.layoutControlItem_max_order_point.Text = "Max Order Point";
            this.layoutControlItem_max_order_point.TextSize = new System.Drawing.Size(76, 13);
            // 
            // layoutControlItem_category
            // 
            this.layoutControlItem_category.Control = this.comboBox_category;
            this.layoutControlItem_category.Location = new System.Drawing.Point(323, 48);
            this.layoutControlItem_category.Name = "layoutControlItem_category";
            this.layoutControlItem_category.Size = new System.Drawing.Size(325, 25);
            this.layoutControlItem_category.Text = "Category";
            this.layoutControlItem_category.TextSize = new System.Drawing.Size(76, 13);
            // 
            // layoutControlItem_min_order_point
            // 
            this.layoutControlItem_min_order_point.Control = this.textEdit_min_order_point;
            this.layoutControlItem_min_order_point.Location = new System.Drawing.Point(323, 24);
            this.layoutControlItem_min_order_point.Name = "layoutControlItem_min_order_point";
            this.layoutControlItem_min_order_point.Size = new System.Drawing.Size(325, 24);
            this.layoutControlItem_min_order_point.Text = "Min Order Point";
            this.layoutControlItem_min_order_point.TextSize = new System.Drawing.Size(76, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.checkBox_obsolete;
            this.layoutControlItem2.Location = new System.Drawing.Point(323, 73);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(325, 41);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // label_toner_id
            // 
            this.label_toner_id.AutoSize = true;
            this.label_toner_id.Location = new System.Drawing.Point(346, 76);
            this.label_toner_id.Name = "label_toner_id";
            this.label_toner_id.Size = new System.Drawing.Size(13, 13);
            this.label_toner_id.TabIndex = 5;
            this.label_toner_id.Text = "0";
            this.label_toner_id.Visible = false;
            // 
            // EntryTonerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 354);
            this.Controls.Add(this.label_toner_id);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "EntryTonerForm";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Toner";
            this.Load += new System.EventHandler(this.EntryTonerForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EntryCategoryForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkBox_obsolete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_min_order_point.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_max_order_point.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10_description)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_code)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_max_order_point)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_category)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_min_order_point)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup layoutControlItem_operation;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_save;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_save_close;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_save_new;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit textBox_description;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10_description;
        private System.Windows.Forms.Label label_toner_id;
        private DevExpress.XtraEditors.TextEdit textEdit_code;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_code;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private System.Windows.Forms.ComboBox comboBox_category;
        private DevExpress.XtraEditors.TextEdit textEdit_max_order_point;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_max_order_point;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_category;
        private DevExpress.XtraEditors.TextEdit textEdit_min_order_point;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_min_order_point;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_exit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_exit;
        private DevExpress.XtraEditors.CheckEdit checkBox_obsolete;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
