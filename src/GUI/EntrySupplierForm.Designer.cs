namespace WELTETOR.GUI
{
    partial class EntrySupplierForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntrySupplierForm));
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
            this.textEdit_terms = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_tax_number = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_city = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_country = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_pobox = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_company_name = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_email_address = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_website = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_phone_number = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_fax = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_region = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_zip_code = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_contact_number = new DevExpress.XtraEditors.TextEdit();
            this.textBox_contact_name = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_website = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_email_addrress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_pobox = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_country = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_city = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_phone_numbers = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_fax = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_zipcode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_region = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_tax_number = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_company_name = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_contact_name = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_contact_number = new DevExpress.XtraLayout.LayoutControlItem();
            this.label_supplier_id = new System.Windows.Forms.Label();
            this.xtraOpenFileDialog1 = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_terms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_tax_number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_city.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_country.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_pobox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_email_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_website.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_phone_number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_fax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_region.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_zip_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_contact_number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_contact_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_website)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_email_addrress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_pobox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_country)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_city)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_phone_numbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_fax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_zipcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_region)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_tax_number)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_company_name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_contact_name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_contact_number)).BeginInit();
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
            this.barButtonItem_exit.ImageOptions.Image = global::WELTETOR.Properties.Resources.cancel_16x165;
            this.barButtonItem_exit.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.cancel_32x326;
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
            this.ribbonPageGroup_exit.AllowTextClipping = false;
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
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 339);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(575, 31);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.textEdit_terms);
            this.layoutControl1.Controls.Add(this.textEdit_tax_number);
            this.layoutControl1.Controls.Add(this.textEdit_city);
            this.layoutControl1.Controls.Add(this.textEdit_country);
            this.layoutControl1.Controls.Add(this.textEdit_pobox);
            this.layoutControl1.Controls.Add(this.textEdit_company_name);
            this.layoutControl1.Controls.Add(this.textEdit_email_address);
            this.layoutControl1.Controls.Add(this.textEdit_website);
            this.layoutControl1.Controls.Add(this.textEdit_phone_number);
            this.layoutControl1.Controls.Add(this.textEdit_fax);
            this.layoutControl1.Controls.Add(this.textEdit_region);
            this.layoutControl1.Controls.Add(this.textEdit_zip_code);
            this.layoutControl1.Controls.Add(this.textEdit_contact_number);
            this.layoutControl1.Controls.Add(this.textBox_contact_name);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 122);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(575, 217);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // textEdit_terms
            // 
            this.textEdit_terms.Location = new System.Drawing.Point(92, 180);
            this.textEdit_terms.MenuManager = this.ribbon;
            this.textEdit_terms.Name = "textEdit_terms";
            this.textEdit_terms.Size = new System.Drawing.Size(471, 20);
            this.textEdit_terms.StyleController = this.layoutControl1;
            this.textEdit_terms.TabIndex = 13;
            // 
            // textEdit_tax_number
            // 
            this.textEdit_tax_number.Location = new System.Drawing.Point(369, 156);
            this.textEdit_tax_number.MenuManager = this.ribbon;
            this.textEdit_tax_number.Name = "textEdit_tax_number";
            this.textEdit_tax_number.Size = new System.Drawing.Size(194, 20);
            this.textEdit_tax_number.StyleController = this.layoutControl1;
            this.textEdit_tax_number.TabIndex = 14;
            // 
            // textEdit_city
            // 
            this.textEdit_city.Location = new System.Drawing.Point(92, 156);
            this.textEdit_city.MenuManager = this.ribbon;
            this.textEdit_city.Name = "textEdit_city";
            this.textEdit_city.Size = new System.Drawing.Size(193, 20);
            this.textEdit_city.StyleController = this.layoutControl1;
            this.textEdit_city.TabIndex = 12;
            // 
            // textEdit_country
            // 
            this.textEdit_country.Location = new System.Drawing.Point(92, 132);
            this.textEdit_country.MenuManager = this.ribbon;
            this.textEdit_country.Name = "textEdit_country";
            this.textEdit_country.Size = new System.Drawing.Size(193, 20);
            this.textEdit_country.StyleController = this.layoutControl1;
            this.textEdit_country.TabIndex = 10;
            // 
            // textEdit_pobox
            // 
            this.textEdit_pobox.Location = new System.Drawing.Point(92, 108);
            this.textEdit_pobox.MenuManager = this.ribbon;
            this.textEdit_pobox.Name = "textEdit_pobox";
            this.textEdit_pobox.Size = new System.Drawing.Size(193, 20);
            this.textEdit_pobox.StyleController = this.layoutControl1;
            this.textEdit_pobox.TabIndex = 8;
            // 
            // textEdit_company_name
            // 
            this.textEdit_company_name.Location = new System.Drawing.Point(92, 12);
            this.textEdit_company_name.MenuManager = this.ribbon;
            this.textEdit_company_name.Name = "textEdit_company_name";
            this.textEdit_company_name.Size = new System.Drawing.Size(471, 20);
            this.textEdit_company_name.StyleController = this.layoutControl1;
            this.textEdit_company_name.TabIndex = 3;
            // 
            // textEdit_email_address
            // 
            this.textEdit_email_address.Location = new System.Drawing.Point(369, 60);
            this.textEdit_email_address.MenuManager = this.ribbon;
            this.textEdit_email_address.Name = "textEdit_email_address";
            this.textEdit_email_address.Size = new System.Drawing.Size(194, 20);
            this.textEdit_email_address.StyleController = this.layoutControl1;
            this.textEdit_email_address.TabIndex = 5;
            // 
            // textEdit_website
            // 
            this.textEdit_website.Location = new System.Drawing.Point(92, 60);
            this.textEdit_website.MenuManager = this.ribbon;
            this.textEdit_website.Name = "textEdit_website";
            this.textEdit_website.Size = new System.Drawing.Size(193, 20);
            this.textEdit_website.StyleController = this.layoutControl1;
            this.textEdit_website.TabIndex = 4;
            // 
            // textEdit_phone_number
            // 
            this.textEdit_phone_number.Location = new System.Drawing.Point(92, 84);
            this.textEdit_phone_number.MenuManager = this.ribbon;
            this.textEdit_phone_number.Name = "textEdit_phone_number";
            this.textEdit_phone_number.Size = new System.Drawing.Size(193, 20);
            this.textEdit_phone_number.StyleController = this.layoutControl1;
            this.textEdit_phone_number.TabIndex = 6;
            // 
            // textEdit_fax
            // 
            this.textEdit_fax.Location = new System.Drawing.Point(369, 84);
            this.textEdit_fax.MenuManager = this.ribbon;
            this.textEdit_fax.Name = "textEdit_fax";
            this.textEdit_fax.Size = new System.Drawing.Size(194, 20);
            this.textEdit_fax.StyleController = this.layoutControl1;
            this.textEdit_fax.TabIndex = 7;
            // 
            // textEdit_region
            // 
            this.textEdit_region.Location = new System.Drawing.Point(369, 132);
            this.textEdit_region.MenuManager = this.ribbon;
            this.textEdit_region.Name = "textEdit_region";
            this.textEdit_region.Size = new System.Drawing.Size(194, 20);
            this.textEdit_region.StyleController = this.layoutControl1;
            this.textEdit_region.TabIndex = 11;
            // 
            // textEdit_zip_code
            // 
            this.textEdit_zip_code.Location = new System.Drawing.Point(369, 108);
            this.textEdit_zip_code.MenuManager = this.ribbon;
            this.textEdit_zip_code.Name = "textEdit_zip_code";
            this.textEdit_zip_code.Size = new System.Drawing.Size(194, 20);
            this.textEdit_zip_code.StyleController = this.layoutControl1;
            this.textEdit_zip_code.TabIndex = 9;
            // 
            // textEdit_contact_number
            // 
            this.textEdit_contact_number.Location = new System.Drawing.Point(369, 36);
            this.textEdit_contact_number.MenuManager = this.ribbon;
            this.textEdit_contact_number.Name = "textEdit_contact_number";
            this.textEdit_contact_number.Size = new System.Drawing.Size(194, 20);
            this.textEdit_contact_number.StyleController = this.layoutControl1;
            this.textEdit_contact_number.TabIndex = 2;
            // 
            // textBox_contact_name
            // 
            this.textBox_contact_name.Location = new System.Drawing.Point(92, 36);
            this.textBox_contact_name.MenuManager = this.ribbon;
            this.textBox_contact_name.Name = "textBox_contact_name";
            this.textBox_contact_name.Size = new System.Drawing.Size(193, 20);
            this.textBox_contact_name.StyleController = this.layoutControl1;
            this.textBox_contact_name.TabIndex = 1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_website,
            this.layoutControlItem_email_addrress,
            this.layoutControlItem_pobox,
            this.layoutControlItem_country,
            this.layoutControlItem_city,
            this.layoutControlItem_phone_numbers,
            this.layoutControlItem4,
            this.layoutControlItem_fax,
            this.layoutControlItem_zipcode,
            this.layoutControlItem_region,
            this.layoutControlItem_tax_number,
            this.layoutControlItem_company_name,
            this.layoutControlItem_contact_name,
            this.layoutControlItem_contact_number});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(575, 217);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem_website
            // 
            this.layoutControlItem_website.Control = this.textEdit_website;
            this.layoutControlItem_website.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem_website.Name = "layoutControlItem_website";
            this.layoutControlItem_website.Size = new System.Drawing.Size(277, 24);
            this.layoutControlItem_website.Text = "Website";
            this.layoutControlItem_website.TextSize = new System.Drawing.Size(77, 13);
            // 
            // layoutControlItem_email_addrress
            // 
            this.layoutControlItem_email_addrress.Control = this.textEdit_email_address;
            this.layoutControlItem_email_addrress.Location = new System.Drawing.Point(277, 48);
            this.layoutControlItem_email_addrress.Name = "layoutControlItem_email_addrress";
            this.layoutControlItem_email_addrress.Size = new System.Drawing.Size(278, 24);
            this.layoutControlItem_email_addrress.Text = "Email Address";
            this.layoutControlItem_email_addrress.TextSize = new System.Drawing.Size(77, 13);
            // 
            // layoutControlItem_pobox
            // 
            this.layoutControlItem_pobox.Control = this.textEdit_pobox;
            this.layoutControlItem_pobox.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem_pobox.Name = "layoutControlItem_pobox";
            this.layoutControlItem_pobox.Size = new System.Drawing.Size(277, 24);
            this.layoutControlItem_pobox.Text = "Pobox";
            this.layoutControlItem_pobox.TextSize = new System.Drawing.Size(77, 13);
            // 
            // layoutControlItem_country
            // 
            this.layoutControlItem_country.Control = this.textEdit_country;
            this.layoutControlItem_country.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem_country.Name = "layoutControlItem_country";
            this.layoutControlItem_country.Size = new System.Drawing.Size(277, 24);
            this.layoutControlItem_country.Text = "Country";
            this.layoutControlItem_country.TextSize = new System.Drawing.Size(77, 13);
            // 
            // layoutControlItem_city
            // 
            this.layoutControlItem_city.Control = this.textEdit_city;
            this.layoutControlItem_city.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem_city.Name = "layoutControlItem_city";
            this.layoutControlItem_city.Size = new System.Drawing.Size(277, 24);
            this.layoutControlItem_city.Text = "City";
            this.layoutControlItem_city.TextSize = new System.Drawing.Size(77, 13);
            // 
            // layoutControlItem_phone_numbers
            // 
            this.layoutControlItem_phone_numbers.Control = this.textEdit_phone_number;
            this.layoutControlItem_phone_numbers.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem_phone_numbers.Name = "layoutControlItem_phone_numbers";
            this.layoutControlItem_phone_numbers.Size = new System.Drawing.Size(277, 24);
            this.layoutControlItem_phone_numbers.Text = "Phone Numbers";
            this.layoutControlItem_phone_numbers.TextSize = new System.Drawing.Size(77, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEdit_terms;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(555, 29);
            this.layoutControlItem4.Text = "Terms";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(77, 13);
            this.layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem_fax
            // 
            this.layoutControlItem_fax.Control = this.textEdit_fax;
            this.layoutControlItem_fax.Location = new System.Drawing.Point(277, 72);
            this.layoutControlItem_fax.Name = "layoutControlItem_fax";
            this.layoutControlItem_fax.Size = new System.Drawing.Size(278, 24);
            this.layoutControlItem_fax.Text = "Fax";
            this.layoutControlItem_fax.TextSize = new System.Drawing.Size(77, 13);
            // 
            // layoutControlItem_zipcode
            // 
            this.layoutControlItem_zipcode.Control = this.textEdit_zip_code;
            this.layoutControlItem_zipcode.Location = new System.Drawing.Point(277, 96);
            this.layoutControlItem_zipcode.Name = "layoutControlItem_zipcode";
            this.layoutControlItem_zipcode.Size = new System.Drawing.Size(278, 24);
            this.layoutControlItem_zipcode.Text = "Zip Code";
            this.layoutControlItem_zipcode.TextSize = new System.Drawing.Size(77, 13);
            // 
            // layoutControlItem_region
            // 
            this.layoutControlItem_region.Control = this.textEdit_region;
            this.layoutControlItem_region.Location = new System.Drawing.Point(277, 120);
            this.layoutControlItem_region.Name = "layoutControlItem_region";
            this.layoutControlItem_region.Size = new System.Drawing.Size(278, 24);
            this.layoutControlItem_region.Text = "Region";
            this.layoutControlItem_region.TextSize = new System.Drawing.Size(77, 13);
            // 
            // layoutControlItem_tax_number
            // 
            this.layoutControlItem_tax_number.Control = this.textEdit_tax_number;
            this.layoutControlItem_tax_number.Location = new System.Drawing.Point(277, 144);
            this.layoutControlItem_tax_number.Name = "layoutControlItem_tax_number";
            this.layoutControlItem_tax_number.Size = new System.Drawing.Size(278, 24);
            this.layoutControlItem_tax_number.Text = "Tax Number";
            this.layoutControlItem_tax_number.TextSize = new System.Drawing.Size(77, 13);
            // 
            // layoutControlItem_company_name
            // 
            this.layoutControlItem_company_name.Control = this.textEdit_company_name;
            this.layoutControlItem_company_name.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_company_name.Name = "layoutControlItem_company_name";
            this.layoutControlItem_company_name.Size = new System.Drawing.Size(555, 24);
            this.layoutControlItem_company_name.Text = "Company Name";
            this.layoutControlItem_company_name.TextSize = new System.Drawing.Size(77, 13);
            // 
            // layoutControlItem_contact_name
            // 
            this.layoutControlItem_contact_name.Control = this.textBox_contact_name;
            this.layoutControlItem_contact_name.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem_contact_name.Name = "layoutControlItem_contact_name";
            this.layoutControlItem_contact_name.Size = new System.Drawing.Size(277, 24);
            this.layoutControlItem_contact_name.Text = "Contact Name";
            this.layoutControlItem_contact_name.TextSize = new System.Drawing.Size(77, 13);
            // 
            // layoutControlItem_contact_number
            // 
            this.layoutControlItem_contact_number.Control = this.textEdit_contact_number;
            this.layoutControlItem_contact_number.Location = new System.Drawing.Point(277, 24);
            this.layoutControlItem_contact_number.Name = "layoutControlItem_contact_number";
            this.layoutControlItem_contact_number.Size = new System.Drawing.Size(278, 24);
            this.layoutControlItem_contact_number.Text = "Contact Number";
            this.layoutControlItem_contact_number.TextSize = new System.Drawing.Size(77, 13);
            // 
            // label_supplier_id
            // 
            this.label_supplier_id.AutoSize = true;
            this.label_supplier_id.Location = new System.Drawing.Point(346, 76);
            this.label_supplier_id.Name = "label_supplier_id";
            this.label_supplier_id.Size = new System.Drawing.Size(13, 13);
            this.label_supplier_id.TabIndex = 5;
            this.label_supplier_id.Text = "0";
            this.label_supplier_id.Visible = false;
            // 
            // xtraOpenFileDialog1
            // 
            this.xtraOpenFileDialog1.FileName = "xtraOpenFileDialog1";
            // 
            // EntrySupplierForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 370);
            this.Controls.Add(this.label_supplier_id);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "EntrySupplierForm";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Supplier";
            this.Load += new System.EventHandler(this.EntryCategoryForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EntryCategoryForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_terms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_tax_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_city.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_pobox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_email_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_website.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_phone_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_fax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_region.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_zip_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_contact_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_contact_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_website)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_email_addrress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_pobox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_country)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_city)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_phone_numbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_fax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_zipcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_region)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_tax_number)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_company_name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_contact_name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_contact_number)).EndInit();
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
        private System.Windows.Forms.Label label_supplier_id;
        private DevExpress.XtraEditors.TextEdit textEdit_city;
        private DevExpress.XtraEditors.TextEdit textEdit_country;
        private DevExpress.XtraEditors.TextEdit textEdit_pobox;
        private DevExpress.XtraEditors.TextEdit textEdit_company_name;
        private DevExpress.XtraEditors.TextEdit textEdit_email_address;
        private DevExpress.XtraEditors.TextEdit textEdit_website;
        private DevExpress.XtraEditors.TextEdit textEdit_phone_number;
        private DevExpress.XtraEditors.TextEdit textEdit_fax;
        private DevExpress.XtraEditors.TextEdit textEdit_region;
        private DevExpress.XtraEditors.TextEdit textEdit_zip_code;
        private DevExpress.XtraEditors.TextEdit textEdit_contact_number;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_contact_number;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_zipcode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_region;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_fax;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_website;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_email_addrress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_company_name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_pobox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_country;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_city;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_phone_numbers;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_exit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_exit;
        private DevExpress.XtraEditors.TextEdit textEdit_tax_number;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_tax_number;
        private DevExpress.XtraEditors.TextEdit textEdit_terms;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.XtraOpenFileDialog xtraOpenFileDialog1;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
    }
}
