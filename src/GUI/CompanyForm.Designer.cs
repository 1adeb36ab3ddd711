namespace WELTETOR.GUI
{
    partial class CompanyForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompanyForm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem_save = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_exit = new DevExpress.XtraBars.BarButtonItem();
            this.skinRibbonGalleryBarItem_skin = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_exit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_operations = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.comboBoxEdit_languages = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pictureEdit_signature = new DevExpress.XtraEditors.PictureEdit();
            this.comboBox_uom = new System.Windows.Forms.ComboBox();
            this.comboBoxEdit_currency = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_mobile = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_phone = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_email = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_address = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_name = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_name = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_address = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_email = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_phone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_mobile = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_currencey = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_uom = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_signature = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Language = new DevExpress.XtraLayout.LayoutControlItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_languages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_signature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_currency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_mobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_phone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_address)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_email)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_phone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_mobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_currencey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_uom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_signature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Language)).BeginInit();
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
            this.barButtonItem_exit,
            this.skinRibbonGalleryBarItem_skin});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 7;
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
            // barButtonItem_exit
            // 
            this.barButtonItem_exit.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_exit.Caption = "Exit";
            this.barButtonItem_exit.Id = 4;
            this.barButtonItem_exit.ImageOptions.Image = global::WELTETOR.Properties.Resources.cancel_16x162;
            this.barButtonItem_exit.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.cancel_32x323;
            this.barButtonItem_exit.Name = "barButtonItem_exit";
            this.barButtonItem_exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_exit_ItemClick);
            // 
            // skinRibbonGalleryBarItem_skin
            // 
            this.skinRibbonGalleryBarItem_skin.Caption = "skinRibbonGalleryBarItem1";
            this.skinRibbonGalleryBarItem_skin.Id = 5;
            this.skinRibbonGalleryBarItem_skin.Name = "skinRibbonGalleryBarItem_skin";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup_exit,
            this.ribbonPageGroup_operations,
            this.ribbonPageGroup3});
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
            this.ribbonPageGroup_operations.AllowTextClipping = false;
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_save);
            this.ribbonPageGroup_operations.Name = "ribbonPageGroup_operations";
            this.ribbonPageGroup_operations.Text = "Operations";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.skinRibbonGalleryBarItem_skin);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 437);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(575, 31);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.comboBoxEdit_languages);
            this.layoutControl1.Controls.Add(this.pictureEdit_signature);
            this.layoutControl1.Controls.Add(this.comboBox_uom);
            this.layoutControl1.Controls.Add(this.comboBoxEdit_currency);
            this.layoutControl1.Controls.Add(this.textEdit_mobile);
            this.layoutControl1.Controls.Add(this.textEdit_phone);
            this.layoutControl1.Controls.Add(this.textEdit_email);
            this.layoutControl1.Controls.Add(this.textEdit_address);
            this.layoutControl1.Controls.Add(this.textEdit_name);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 122);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(575, 315);
            this.layoutControl1.TabIndex = 8;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // comboBoxEdit_languages
            // 
            this.comboBoxEdit_languages.Location = new System.Drawing.Point(352, 282);
            this.comboBoxEdit_languages.MenuManager = this.ribbon;
            this.comboBoxEdit_languages.Name = "comboBoxEdit_languages";
            this.comboBoxEdit_languages.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_languages.Size = new System.Drawing.Size(211, 20);
            this.comboBoxEdit_languages.StyleController = this.layoutControl1;
            this.comboBoxEdit_languages.TabIndex = 9;
            // 
            // pictureEdit_signature
            // 
            this.pictureEdit_signature.Location = new System.Drawing.Point(77, 12);
            this.pictureEdit_signature.MenuManager = this.ribbon;
            this.pictureEdit_signature.Name = "pictureEdit_signature";
            this.pictureEdit_signature.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit_signature.Size = new System.Drawing.Size(486, 122);
            this.pictureEdit_signature.StyleController = this.layoutControl1;
            this.pictureEdit_signature.TabIndex = 8;
            this.pictureEdit_signature.EditValueChanged += new System.EventHandler(this.pictureEdit_signature_EditValueChanged);
            this.pictureEdit_signature.Click += new System.EventHandler(this.pictureEdit_signature_Click);
            // 
            // comboBox_uom
            // 
            this.comboBox_uom.FormattingEnabled = true;
            this.comboBox_uom.Location = new System.Drawing.Point(77, 282);
            this.comboBox_uom.Name = "comboBox_uom";
            this.comboBox_uom.Size = new System.Drawing.Size(206, 21);
            this.comboBox_uom.TabIndex = 7;
            this.comboBox_uom.Visible = false;
            // 
            // comboBoxEdit_currency
            // 
            this.comboBoxEdit_currency.Location = new System.Drawing.Point(77, 258);
            this.comboBoxEdit_currency.MenuManager = this.ribbon;
            this.comboBoxEdit_currency.Name = "comboBoxEdit_currency";
            this.comboBoxEdit_currency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_currency.Size = new System.Drawing.Size(486, 20);
            this.comboBoxEdit_currency.StyleController = this.layoutControl1;
            this.comboBoxEdit_currency.TabIndex = 6;
            // 
            // textEdit_mobile
            // 
            this.textEdit_mobile.Location = new System.Drawing.Point(77, 234);
            this.textEdit_mobile.MenuManager = this.ribbon;
            this.textEdit_mobile.Name = "textEdit_mobile";
            this.textEdit_mobile.Size = new System.Drawing.Size(486, 20);
            this.textEdit_mobile.StyleController = this.layoutControl1;
            this.textEdit_mobile.TabIndex = 5;
            this.textEdit_mobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit_mobile_KeyDown);
            // 
            // textEdit_phone
            // 
            this.textEdit_phone.Location = new System.Drawing.Point(77, 210);
            this.textEdit_phone.MenuManager = this.ribbon;
            this.textEdit_phone.Name = "textEdit_phone";
            this.textEdit_phone.Size = new System.Drawing.Size(486, 20);
            this.textEdit_phone.StyleController = this.layoutControl1;
            this.textEdit_phone.TabIndex = 4;
            // 
            // textEdit_email
            // 
            this.textEdit_email.Location = new System.Drawing.Point(77, 186);
            this.textEdit_email.MenuManager = this.ribbon;
            this.textEdit_email.Name = "textEdit_email";
            this.textEdit_email.Size = new System.Drawing.Size(486, 20);
            this.textEdit_email.StyleController = this.layoutControl1;
            this.textEdit_email.TabIndex = 3;
            // 
            // textEdit_address
            // 
            this.textEdit_address.Location = new System.Drawing.Point(77, 162);
            this.textEdit_address.MenuManager = this.ribbon;
            this.textEdit_address.Name = "textEdit_address";
            this.textEdit_address.Size = new System.Drawing.Size(486, 20);
            this.textEdit_address.StyleController = this.layoutControl1;
            this.textEdit_address.TabIndex = 2;
            // 
            // textEdit_name
            // 
            this.textEdit_name.Location = new System.Drawing.Point(77, 138);
            this.textEdit_name.MenuManager = this.ribbon;
            this.textEdit_name.Name = "textEdit_name";
            this.textEdit_name.Size = new System.Drawing.Size(486, 20);
            this.textEdit_name.StyleController = this.layoutControl1;
            this.textEdit_name.TabIndex = 1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_name,
            this.layoutControlItem_address,
            this.layoutControlItem_email,
            this.layoutControlItem_phone,
            this.layoutControlItem_mobile,
            this.layoutControlItem_currencey,
            this.layoutControlItem_uom,
            this.layoutControlItem_signature,
            this.layoutControlItem_Language});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(575, 315);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem_name
            // 
            this.layoutControlItem_name.Control = this.textEdit_name;
            this.layoutControlItem_name.Location = new System.Drawing.Point(0, 126);
            this.layoutControlItem_name.Name = "layoutControlItem_name";
            this.layoutControlItem_name.Size = new System.Drawing.Size(555, 24);
            this.layoutControlItem_name.Text = "Name";
            this.layoutControlItem_name.TextSize = new System.Drawing.Size(62, 13);
            // 
            // layoutControlItem_address
            // 
            this.layoutControlItem_address.Control = this.textEdit_address;
            this.layoutControlItem_address.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem_address.Name = "layoutControlItem_address";
            this.layoutControlItem_address.Size = new System.Drawing.Size(555, 24);
            this.layoutControlItem_address.Text = "Address";
            this.layoutControlItem_address.TextSize = new System.Drawing.Size(62, 13);
            // 
            // layoutControlItem_email
            // 
            this.layoutControlItem_email.Control = this.textEdit_email;
            this.layoutControlItem_email.Location = new System.Drawing.Point(0, 174);
            this.layoutControlItem_email.Name = "layoutControlItem_email";
            this.layoutControlItem_email.Size = new System.Drawing.Size(555, 24);
            this.layoutControlItem_email.Text = "Email";
            this.layoutControlItem_email.TextSize = new System.Drawing.Size(62, 13);
            // 
            // layoutControlItem_phone
            // 
            this.layoutControlItem_phone.Control = this.textEdit_phone;
            this.layoutControlItem_phone.Location = new System.Drawing.Point(0, 198);
            this.layoutControlItem_phone.Name = "layoutControlItem_phone";
            this.layoutControlItem_phone.Size = new System.Drawing.Size(555, 24);
            this.layoutControlItem_phone.Text = "Phone";
            this.layoutControlItem_phone.TextSize = new System.Drawing.Size(62, 13);
            // 
            // layoutControlItem_mobile
            // 
            this.layoutControlItem_mobile.Control = this.textEdit_mobile;
            this.layoutControlItem_mobile.Location = new System.Drawing.Point(0, 222);
            this.layoutControlItem_mobile.Name = "layoutControlItem_mobile";
            this.layoutControlItem_mobile.Size = new System.Drawing.Size(555, 24);
            this.layoutControlItem_mobile.Text = "Mobile";
            this.layoutControlItem_mobile.TextSize = new System.Drawing.Size(62, 13);
            // 
            // layoutControlItem_currencey
            // 
            this.layoutControlItem_currencey.Control = this.comboBoxEdit_currency;
            this.layoutControlItem_currencey.Location = new System.Drawing.Point(0, 246);
            this.layoutControlItem_currencey.Name = "layoutControlItem_currencey";
            this.layoutControlItem_currencey.Size = new System.Drawing.Size(555, 24);
            this.layoutControlItem_currencey.Text = "Currency";
            this.layoutControlItem_currencey.TextSize = new System.Drawing.Size(62, 13);
            // 
            // layoutControlItem_uom
            // 
            this.layoutControlItem_uom.Control = this.comboBox_uom;
            this.layoutControlItem_uom.Location = new System.Drawing.Point(0, 270);
            this.layoutControlItem_uom.Name = "layoutControlItem_uom";
            this.layoutControlItem_uom.Size = new System.Drawing.Size(275, 25);
            this.layoutControlItem_uom.Text = "UOM (Toner)";
            this.layoutControlItem_uom.TextSize = new System.Drawing.Size(62, 13);
            this.layoutControlItem_uom.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem_signature
            // 
            this.layoutControlItem_signature.Control = this.pictureEdit_signature;
            this.layoutControlItem_signature.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_signature.Name = "layoutControlItem_signature";
            this.layoutControlItem_signature.Size = new System.Drawing.Size(555, 126);
            this.layoutControlItem_signature.Text = "Signature";
            this.layoutControlItem_signature.TextSize = new System.Drawing.Size(62, 13);
            // 
            // layoutControlItem_Language
            // 
            this.layoutControlItem_Language.Control = this.comboBoxEdit_languages;
            this.layoutControlItem_Language.Location = new System.Drawing.Point(275, 270);
            this.layoutControlItem_Language.Name = "layoutControlItem_Language";
            this.layoutControlItem_Language.Size = new System.Drawing.Size(280, 25);
            this.layoutControlItem_Language.Text = "Language";
            this.layoutControlItem_Language.TextSize = new System.Drawing.Size(62, 13);
            // 
            // CompanyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 468);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "CompanyForm";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "General Setup";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CompanyForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CompanyForm_FormClosed);
            this.Load += new System.EventHandler(this.CompanyForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CompanyForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_languages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_signature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_currency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_mobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_phone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_address)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_email)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_phone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_mobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_currencey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_uom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_signature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Language)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_operations;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_save;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_exit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_exit;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem skinRibbonGalleryBarItem_skin;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraEditors.TextEdit textEdit_mobile;
        private DevExpress.XtraEditors.TextEdit textEdit_phone;
        private DevExpress.XtraEditors.TextEdit textEdit_email;
        private DevExpress.XtraEditors.TextEdit textEdit_address;
        private DevExpress.XtraEditors.TextEdit textEdit_name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_address;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_email;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_phone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_mobile;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_currency;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_currencey;
        private System.Windows.Forms.ComboBox comboBox_uom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_uom;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_signature;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_signature;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_languages;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Language;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
