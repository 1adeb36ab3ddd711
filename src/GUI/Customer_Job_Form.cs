/*
 * Links the job held in job_id to one customer chosen from a searchable lookup. Load applies
 * translations and icons, fills the lookup from CustomerDB.get_all_customer, and shows only the
 * name and phone columns. It then attaches a not-blank rule to the lookup. Save & Close checks
 * that rule, converts the chosen value to a long ID and passes it with job_id to
 * JobDB.add_customer_to_job. A positive result closes the form, and anything else shows an error
 * and keeps it open. The caller must set job_id before the form is shown.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.GUI
{
    /// <summary>
    /// Links one job (job_id, set by JobForm before ShowDialog) to a customer picked from the
    /// active customers.
    /// </summary>
    public class Customer_Job_Form : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Defaults to 0 when the caller never sets it, and is passed unchanged to
        /// add_customer_to_job.
        /// </summary>
        public long job_id;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_exit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_operations;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_save_close;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_exit;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_customer;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit_customer;
        private DXValidationProvider dxValidationProvider1;

        public Customer_Job_Form()
        {
            InitializeComponent();
        }

        public void translate_form()
        {
            // Any failed lookup stops the remaining captions, which then keep their designer text.
            try
            {
                this.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "add_customer_to_job_name");
                layoutControlItem_customer.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "customer_name");
                barButtonItem_save_close.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "save_close");
                barButtonItem_exit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                ribbonPageGroup_operations.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                ribbonPageGroup_exit.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
            }
            catch (Exception)
            { }
        }

        public void load_icon()
        {
            string p = Config.Folder_path + "\\icon\\";
            barButtonItem_save_close.ImageUri.Uri = p + icon._save_close;
            barButtonItem_exit.ImageUri.Uri = p + icon._exit;
        }

        /// <summary>
        /// The popup lists each customer's name and phone; the value is the customer's ID.
        /// </summary>
        private void Customer_Job_Form_Load(object sender, EventArgs e)
        {
            translate_form();
            load_icon();
            // The data source is set before ValueMember and DisplayMember, so EditValue holds the
            // customer ID while the box shows contact_name.
            searchLookUpEdit_customer.Properties.DataSource = CustomerDB.get_all_customer();
            searchLookUpEdit_customer.Properties.ValueMember = "ID";
            searchLookUpEdit_customer.Properties.DisplayMember = "contact_name";
            // This builds grid columns from the data source fields, so the loop below has columns
            // to hide.
            searchLookUpEdit_customer.Properties.PopulateViewColumns();
            // Any exception while hiding columns or setting captions is swallowed, so the form
            // still opens with whatever column setup was reached.
            try
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in searchLookUpEdit_customer.Properties.View.Columns)
                    column.Visible = false;
                searchLookUpEdit_customer.Properties.View.Columns["contact_name"].Visible = true;
                searchLookUpEdit_customer.Properties.View.Columns["multiple_phone_number"].Visible = true;
                searchLookUpEdit_customer.Properties.View.Columns["contact_name"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "customer_name");
                searchLookUpEdit_customer.Properties.View.Columns["multiple_phone_number"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "customer_phone");
            }
            catch (Exception)
            { }
            // The rule fails while nothing is picked, because EditValue is then blank. Its text is
            // reused for the failed-save message.
            ConditionValidationRule NotEmptyRule = new ConditionValidationRule();
            NotEmptyRule.ErrorText = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "add_customer_job_wrong");
            NotEmptyRule.ErrorType = ErrorType.Critical;
            NotEmptyRule.ConditionOperator = ConditionOperator.IsNotBlank;
            dxValidationProvider1.SetValidationRule(searchLookUpEdit_customer, NotEmptyRule);
        }

        /// <summary>
        /// Saves the link and closes; a failed save says so and keeps the form open.
        /// </summary>
        private void barButtonItem_save_close_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Validate runs every rule registered on dxValidationProvider1. When it fails, it
            // marks the lookup and nothing is saved.
            if (!dxValidationProvider1.Validate())
                return;
            // The earlier validation means EditValue is not blank here, and it holds the ID set as
            // ValueMember. Only a result greater than 0 counts as success.
            if (JobDB.add_customer_to_job(job_id, Convert.ToInt64(searchLookUpEdit_customer.EditValue)) > 0)
                this.Close();
            else
                DevExpress.XtraEditors.XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "add_customer_job_wrong"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void barButtonItem_exit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void Customer_Job_Form_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Enter reaches the form first and is turned into Tab.
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{TAB}");
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns dxValidationProvider1, because the provider was
            // created with it, so disposing the container frees the provider too.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The validation provider is built with this.components so that Dispose releases it. The
        /// lookup gets its data and columns later, in Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem_save_close = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_exit = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_exit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_operations = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.searchLookUpEdit_customer = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_customer = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxValidationProvider1 = new DXValidationProvider(this.components);
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonItem_save_close,
            this.barButtonItem_exit});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Size = new System.Drawing.Size(480, 122);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // barButtonItem_save_close
            // 
            this.barButtonItem_save_close.Caption = "Save && Close";
            this.barButtonItem_save_close.ImageOptions.Image = global::WELTETOR.Properties.Resources.saveandclose_16x162;
            this.barButtonItem_save_close.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.saveandclose_32x322;
            this.barButtonItem_save_close.Name = "barButtonItem_save_close";
            this.barButtonItem_save_close.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_save_close_ItemClick);
            // 
            // barButtonItem_exit
            // 
            this.barButtonItem_exit.Caption = "Exit";
            this.barButtonItem_exit.ImageOptions.Image = global::WELTETOR.Properties.Resources.cancel_16x162;
            this.barButtonItem_exit.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.cancel_32x323;
            this.barButtonItem_exit.Name = "barButtonItem_exit";
            this.barButtonItem_exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_exit_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup_exit,
            this.ribbonPageGroup_operations});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPageGroup_exit.ItemLinks.Add(this.barButtonItem_exit);
            this.ribbonPageGroup_exit.Name = "ribbonPageGroup_exit";
            this.ribbonPageGroup_exit.Text = "Exit";
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_save_close);
            this.ribbonPageGroup_operations.Name = "ribbonPageGroup_operations";
            this.ribbonPageGroup_operations.Text = "Operations";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 190);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(480, 31);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.searchLookUpEdit_customer);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 122);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(480, 68);
            // 
            // searchLookUpEdit_customer
            // 
            this.searchLookUpEdit_customer.Location = new System.Drawing.Point(95, 12);
            this.searchLookUpEdit_customer.Name = "searchLookUpEdit_customer";
            this.searchLookUpEdit_customer.Size = new System.Drawing.Size(373, 20);
            this.searchLookUpEdit_customer.TabIndex = 1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_customer});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(480, 68);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem_customer
            // 
            this.layoutControlItem_customer.Control = this.searchLookUpEdit_customer;
            this.layoutControlItem_customer.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_customer.Name = "layoutControlItem_customer";
            this.layoutControlItem_customer.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem_customer.Text = "Customer Name";
            this.layoutControlItem_customer.TextSize = new System.Drawing.Size(80, 13);
            // 
            // Customer_Job_Form
            // 
            this.ClientSize = new System.Drawing.Size(480, 221);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "Customer_Job_Form";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Add Customer to Job";
            this.Load += new System.EventHandler(this.Customer_Job_Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Customer_Job_Form_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
