namespace WELTETOR.GUI
{
    partial class EntryUSerForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryUSerForm));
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
            this.checkBox_is_active = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEdit_role = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_address = new DevExpress.XtraEditors.TextEdit();
            this.textBox_user_code = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Password = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_email = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_region = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_country = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_phone = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_mobile = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_user_name = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem_user_name = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_mobiler = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_country = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_region = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_email = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_password = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_user_code = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_phone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_address = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_role = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.label_user_id = new System.Windows.Forms.Label();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox_is_active.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_role.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_user_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Password.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_region.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_country.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_phone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_mobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_user_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_user_name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_mobiler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_country)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_region)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_email)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_password)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_user_code)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_phone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_address)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_role)).BeginInit();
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
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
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
            this.barButtonItem_exit.ImageOptions.Image = global::WELTETOR.Properties.Resources.cancel_16x166;
            this.barButtonItem_exit.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.cancel_32x327;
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
            this.ribbonPageGroup_exit.ItemLinks.Add(this.barButtonItem_exit, true);
            this.ribbonPageGroup_exit.Name = "ribbonPageGroup_exit";
            // 
            // ribbonPageGroup_operations
            // 
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_save);
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_save_close);
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_save_new);
            this.ribbonPageGroup_operations.Name = "ribbonPageGroup_operations";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 417);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(575, 31);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.checkBox_is_active);
            this.layoutControl1.Controls.Add(this.comboBoxEdit_role);
            this.layoutControl1.Controls.Add(this.textEdit_address);
            this.layoutControl1.Controls.Add(this.textBox_user_code);
            this.layoutControl1.Controls.Add(this.textEdit_Password);
            this.layoutControl1.Controls.Add(this.textEdit_email);
            this.layoutControl1.Controls.Add(this.textEdit_region);
            this.layoutControl1.Controls.Add(this.textEdit_country);
            this.layoutControl1.Controls.Add(this.textEdit_phone);
            this.layoutControl1.Controls.Add(this.textEdit_mobile);
            this.layoutControl1.Controls.Add(this.textEdit_user_name);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 122);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(575, 295);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // checkBox_is_active
            // 
            this.checkBox_is_active.Location = new System.Drawing.Point(12, 252);
            this.checkBox_is_active.MenuManager = this.ribbon;
            this.checkBox_is_active.Name = "checkBox_is_active";
            this.checkBox_is_active.Properties.Caption = "Active";
            this.checkBox_is_active.Size = new System.Drawing.Size(273, 19);
            this.checkBox_is_active.StyleController = this.layoutControl1;
            this.checkBox_is_active.TabIndex = 14;
            // 
            // comboBoxEdit_role
            // 
            this.comboBoxEdit_role.Location = new System.Drawing.Point(81, 228);
            this.comboBoxEdit_role.MenuManager = this.ribbon;
            this.comboBoxEdit_role.Name = "comboBoxEdit_role";
            this.comboBoxEdit_role.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_role.Size = new System.Drawing.Size(482, 20);
            this.comboBoxEdit_role.StyleController = this.layoutControl1;
            this.comboBoxEdit_role.TabIndex = 12;
            // 
            // textEdit_address
            // 
            this.textEdit_address.Location = new System.Drawing.Point(81, 180);
            this.textEdit_address.MenuManager = this.ribbon;
            this.textEdit_address.Name = "textEdit_address";
            this.textEdit_address.Size = new System.Drawing.Size(482, 20);
            this.textEdit_address.StyleController = this.layoutControl1;
            this.textEdit_address.TabIndex = 11;
            // 
            // textBox_user_code
            // 
            this.textBox_user_code.Location = new System.Drawing.Point(81, 12);
            this.textBox_user_code.MenuManager = this.ribbon;
            this.textBox_user_code.Name = "textBox_user_code";
            this.textBox_user_code.Size = new System.Drawing.Size(482, 20);
            this.textBox_user_code.StyleController = this.layoutControl1;
            this.textBox_user_code.TabIndex = 1;
            // 
            // textEdit_Password
            // 
            this.textEdit_Password.Location = new System.Drawing.Point(81, 60);
            this.textEdit_Password.MenuManager = this.ribbon;
            this.textEdit_Password.Name = "textEdit_Password";
            this.textEdit_Password.Properties.PasswordChar = '*';
            this.textEdit_Password.Size = new System.Drawing.Size(482, 20);
            this.textEdit_Password.StyleController = this.layoutControl1;
            this.textEdit_Password.TabIndex = 3;
            // 
            // textEdit_email
            // 
            this.textEdit_email.Location = new System.Drawing.Point(81, 132);
            this.textEdit_email.MenuManager = this.ribbon;
            this.textEdit_email.Name = "textEdit_email";
            this.textEdit_email.Size = new System.Drawing.Size(482, 20);
            this.textEdit_email.StyleController = this.layoutControl1;
            this.textEdit_email.TabIndex = 6;
            // 
            // textEdit_region
            // 
            this.textEdit_region.Location = new System.Drawing.Point(81, 204);
            this.textEdit_region.MenuManager = this.ribbon;
            this.textEdit_region.Name = "textEdit_region";
            this.textEdit_region.Size = new System.Drawing.Size(482, 20);
            this.textEdit_region.StyleController = this.layoutControl1;
            this.textEdit_region.TabIndex = 8;
            // 
            // textEdit_country
            // 
            this.textEdit_country.Location = new System.Drawing.Point(81, 156);
            this.textEdit_country.MenuManager = this.ribbon;
            this.textEdit_country.Name = "textEdit_country";
            this.textEdit_country.Size = new System.Drawing.Size(482, 20);
            this.textEdit_country.StyleController = this.layoutControl1;
            this.textEdit_country.TabIndex = 7;
            // 
            // textEdit_phone
            // 
            this.textEdit_phone.Location = new System.Drawing.Point(81, 108);
            this.textEdit_phone.MenuManager = this.ribbon;
            this.textEdit_phone.Name = "textEdit_phone";
            this.textEdit_phone.Size = new System.Drawing.Size(482, 20);
            this.textEdit_phone.StyleController = this.layoutControl1;
            this.textEdit_phone.TabIndex = 5;
            // 
            // textEdit_mobile
            // 
            this.textEdit_mobile.Location = new System.Drawing.Point(81, 84);
            this.textEdit_mobile.MenuManager = this.ribbon;
            this.textEdit_mobile.Name = "textEdit_mobile";
            this.textEdit_mobile.Size = new System.Drawing.Size(482, 20);
            this.textEdit_mobile.StyleController = this.layoutControl1;
            this.textEdit_mobile.TabIndex = 4;
            // 
            // textEdit_user_name
            // 
            this.textEdit_user_name.Location = new System.Drawing.Point(81, 36);
            this.textEdit_user_name.MenuManager = this.ribbon;
            this.textEdit_user_name.Name = "textEdit_user_name";
            this.textEdit_user_name.Size = new System.Drawing.Size(482, 20);
            this.textEdit_user_name.StyleController = this.layoutControl1;
            this.textEdit_user_name.TabIndex = 2;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem_user_name,
            this.layoutControlItem_mobiler,
            this.layoutControlItem_country,
            this.layoutControlItem_region,
            this.layoutControlItem_email,
            this.layoutControlItem_password,
            this.layoutControlItem_user_code,
            this.layoutControlItem_phone,
            this.layoutControlItem_address,
            this.layoutControlItem_role,
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(575, 295);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(277, 240);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(278, 35);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem_user_name
            // 
            this.layoutControlItem_user_name.Control = this.textEdit_user_name;
            this.layoutControlItem_user_name.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem_user_name.Name = "layoutControlItem_user_name";
            this.layoutControlItem_user_name.Size = new System.Drawing.Size(555, 24);
            this.layoutControlItem_user_name.Text = "User Name";
            this.layoutControlItem_user_name.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem_mobiler
            // 
            this.layoutControlItem_mobiler.Control = this.textEdit_mobile;
            this.layoutControlItem_mobiler.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem_mobiler.Name = "layoutControlItem_mobiler";
            this.layoutControlItem_mobiler.Size = new System.Drawing.Size(555, 24);
            this.layoutControlItem_mobiler.Text = "Mobile";
            this.layoutControlItem_mobiler.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem_country
            // 
            this.layoutControlItem_country.Control = this.textEdit_country;
            this.layoutControlItem_country.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem_country.Name = "layoutControlItem_country";
            this.layoutControlItem_country.Size = new System.Drawing.Size(555, 24);
            this.layoutControlItem_country.Text = "Country";
            this.layoutControlItem_country.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem_region
            // 
            this.layoutControlItem_region.Control = this.textEdit_region;
            this.layoutControlItem_region.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem_region.Name = "layoutControlItem_region";
            this.layoutControlItem_region.Size = new System.Drawing.Size(555, 24);
            this.layoutControlItem_region.Text = "Region";
            this.layoutControlItem_region.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem_email
            // 
            this.layoutControlItem_email.Control = this.textEdit_email;
            this.layoutControlItem_email.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem_email.Name = "layoutControlItem_email";
            this.layoutControlItem_email.Size = new System.Drawing.Size(555, 24);
            this.layoutControlItem_email.Text = "Email Address";
            this.layoutControlItem_email.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem_password
            // 
            this.layoutControlItem_password.Control = this.textEdit_Password;
            this.layoutControlItem_password.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem_password.Name = "layoutControlItem_password";
            this.layoutControlItem_password.Size = new System.Drawing.Size(555, 24);
            this.layoutControlItem_password.Text = "Password";
            this.layoutControlItem_password.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem_user_code
            // 
            this.layoutControlItem_user_code.Control = this.textBox_user_code;
            this.layoutControlItem_user_code.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_user_code.Name = "layoutControlItem_user_code";
            this.layoutControlItem_user_code.Size = new System.Drawing.Size(555, 24);
            this.layoutControlItem_user_code.Text = "User Code";
            this.layoutControlItem_user_code.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem_phone
            // 
            this.layoutControlItem_phone.Control = this.textEdit_phone;
            this.layoutControlItem_phone.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem_phone.Name = "layoutControlItem_phone";
            this.layoutControlItem_phone.Size = new System.Drawing.Size(555, 24);
            this.layoutControlItem_phone.Text = "Phone";
            this.layoutControlItem_phone.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem_address
            // 
            this.layoutControlItem_address.Control = this.textEdit_address;
            this.layoutControlItem_address.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem_address.Name = "layoutControlItem_address";
            this.layoutControlItem_address.Size = new System.Drawing.Size(555, 24);
            this.layoutControlItem_address.Text = "address";
            this.layoutControlItem_address.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem_role
            // 
            this.layoutControlItem_role.Control = this.comboBoxEdit_role;
            this.layoutControlItem_role.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem_role.Name = "layoutControlItem_role";
            this.layoutControlItem_role.Size = new System.Drawing.Size(555, 24);
            this.layoutControlItem_role.Text = "Role";
            this.layoutControlItem_role.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.checkBox_is_active;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(277, 35);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // label_user_id
            // 
            this.label_user_id.AutoSize = true;
            this.label_user_id.Location = new System.Drawing.Point(346, 76);
            this.label_user_id.Name = "label_user_id";
            this.label_user_id.Size = new System.Drawing.Size(13, 13);
            this.label_user_id.TabIndex = 5;
            this.label_user_id.Text = "0";
            this.label_user_id.Visible = false;
            // 
            // EntryUSerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 448);
            this.Controls.Add(this.label_user_id);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "EntryUSerForm";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "User";
            this.Load += new System.EventHandler(this.EntryUSerForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EntryUSerForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkBox_is_active.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_role.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_user_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Password.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_region.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_phone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_mobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_user_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_user_name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_mobiler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_country)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_region)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_email)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_password)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_user_code)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_phone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_address)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_role)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_operations;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_save;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_save_close;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_save_new;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_email;
        private DevExpress.XtraEditors.TextEdit textEdit_region;
        private DevExpress.XtraEditors.TextEdit textEdit_country;
        private DevExpress.XtraEditors.TextEdit textEdit_phone;
        private DevExpress.XtraEditors.TextEdit textEdit_mobile;
        private DevExpress.XtraEditors.TextEdit textEdit_user_name;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_user_name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_mobiler;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_phone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_country;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_region;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_email;
        private DevExpress.XtraEditors.TextEdit textEdit_Password;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_password;
        private DevExpress.XtraEditors.TextEdit textBox_user_code;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_user_code;
        private System.Windows.Forms.Label label_user_id;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_exit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_exit;
        private DevExpress.XtraEditors.TextEdit textEdit_address;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_address;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_role;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_role;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.CheckEdit checkBox_is_active;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
