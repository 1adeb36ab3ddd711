namespace WELTETOR.GUI
{
    partial class Entry_Sundry_Toner_Purchase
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Entry_Sundry_Toner_Purchase));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem_save = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_save_close = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_save_new = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_exit = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_exit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_operations = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.label_kit_id = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.richTextBox_notes = new System.Windows.Forms.RichTextBox();
            this.dateEdit_expected_delivery = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_date = new DevExpress.XtraEditors.DateEdit();
            this.comboBox_supplier = new System.Windows.Forms.ComboBox();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_supplier = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_date = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_expected_delivery = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_notes = new DevExpress.XtraLayout.LayoutControlItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gridControl_purchase = new DevExpress.XtraGrid.GridControl();
            this.gridView_purchase = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label_status = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_expected_delivery.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_expected_delivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_date.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_supplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_date)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_expected_delivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_notes)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_purchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_purchase)).BeginInit();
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
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem_exit});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 8;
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
            this.ribbon.Size = new System.Drawing.Size(1043, 122);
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
            // barButtonItem1
            // 
            this.barButtonItem1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem1.Caption = "New";
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.ImageOptions.Image = global::WELTETOR.Properties.Resources.addgroupfooter_16x16;
            this.barButtonItem1.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.addgroupfooter_32x32;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem2.Caption = "Delete";
            this.barButtonItem2.Id = 5;
            this.barButtonItem2.ImageOptions.Image = global::WELTETOR.Properties.Resources.delete_16x16;
            this.barButtonItem2.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.delete_32x32;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick_1);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 6;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem_exit
            // 
            this.barButtonItem_exit.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_exit.Caption = "Exit";
            this.barButtonItem_exit.Id = 7;
            this.barButtonItem_exit.ImageOptions.Image = global::WELTETOR.Properties.Resources.cancel_16x168;
            this.barButtonItem_exit.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.cancel_32x329;
            this.barButtonItem_exit.Name = "barButtonItem_exit";
            this.barButtonItem_exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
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
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem2);
            this.ribbonPageGroup_operations.Name = "ribbonPageGroup_operations";
            this.ribbonPageGroup_operations.Text = "Operations";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 438);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1043, 31);
            // 
            // label_kit_id
            // 
            this.label_kit_id.AutoSize = true;
            this.label_kit_id.Location = new System.Drawing.Point(527, 79);
            this.label_kit_id.Name = "label_kit_id";
            this.label_kit_id.Size = new System.Drawing.Size(13, 13);
            this.label_kit_id.TabIndex = 5;
            this.label_kit_id.Text = "0";
            this.label_kit_id.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.layoutControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 122);
            this.panel1.MaximumSize = new System.Drawing.Size(0, 80);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1043, 80);
            this.panel1.TabIndex = 8;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.richTextBox_notes);
            this.layoutControl1.Controls.Add(this.dateEdit_expected_delivery);
            this.layoutControl1.Controls.Add(this.dateEdit_date);
            this.layoutControl1.Controls.Add(this.comboBox_supplier);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1043, 80);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // richTextBox_notes
            // 
            this.richTextBox_notes.Location = new System.Drawing.Point(54, 37);
            this.richTextBox_notes.Name = "richTextBox_notes";
            this.richTextBox_notes.Size = new System.Drawing.Size(333, 31);
            this.richTextBox_notes.TabIndex = 5;
            this.richTextBox_notes.Text = "";
            // 
            // dateEdit_expected_delivery
            // 
            this.dateEdit_expected_delivery.EditValue = null;
            this.dateEdit_expected_delivery.Location = new System.Drawing.Point(480, 12);
            this.dateEdit_expected_delivery.MenuManager = this.ribbon;
            this.dateEdit_expected_delivery.Name = "dateEdit_expected_delivery";
            this.dateEdit_expected_delivery.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_expected_delivery.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_expected_delivery.Size = new System.Drawing.Size(241, 20);
            this.dateEdit_expected_delivery.StyleController = this.layoutControl1;
            this.dateEdit_expected_delivery.TabIndex = 2;
            // 
            // dateEdit_date
            // 
            this.dateEdit_date.EditValue = null;
            this.dateEdit_date.Location = new System.Drawing.Point(753, 12);
            this.dateEdit_date.MenuManager = this.ribbon;
            this.dateEdit_date.Name = "dateEdit_date";
            this.dateEdit_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_date.Size = new System.Drawing.Size(278, 20);
            this.dateEdit_date.StyleController = this.layoutControl1;
            this.dateEdit_date.TabIndex = 4;
            // 
            // comboBox_supplier
            // 
            this.comboBox_supplier.FormattingEnabled = true;
            this.comboBox_supplier.Location = new System.Drawing.Point(55, 12);
            this.comboBox_supplier.Name = "comboBox_supplier";
            this.comboBox_supplier.Size = new System.Drawing.Size(332, 21);
            this.comboBox_supplier.TabIndex = 1;
            this.comboBox_supplier.SelectedIndexChanged += new System.EventHandler(this.comboBox_supplier_SelectedIndexChanged);
            this.comboBox_supplier.Leave += new System.EventHandler(this.comboBox_supplier_Leave);
            this.comboBox_supplier.Validating += new System.ComponentModel.CancelEventHandler(this.comboBox_supplier_Validating);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowCustomizeChildren = false;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_supplier,
            this.layoutControlItem_date,
            this.layoutControlItem_expected_delivery,
            this.layoutControlItem_notes});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1043, 80);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem_supplier
            // 
            this.layoutControlItem_supplier.Control = this.comboBox_supplier;
            this.layoutControlItem_supplier.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_supplier.Name = "layoutControlItem_supplier";
            this.layoutControlItem_supplier.Size = new System.Drawing.Size(379, 25);
            this.layoutControlItem_supplier.Text = "Supplier";
            this.layoutControlItem_supplier.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem_supplier.TextSize = new System.Drawing.Size(38, 13);
            this.layoutControlItem_supplier.TextToControlDistance = 5;
            // 
            // layoutControlItem_date
            // 
            this.layoutControlItem_date.Control = this.dateEdit_date;
            this.layoutControlItem_date.Location = new System.Drawing.Point(713, 0);
            this.layoutControlItem_date.Name = "layoutControlItem_date";
            this.layoutControlItem_date.Size = new System.Drawing.Size(310, 60);
            this.layoutControlItem_date.Text = "Date";
            this.layoutControlItem_date.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem_date.TextSize = new System.Drawing.Size(23, 13);
            this.layoutControlItem_date.TextToControlDistance = 5;
            // 
            // layoutControlItem_expected_delivery
            // 
            this.layoutControlItem_expected_delivery.Control = this.dateEdit_expected_delivery;
            this.layoutControlItem_expected_delivery.Location = new System.Drawing.Point(379, 0);
            this.layoutControlItem_expected_delivery.Name = "layoutControlItem_expected_delivery";
            this.layoutControlItem_expected_delivery.Size = new System.Drawing.Size(334, 60);
            this.layoutControlItem_expected_delivery.Text = "Expected Delivery";
            this.layoutControlItem_expected_delivery.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutControlItem_notes
            // 
            this.layoutControlItem_notes.Control = this.richTextBox_notes;
            this.layoutControlItem_notes.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem_notes.Name = "layoutControlItem_notes";
            this.layoutControlItem_notes.Size = new System.Drawing.Size(379, 35);
            this.layoutControlItem_notes.Text = "Notes   ";
            this.layoutControlItem_notes.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem_notes.TextSize = new System.Drawing.Size(37, 13);
            this.layoutControlItem_notes.TextToControlDistance = 5;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gridControl_purchase);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 202);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1043, 236);
            this.panel2.TabIndex = 9;
            // 
            // gridControl_purchase
            // 
            this.gridControl_purchase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_purchase.Location = new System.Drawing.Point(0, 0);
            this.gridControl_purchase.MainView = this.gridView_purchase;
            this.gridControl_purchase.MenuManager = this.ribbon;
            this.gridControl_purchase.Name = "gridControl_purchase";
            this.gridControl_purchase.Size = new System.Drawing.Size(1043, 236);
            this.gridControl_purchase.TabIndex = 4;
            this.gridControl_purchase.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_purchase});
            // 
            // gridView_purchase
            // 
            this.gridView_purchase.GridControl = this.gridControl_purchase;
            this.gridView_purchase.Name = "gridView_purchase";
            this.gridView_purchase.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_purchase.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView_purchase.OptionsFilter.AllowFilterEditor = false;
            this.gridView_purchase.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_price_list_CellValueChanged);
            this.gridView_purchase.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridView_purchase_InvalidRowException);
            this.gridView_purchase.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView_purchase_ValidateRow);
            this.gridView_purchase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_purchase_KeyDown);
            // 
            // label_status
            // 
            this.label_status.AutoSize = true;
            this.label_status.Location = new System.Drawing.Point(559, 79);
            this.label_status.Name = "label_status";
            this.label_status.Size = new System.Drawing.Size(13, 13);
            this.label_status.TabIndex = 12;
            this.label_status.Text = "1";
            this.label_status.Visible = false;
            // 
            // Entry_Sundry_Toner_Purchase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1043, 469);
            this.Controls.Add(this.label_status);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label_kit_id);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "Entry_Sundry_Toner_Purchase";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Entry Purchase Order";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.EntryCategoryForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EntryKitForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_expected_delivery.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_expected_delivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_date.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_supplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_date)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_expected_delivery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_notes)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_purchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_purchase)).EndInit();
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
        private System.Windows.Forms.Label label_kit_id;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.GridControl gridControl_purchase;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_purchase;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraEditors.DateEdit dateEdit_date;
        private System.Windows.Forms.ComboBox comboBox_supplier;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_supplier;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_date;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private System.Windows.Forms.Label label_status;
        private DevExpress.XtraEditors.DateEdit dateEdit_expected_delivery;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_expected_delivery;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_exit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_exit;
        private System.Windows.Forms.RichTextBox richTextBox_notes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_notes;
    }
}
