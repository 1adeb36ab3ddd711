namespace WELTETOR.GUI
{
    partial class EntryCustomerForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryCustomerForm));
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
            this.textEdit_insurance_contact_number = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_insurance_contact_name = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_insurance_address = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_insurance_name = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_custom_identifier = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_policy_number = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_vin_number = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_year = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_license_plate = new DevExpress.XtraEditors.TextEdit();
            this.textBox_car_model = new System.Windows.Forms.TextBox();
            this.textBox_car_manufacturer = new System.Windows.Forms.TextBox();
            this.textBox_pobox = new System.Windows.Forms.TextBox();
            this.textBox_country = new System.Windows.Forms.TextBox();
            this.textEdit_address2 = new System.Windows.Forms.TextBox();
            this.textEdit_city = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_address1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_owner = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_company_name = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_email_address = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_website = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_phone_number = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_fax = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_state = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_zip_code = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_manager = new DevExpress.XtraEditors.TextEdit();
            this.textBox_contact_name = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_contact_name = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_manager = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_zipcode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_state = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_fax = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_website = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_email_address = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_company_name = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_owner = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_phone_numbers = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_city = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_address1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_address2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_country = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_pobox = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_car_manufacture = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Car_model = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_license_plate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_policy_number = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_custom_identifer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_vin_number = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_year = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_insurance_name = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_insurance_address = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_insurance_contact_name = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_insurance_contact_number = new DevExpress.XtraLayout.LayoutControlItem();
            this.label_customer_id = new System.Windows.Forms.Label();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_insurance_contact_number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_insurance_contact_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_insurance_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_insurance_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_custom_identifier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_policy_number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_vin_number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_year.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_license_plate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_city.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_address1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_owner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_email_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_website.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_phone_number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_fax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_state.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_zip_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_manager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_contact_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_contact_name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_manager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_zipcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_state)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_fax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_website)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_email_address)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_company_name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_owner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_phone_numbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_city)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_address1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_address2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_country)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_pobox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_car_manufacture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Car_model)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_license_plate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_policy_number)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_custom_identifer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_vin_number)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_year)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_insurance_name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_insurance_address)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_insurance_contact_name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_insurance_contact_number)).BeginInit();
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
            this.ribbon.Size = new System.Drawing.Size(792, 122);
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
            this.barButtonItem_exit.ImageOptions.Image = global::WELTETOR.Properties.Resources.cancel_16x1610;
            this.barButtonItem_exit.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.cancel_32x3210;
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
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 483);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(792, 31);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.textEdit_insurance_contact_number);
            this.layoutControl1.Controls.Add(this.textEdit_insurance_contact_name);
            this.layoutControl1.Controls.Add(this.textEdit_insurance_address);
            this.layoutControl1.Controls.Add(this.textEdit_insurance_name);
            this.layoutControl1.Controls.Add(this.textEdit_custom_identifier);
            this.layoutControl1.Controls.Add(this.textEdit_policy_number);
            this.layoutControl1.Controls.Add(this.textEdit_vin_number);
            this.layoutControl1.Controls.Add(this.textEdit_year);
            this.layoutControl1.Controls.Add(this.textEdit_license_plate);
            this.layoutControl1.Controls.Add(this.textBox_car_model);
            this.layoutControl1.Controls.Add(this.textBox_car_manufacturer);
            this.layoutControl1.Controls.Add(this.textBox_pobox);
            this.layoutControl1.Controls.Add(this.textBox_country);
            this.layoutControl1.Controls.Add(this.textEdit_address2);
            this.layoutControl1.Controls.Add(this.textEdit_city);
            this.layoutControl1.Controls.Add(this.textEdit_address1);
            this.layoutControl1.Controls.Add(this.textEdit_owner);
            this.layoutControl1.Controls.Add(this.textEdit_company_name);
            this.layoutControl1.Controls.Add(this.textEdit_email_address);
            this.layoutControl1.Controls.Add(this.textEdit_website);
            this.layoutControl1.Controls.Add(this.textEdit_phone_number);
            this.layoutControl1.Controls.Add(this.textEdit_fax);
            this.layoutControl1.Controls.Add(this.textEdit_state);
            this.layoutControl1.Controls.Add(this.textEdit_zip_code);
            this.layoutControl1.Controls.Add(this.textEdit_manager);
            this.layoutControl1.Controls.Add(this.textBox_contact_name);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 122);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(792, 361);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // textEdit_insurance_contact_number
            // 
            this.textEdit_insurance_contact_number.Location = new System.Drawing.Point(528, 324);
            this.textEdit_insurance_contact_number.MenuManager = this.ribbon;
            this.textEdit_insurance_contact_number.Name = "textEdit_insurance_contact_number";
            this.textEdit_insurance_contact_number.Size = new System.Drawing.Size(252, 20);
            this.textEdit_insurance_contact_number.StyleController = this.layoutControl1;
            this.textEdit_insurance_contact_number.TabIndex = 26;
            // 
            // textEdit_insurance_contact_name
            // 
            this.textEdit_insurance_contact_name.Location = new System.Drawing.Point(142, 324);
            this.textEdit_insurance_contact_name.MenuManager = this.ribbon;
            this.textEdit_insurance_contact_name.Name = "textEdit_insurance_contact_name";
            this.textEdit_insurance_contact_name.Size = new System.Drawing.Size(252, 20);
            this.textEdit_insurance_contact_name.StyleController = this.layoutControl1;
            this.textEdit_insurance_contact_name.TabIndex = 25;
            // 
            // textEdit_insurance_address
            // 
            this.textEdit_insurance_address.Location = new System.Drawing.Point(528, 300);
            this.textEdit_insurance_address.MenuManager = this.ribbon;
            this.textEdit_insurance_address.Name = "textEdit_insurance_address";
            this.textEdit_insurance_address.Size = new System.Drawing.Size(252, 20);
            this.textEdit_insurance_address.StyleController = this.layoutControl1;
            this.textEdit_insurance_address.TabIndex = 24;
            // 
            // textEdit_insurance_name
            // 
            this.textEdit_insurance_name.Location = new System.Drawing.Point(142, 300);
            this.textEdit_insurance_name.MenuManager = this.ribbon;
            this.textEdit_insurance_name.Name = "textEdit_insurance_name";
            this.textEdit_insurance_name.Size = new System.Drawing.Size(252, 20);
            this.textEdit_insurance_name.StyleController = this.layoutControl1;
            this.textEdit_insurance_name.TabIndex = 23;
            // 
            // textEdit_custom_identifier
            // 
            this.textEdit_custom_identifier.Location = new System.Drawing.Point(528, 276);
            this.textEdit_custom_identifier.MenuManager = this.ribbon;
            this.textEdit_custom_identifier.Name = "textEdit_custom_identifier";
            this.textEdit_custom_identifier.Size = new System.Drawing.Size(252, 20);
            this.textEdit_custom_identifier.StyleController = this.layoutControl1;
            this.textEdit_custom_identifier.TabIndex = 22;
            // 
            // textEdit_policy_number
            // 
            this.textEdit_policy_number.Location = new System.Drawing.Point(142, 252);
            this.textEdit_policy_number.MenuManager = this.ribbon;
            this.textEdit_policy_number.Name = "textEdit_policy_number";
            this.textEdit_policy_number.Size = new System.Drawing.Size(252, 20);
            this.textEdit_policy_number.StyleController = this.layoutControl1;
            this.textEdit_policy_number.TabIndex = 19;
            // 
            // textEdit_vin_number
            // 
            this.textEdit_vin_number.Location = new System.Drawing.Point(528, 252);
            this.textEdit_vin_number.MenuManager = this.ribbon;
            this.textEdit_vin_number.Name = "textEdit_vin_number";
            this.textEdit_vin_number.Size = new System.Drawing.Size(252, 20);
            this.textEdit_vin_number.StyleController = this.layoutControl1;
            this.textEdit_vin_number.TabIndex = 20;
            // 
            // textEdit_year
            // 
            this.textEdit_year.Location = new System.Drawing.Point(142, 276);
            this.textEdit_year.MenuManager = this.ribbon;
            this.textEdit_year.Name = "textEdit_year";
            this.textEdit_year.Size = new System.Drawing.Size(252, 20);
            this.textEdit_year.StyleController = this.layoutControl1;
            this.textEdit_year.TabIndex = 21;
            // 
            // textEdit_license_plate
            // 
            this.textEdit_license_plate.Location = new System.Drawing.Point(528, 228);
            this.textEdit_license_plate.MenuManager = this.ribbon;
            this.textEdit_license_plate.Name = "textEdit_license_plate";
            this.textEdit_license_plate.Size = new System.Drawing.Size(252, 20);
            this.textEdit_license_plate.StyleController = this.layoutControl1;
            this.textEdit_license_plate.TabIndex = 18;
            // 
            // textBox_car_model
            // 
            this.textBox_car_model.Location = new System.Drawing.Point(142, 228);
            this.textBox_car_model.Name = "textBox_car_model";
            this.textBox_car_model.Size = new System.Drawing.Size(252, 20);
            this.textBox_car_model.TabIndex = 17;
            // 
            // textBox_car_manufacturer
            // 
            this.textBox_car_manufacturer.Location = new System.Drawing.Point(528, 204);
            this.textBox_car_manufacturer.Name = "textBox_car_manufacturer";
            this.textBox_car_manufacturer.Size = new System.Drawing.Size(252, 20);
            this.textBox_car_manufacturer.TabIndex = 16;
            // 
            // textBox_pobox
            // 
            this.textBox_pobox.Location = new System.Drawing.Point(142, 204);
            this.textBox_pobox.Name = "textBox_pobox";
            this.textBox_pobox.Size = new System.Drawing.Size(252, 20);
            this.textBox_pobox.TabIndex = 15;
            // 
            // textBox_country
            // 
            this.textBox_country.Location = new System.Drawing.Point(528, 156);
            this.textBox_country.Name = "textBox_country";
            this.textBox_country.Size = new System.Drawing.Size(252, 20);
            this.textBox_country.TabIndex = 12;
            // 
            // textEdit_address2
            // 
            this.textEdit_address2.Location = new System.Drawing.Point(528, 180);
            this.textEdit_address2.Name = "textEdit_address2";
            this.textEdit_address2.Size = new System.Drawing.Size(252, 20);
            this.textEdit_address2.TabIndex = 14;
            // 
            // textEdit_city
            // 
            this.textEdit_city.Location = new System.Drawing.Point(528, 132);
            this.textEdit_city.MenuManager = this.ribbon;
            this.textEdit_city.Name = "textEdit_city";
            this.textEdit_city.Size = new System.Drawing.Size(252, 20);
            this.textEdit_city.StyleController = this.layoutControl1;
            this.textEdit_city.TabIndex = 10;
            // 
            // textEdit_address1
            // 
            this.textEdit_address1.Location = new System.Drawing.Point(142, 180);
            this.textEdit_address1.MenuManager = this.ribbon;
            this.textEdit_address1.Name = "textEdit_address1";
            this.textEdit_address1.Size = new System.Drawing.Size(252, 20);
            this.textEdit_address1.StyleController = this.layoutControl1;
            this.textEdit_address1.TabIndex = 13;
            // 
            // textEdit_owner
            // 
            this.textEdit_owner.Location = new System.Drawing.Point(528, 108);
            this.textEdit_owner.MenuManager = this.ribbon;
            this.textEdit_owner.Name = "textEdit_owner";
            this.textEdit_owner.Size = new System.Drawing.Size(252, 20);
            this.textEdit_owner.StyleController = this.layoutControl1;
            this.textEdit_owner.TabIndex = 8;
            // 
            // textEdit_company_name
            // 
            this.textEdit_company_name.Location = new System.Drawing.Point(528, 36);
            this.textEdit_company_name.MenuManager = this.ribbon;
            this.textEdit_company_name.Name = "textEdit_company_name";
            this.textEdit_company_name.Size = new System.Drawing.Size(252, 20);
            this.textEdit_company_name.StyleController = this.layoutControl1;
            this.textEdit_company_name.TabIndex = 3;
            // 
            // textEdit_email_address
            // 
            this.textEdit_email_address.Location = new System.Drawing.Point(528, 60);
            this.textEdit_email_address.MenuManager = this.ribbon;
            this.textEdit_email_address.Name = "textEdit_email_address";
            this.textEdit_email_address.Size = new System.Drawing.Size(252, 20);
            this.textEdit_email_address.StyleController = this.layoutControl1;
            this.textEdit_email_address.TabIndex = 5;
            // 
            // textEdit_website
            // 
            this.textEdit_website.Location = new System.Drawing.Point(142, 60);
            this.textEdit_website.MenuManager = this.ribbon;
            this.textEdit_website.Name = "textEdit_website";
            this.textEdit_website.Size = new System.Drawing.Size(252, 20);
            this.textEdit_website.StyleController = this.layoutControl1;
            this.textEdit_website.TabIndex = 4;
            // 
            // textEdit_phone_number
            // 
            this.textEdit_phone_number.Location = new System.Drawing.Point(142, 84);
            this.textEdit_phone_number.MenuManager = this.ribbon;
            this.textEdit_phone_number.Name = "textEdit_phone_number";
            this.textEdit_phone_number.Size = new System.Drawing.Size(638, 20);
            this.textEdit_phone_number.StyleController = this.layoutControl1;
            this.textEdit_phone_number.TabIndex = 6;
            // 
            // textEdit_fax
            // 
            this.textEdit_fax.Location = new System.Drawing.Point(142, 108);
            this.textEdit_fax.MenuManager = this.ribbon;
            this.textEdit_fax.Name = "textEdit_fax";
            this.textEdit_fax.Size = new System.Drawing.Size(252, 20);
            this.textEdit_fax.StyleController = this.layoutControl1;
            this.textEdit_fax.TabIndex = 7;
            // 
            // textEdit_state
            // 
            this.textEdit_state.Location = new System.Drawing.Point(142, 156);
            this.textEdit_state.MenuManager = this.ribbon;
            this.textEdit_state.Name = "textEdit_state";
            this.textEdit_state.Size = new System.Drawing.Size(252, 20);
            this.textEdit_state.StyleController = this.layoutControl1;
            this.textEdit_state.TabIndex = 11;
            // 
            // textEdit_zip_code
            // 
            this.textEdit_zip_code.Location = new System.Drawing.Point(142, 132);
            this.textEdit_zip_code.MenuManager = this.ribbon;
            this.textEdit_zip_code.Name = "textEdit_zip_code";
            this.textEdit_zip_code.Size = new System.Drawing.Size(252, 20);
            this.textEdit_zip_code.StyleController = this.layoutControl1;
            this.textEdit_zip_code.TabIndex = 9;
            // 
            // textEdit_manager
            // 
            this.textEdit_manager.Location = new System.Drawing.Point(142, 36);
            this.textEdit_manager.MenuManager = this.ribbon;
            this.textEdit_manager.Name = "textEdit_manager";
            this.textEdit_manager.Size = new System.Drawing.Size(252, 20);
            this.textEdit_manager.StyleController = this.layoutControl1;
            this.textEdit_manager.TabIndex = 2;
            // 
            // textBox_contact_name
            // 
            this.textBox_contact_name.Location = new System.Drawing.Point(142, 12);
            this.textBox_contact_name.MenuManager = this.ribbon;
            this.textBox_contact_name.Name = "textBox_contact_name";
            this.textBox_contact_name.Size = new System.Drawing.Size(638, 20);
            this.textBox_contact_name.StyleController = this.layoutControl1;
            this.textBox_contact_name.TabIndex = 1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_contact_name,
            this.layoutControlItem_manager,
            this.layoutControlItem_zipcode,
            this.layoutControlItem_state,
            this.layoutControlItem_fax,
            this.layoutControlItem_website,
            this.layoutControlItem_email_address,
            this.layoutControlItem_company_name,
            this.layoutControlItem_owner,
            this.layoutControlItem_phone_numbers,
            this.layoutControlItem_city,
            this.layoutControlItem_address1,
            this.layoutControlItem_address2,
            this.layoutControlItem_country,
            this.layoutControlItem_pobox,
            this.layoutControlItem_car_manufacture,
            this.layoutControlItem_Car_model,
            this.layoutControlItem_license_plate,
            this.layoutControlItem_policy_number,
            this.layoutControlItem_custom_identifer,
            this.layoutControlItem_vin_number,
            this.layoutControlItem_year,
            this.layoutControlItem_insurance_name,
            this.layoutControlItem_insurance_address,
            this.layoutControlItem_insurance_contact_name,
            this.layoutControlItem_insurance_contact_number});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(792, 361);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem_contact_name
            // 
            this.layoutControlItem_contact_name.Control = this.textBox_contact_name;
            this.layoutControlItem_contact_name.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_contact_name.Name = "layoutControlItem_contact_name";
            this.layoutControlItem_contact_name.Size = new System.Drawing.Size(772, 24);
            this.layoutControlItem_contact_name.Text = "Contact Name";
            this.layoutControlItem_contact_name.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem_manager
            // 
            this.layoutControlItem_manager.Control = this.textEdit_manager;
            this.layoutControlItem_manager.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem_manager.Name = "layoutControlItem_manager";
            this.layoutControlItem_manager.Size = new System.Drawing.Size(386, 24);
            this.layoutControlItem_manager.Text = "Manager";
            this.layoutControlItem_manager.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem_zipcode
            // 
            this.layoutControlItem_zipcode.Control = this.textEdit_zip_code;
            this.layoutControlItem_zipcode.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem_zipcode.Name = "layoutControlItem_zipcode";
            this.layoutControlItem_zipcode.Size = new System.Drawing.Size(386, 24);
            this.layoutControlItem_zipcode.Text = "Zip Code";
            this.layoutControlItem_zipcode.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem_state
            // 
            this.layoutControlItem_state.Control = this.textEdit_state;
            this.layoutControlItem_state.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem_state.Name = "layoutControlItem_state";
            this.layoutControlItem_state.Size = new System.Drawing.Size(386, 24);
            this.layoutControlItem_state.Text = "State";
            this.layoutControlItem_state.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem_fax
            // 
            this.layoutControlItem_fax.Control = this.textEdit_fax;
            this.layoutControlItem_fax.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem_fax.Name = "layoutControlItem_fax";
            this.layoutControlItem_fax.Size = new System.Drawing.Size(386, 24);
            this.layoutControlItem_fax.Text = "Fax";
            this.layoutControlItem_fax.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem_website
            // 
            this.layoutControlItem_website.Control = this.textEdit_website;
            this.layoutControlItem_website.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem_website.Name = "layoutControlItem_website";
            this.layoutControlItem_website.Size = new System.Drawing.Size(386, 24);
            this.layoutControlItem_website.Text = "Website";
            this.layoutControlItem_website.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem_email_address
            // 
            this.layoutControlItem_email_address.Control = this.textEdit_email_address;
            this.layoutControlItem_email_address.Location = new System.Drawing.Point(386, 48);
            this.layoutControlItem_email_address.Name = "layoutControlItem_email_address";
            this.layoutControlItem_email_address.Size = new System.Drawing.Size(386, 24);
            this.layoutControlItem_email_address.Text = "Email Address";
            this.layoutControlItem_email_address.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem_company_name
            // 
            this.layoutControlItem_company_name.Control = this.textEdit_company_name;
            this.layoutControlItem_company_name.Location = new System.Drawing.Point(386, 24);
            this.layoutControlItem_company_name.Name = "layoutControlItem_company_name";
            this.layoutControlItem_company_name.Size = new System.Drawing.Size(386, 24);
            this.layoutControlItem_company_name.Text = "Company Name";
            this.layoutControlItem_company_name.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem_owner
            // 
            this.layoutControlItem_owner.Control = this.textEdit_owner;
            this.layoutControlItem_owner.Location = new System.Drawing.Point(386, 96);
            this.layoutControlItem_owner.Name = "layoutControlItem_owner";
            this.layoutControlItem_owner.Size = new System.Drawing.Size(386, 24);
            this.layoutControlItem_owner.Text = "Owner";
            this.layoutControlItem_owner.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem_phone_numbers
            // 
            this.layoutControlItem_phone_numbers.Control = this.textEdit_phone_number;
            this.layoutControlItem_phone_numbers.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem_phone_numbers.Name = "layoutControlItem_phone_numbers";
            this.layoutControlItem_phone_numbers.Size = new System.Drawing.Size(772, 24);
            this.layoutControlItem_phone_numbers.Text = "Phone Numbers";
            this.layoutControlItem_phone_numbers.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem_city
            // 
            this.layoutControlItem_city.Control = this.textEdit_city;
            this.layoutControlItem_city.Location = new System.Drawing.Point(386, 120);
            this.layoutControlItem_city.Name = "layoutControlItem_city";
            this.layoutControlItem_city.Size = new System.Drawing.Size(386, 24);
            this.layoutControlItem_city.Text = "City";
            this.layoutControlItem_city.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem_address1
            // 
            this.layoutControlItem_address1.Control = this.textEdit_address1;
            this.layoutControlItem_address1.CustomizationFormText = "Address";
            this.layoutControlItem_address1.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem_address1.Name = "layoutControlItem_address1";
            this.layoutControlItem_address1.Size = new System.Drawing.Size(386, 24);
            this.layoutControlItem_address1.Text = "Address1";
            this.layoutControlItem_address1.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem_address2
            // 
            this.layoutControlItem_address2.Control = this.textEdit_address2;
            this.layoutControlItem_address2.Location = new System.Drawing.Point(386, 168);
            this.layoutControlItem_address2.Name = "layoutControlItem_address2";
            this.layoutControlItem_address2.Size = new System.Drawing.Size(386, 24);
            this.layoutControlItem_address2.Text = "Address2";
            this.layoutControlItem_address2.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem_country
            // 
            this.layoutControlItem_country.Control = this.textBox_country;
            this.layoutControlItem_country.Location = new System.Drawing.Point(386, 144);
            this.layoutControlItem_country.Name = "layoutControlItem_country";
            this.layoutControlItem_country.Size = new System.Drawing.Size(386, 24);
            this.layoutControlItem_country.Text = "Country";
            this.layoutControlItem_country.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem_pobox
            // 
            this.layoutControlItem_pobox.Control = this.textBox_pobox;
            this.layoutControlItem_pobox.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem_pobox.Name = "layoutControlItem_pobox";
            this.layoutControlItem_pobox.Size = new System.Drawing.Size(386, 24);
            this.layoutControlItem_pobox.Text = "Pobox";
            this.layoutControlItem_pobox.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem_car_manufacture
            // 
            this.layoutControlItem_car_manufacture.Control = this.textBox_car_manufacturer;
            this.layoutControlItem_car_manufacture.Location = new System.Drawing.Point(386, 192);
            this.layoutControlItem_car_manufacture.Name = "layoutControlItem_car_manufacture";
            this.layoutControlItem_car_manufacture.Size = new System.Drawing.Size(386, 24);
            this.layoutControlItem_car_manufacture.Text = "Car Manufacturer";
            this.layoutControlItem_car_manufacture.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem_Car_model
            // 
            this.layoutControlItem_Car_model.Control = this.textBox_car_model;
            this.layoutControlItem_Car_model.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem_Car_model.Name = "layoutControlItem_Car_model";
            this.layoutControlItem_Car_model.Size = new System.Drawing.Size(386, 24);
            this.layoutControlItem_Car_model.Text = "Car Model";
            this.layoutControlItem_Car_model.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem_license_plate
            // 
            this.layoutControlItem_license_plate.Control = this.textEdit_license_plate;
            this.layoutControlItem_license_plate.Location = new System.Drawing.Point(386, 216);
            this.layoutControlItem_license_plate.Name = "layoutControlItem_license_plate";
            this.layoutControlItem_license_plate.Size = new System.Drawing.Size(386, 24);
            this.layoutControlItem_license_plate.Text = "License Plate";
            this.layoutControlItem_license_plate.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem_policy_number
            // 
            this.layoutControlItem_policy_number.Control = this.textEdit_policy_number;
            this.layoutControlItem_policy_number.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItem_policy_number.Name = "layoutControlItem_policy_number";
            this.layoutControlItem_policy_number.Size = new System.Drawing.Size(386, 24);
            this.layoutControlItem_policy_number.Text = "Policy Number";
            this.layoutControlItem_policy_number.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem_custom_identifer
            // 
            this.layoutControlItem_custom_identifer.Control = this.textEdit_custom_identifier;
            this.layoutControlItem_custom_identifer.Location = new System.Drawing.Point(386, 264);
            this.layoutControlItem_custom_identifer.Name = "layoutControlItem_custom_identifer";
            this.layoutControlItem_custom_identifer.Size = new System.Drawing.Size(386, 24);
            this.layoutControlItem_custom_identifer.Text = "Custom Identifier";
            this.layoutControlItem_custom_identifer.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem_vin_number
            // 
            this.layoutControlItem_vin_number.Control = this.textEdit_vin_number;
            this.layoutControlItem_vin_number.Location = new System.Drawing.Point(386, 240);
            this.layoutControlItem_vin_number.Name = "layoutControlItem_vin_number";
            this.layoutControlItem_vin_number.Size = new System.Drawing.Size(386, 24);
            this.layoutControlItem_vin_number.Text = "Vin Number";
            this.layoutControlItem_vin_number.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem_year
            // 
            this.layoutControlItem_year.Control = this.textEdit_year;
            this.layoutControlItem_year.Location = new System.Drawing.Point(0, 264);
            this.layoutControlItem_year.Name = "layoutControlItem_year";
            this.layoutControlItem_year.Size = new System.Drawing.Size(386, 24);
            this.layoutControlItem_year.Text = "Year";
            this.layoutControlItem_year.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem_insurance_name
            // 
            this.layoutControlItem_insurance_name.Control = this.textEdit_insurance_name;
            this.layoutControlItem_insurance_name.Location = new System.Drawing.Point(0, 288);
            this.layoutControlItem_insurance_name.Name = "layoutControlItem_insurance_name";
            this.layoutControlItem_insurance_name.Size = new System.Drawing.Size(386, 24);
            this.layoutControlItem_insurance_name.Text = "Insurance Name";
            this.layoutControlItem_insurance_name.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem_insurance_address
            // 
            this.layoutControlItem_insurance_address.Control = this.textEdit_insurance_address;
            this.layoutControlItem_insurance_address.Location = new System.Drawing.Point(386, 288);
            this.layoutControlItem_insurance_address.Name = "layoutControlItem_insurance_address";
            this.layoutControlItem_insurance_address.Size = new System.Drawing.Size(386, 24);
            this.layoutControlItem_insurance_address.Text = "Insurance Address";
            this.layoutControlItem_insurance_address.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem_insurance_contact_name
            // 
            this.layoutControlItem_insurance_contact_name.Control = this.textEdit_insurance_contact_name;
            this.layoutControlItem_insurance_contact_name.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItem_insurance_contact_name.Name = "layoutControlItem_insurance_contact_name";
            this.layoutControlItem_insurance_contact_name.Size = new System.Drawing.Size(386, 29);
            this.layoutControlItem_insurance_contact_name.Text = "Insurance Contact Name";
            this.layoutControlItem_insurance_contact_name.TextSize = new System.Drawing.Size(127, 13);
            // 
            // layoutControlItem_insurance_contact_number
            // 
            this.layoutControlItem_insurance_contact_number.Control = this.textEdit_insurance_contact_number;
            this.layoutControlItem_insurance_contact_number.Location = new System.Drawing.Point(386, 312);
            this.layoutControlItem_insurance_contact_number.Name = "layoutControlItem_insurance_contact_number";
            this.layoutControlItem_insurance_contact_number.Size = new System.Drawing.Size(386, 29);
            this.layoutControlItem_insurance_contact_number.Text = "Insurance Contact Number";
            this.layoutControlItem_insurance_contact_number.TextSize = new System.Drawing.Size(127, 13);
            // 
            // label_customer_id
            // 
            this.label_customer_id.AutoSize = true;
            this.label_customer_id.Location = new System.Drawing.Point(346, 76);
            this.label_customer_id.Name = "label_customer_id";
            this.label_customer_id.Size = new System.Drawing.Size(13, 13);
            this.label_customer_id.TabIndex = 5;
            this.label_customer_id.Text = "0";
            this.label_customer_id.Visible = false;
            // 
            // EntryCustomerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 514);
            this.Controls.Add(this.label_customer_id);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "EntryCustomerForm";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Customer";
            this.Load += new System.EventHandler(this.EntryCategoryForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EntryCategoryForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_insurance_contact_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_insurance_contact_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_insurance_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_insurance_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_custom_identifier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_policy_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_vin_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_year.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_license_plate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_city.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_address1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_owner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_email_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_website.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_phone_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_fax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_state.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_zip_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_manager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_contact_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_contact_name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_manager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_zipcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_state)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_fax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_website)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_email_address)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_company_name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_owner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_phone_numbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_city)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_address1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_address2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_country)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_pobox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_car_manufacture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Car_model)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_license_plate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_policy_number)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_custom_identifer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_vin_number)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_year)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_insurance_name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_insurance_address)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_insurance_contact_name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_insurance_contact_number)).EndInit();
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
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit textBox_contact_name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_contact_name;
        private System.Windows.Forms.Label label_customer_id;
        private DevExpress.XtraEditors.TextEdit textEdit_city;
        private DevExpress.XtraEditors.TextEdit textEdit_address1;
        private DevExpress.XtraEditors.TextEdit textEdit_owner;
        private DevExpress.XtraEditors.TextEdit textEdit_company_name;
        private DevExpress.XtraEditors.TextEdit textEdit_email_address;
        private DevExpress.XtraEditors.TextEdit textEdit_website;
        private DevExpress.XtraEditors.TextEdit textEdit_phone_number;
        private DevExpress.XtraEditors.TextEdit textEdit_fax;
        private DevExpress.XtraEditors.TextEdit textEdit_state;
        private DevExpress.XtraEditors.TextEdit textEdit_zip_code;
        private DevExpress.XtraEditors.TextEdit textEdit_manager;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_manager;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_zipcode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_state;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_fax;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_website;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_email_address;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_company_name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_owner;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_address1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_city;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_phone_numbers;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_exit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_exit;
        private DevExpress.XtraEditors.TextEdit textEdit_insurance_contact_number;
        private DevExpress.XtraEditors.TextEdit textEdit_insurance_contact_name;
        private DevExpress.XtraEditors.TextEdit textEdit_insurance_address;
        private DevExpress.XtraEditors.TextEdit textEdit_insurance_name;
        private DevExpress.XtraEditors.TextEdit textEdit_custom_identifier;
        private DevExpress.XtraEditors.TextEdit textEdit_policy_number;
        private DevExpress.XtraEditors.TextEdit textEdit_vin_number;
        private DevExpress.XtraEditors.TextEdit textEdit_year;
        private DevExpress.XtraEditors.TextEdit textEdit_license_plate;
        private System.Windows.Forms.TextBox textBox_car_model;
        private System.Windows.Forms.TextBox textBox_car_manufacturer;
        private System.Windows.Forms.TextBox textBox_pobox;
        private System.Windows.Forms.TextBox textBox_country;
        private System.Windows.Forms.TextBox textEdit_address2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_address2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_country;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_pobox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_car_manufacture;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Car_model;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_license_plate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_policy_number;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_custom_identifer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_vin_number;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_year;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_insurance_name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_insurance_address;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_insurance_contact_name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_insurance_contact_number;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
    }
}
