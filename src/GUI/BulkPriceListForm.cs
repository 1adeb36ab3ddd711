/*
 * Collects the settings for a bulk price change and hands them back through static fields instead
 * of a return value. Load resets amount to 0, applies translated captions and icons, and puts
 * focus on the amount box. Save & Close accepts only a positive number, then copies both radio
 * choices and the amount into the statics and closes. Exit, or any other way of closing, leaves
 * amount at 0. The form previews keys, so Enter moves focus to the next control.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WELTETOR.OBJECT;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.GUI
{
    /// <summary>
    /// Asks how to change every price of a price list: by a fixed value or a percentage, up or
    /// down. The caller reads the answer from the static fields after the dialog closes; closing
    /// without Save &amp; Close leaves amount at 0, so no price changes.
    /// </summary>
    public class BulkPriceListForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// True when amount is a fixed value, false when it is a percentage. Being static, it keeps
        /// its value between openings, and only Save &amp; Close writes it.
        /// </summary>
        public static bool is_value = true;
        public static bool is_increase = true;
        /// <summary>
        /// The caller treats 0 as no change. Load resets it each time the form opens, so an amount
        /// from an earlier run cannot carry over when this run is left through Exit.
        /// </summary>
        public static decimal amount = 0;

        public BulkPriceListForm()
        {
            InitializeComponent();
        }

        public void translate_form()
        {
            // A single try covers every caption, so a failure on one key leaves that caption and
            // all later ones with their designer English text.
            try
            {
                this.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "bulk_price_list_name");
                barButtonItem_save_close.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "save_close");
                barButtonItem_exit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                ribbonPageGroup_operations.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                ribbonPageGroup_exit.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                radioButton_value.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "value");
                radioButton_percentage.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "percentage");
                radioButton_increase.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "increase");
                radioButton_decrease.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "decrease");
                label_amount.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "amount");
            }
            catch (Exception) { }
        }

        public void load_icon()
        {
            string folder = Config.Folder_path + "\\icon\\";
            barButtonItem_save_close.ImageUri.Uri = folder + icon._save_close;
            barButtonItem_exit.ImageUri.Uri = folder + icon._exit;
        }

        private void BulkPriceListForm_Load(object sender, EventArgs e)
        {
            // The reset comes first so that every close path apart from a successful Save & Close
            // reports 0.
            amount = 0;
            translate_form();
            load_icon();
            textEdit_amount.Focus();
        }

        private void barButtonItem_save_close_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            decimal value;
            // Zero, negative and unparsable text are all rejected, because direction comes from
            // the radio buttons. For example, "5" with Decrease selected gives amount 5 and
            // is_increase false.
            if (!decimal.TryParse(textEdit_amount.Text, out value) || value <= 0)
            {
                XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "massege_error"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Each pair sits in its own panel, so the two buttons in a pair exclude each other. An
            // unchecked Value therefore means Percentage, and an unchecked Increase means
            // Decrease.
            is_value = radioButton_value.Checked;
            is_increase = radioButton_increase.Checked;
            amount = value;
            this.Close();
        }

        private void barButtonItem_exit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void BulkPriceListForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Enter before the focused control does. Sending Tab
            // moves on to the next field rather than triggering anything.
            if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// The designer checks Value and Increase, so every opening starts on those defaults. Only
        /// the amount has to be entered.
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem_save_close = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_exit = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_exit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_operations = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.panel_type = new System.Windows.Forms.Panel();
            this.radioButton_value = new System.Windows.Forms.RadioButton();
            this.radioButton_percentage = new System.Windows.Forms.RadioButton();
            this.panel_direction = new System.Windows.Forms.Panel();
            this.radioButton_increase = new System.Windows.Forms.RadioButton();
            this.radioButton_decrease = new System.Windows.Forms.RadioButton();
            this.label_amount = new System.Windows.Forms.Label();
            this.textEdit_amount = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_save_close,
            this.barButtonItem_exit});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.Size = new System.Drawing.Size(360, 122);
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            this.ribbonPageGroup_exit.ItemLinks.Add(this.barButtonItem_exit);
            this.ribbonPageGroup_exit.Name = "ribbonPageGroup_exit";
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_save_close);
            this.ribbonPageGroup_operations.Name = "ribbonPageGroup_operations";
            this.ribbonPageGroup_operations.Text = "Operations";
            // 
            // panel_type: value or percentage
            // 
            this.panel_type.Controls.Add(this.radioButton_value);
            this.panel_type.Controls.Add(this.radioButton_percentage);
            this.panel_type.Location = new System.Drawing.Point(12, 132);
            this.panel_type.Size = new System.Drawing.Size(336, 28);
            this.radioButton_value.Checked = true;
            this.radioButton_value.Location = new System.Drawing.Point(0, 4);
            this.radioButton_value.Name = "radioButton_value";
            this.radioButton_value.Size = new System.Drawing.Size(160, 20);
            this.radioButton_value.Text = "Value";
            this.radioButton_percentage.Location = new System.Drawing.Point(170, 4);
            this.radioButton_percentage.Name = "radioButton_percentage";
            this.radioButton_percentage.Size = new System.Drawing.Size(160, 20);
            this.radioButton_percentage.Text = "Percentage";
            // 
            // panel_direction: increase or decrease
            // 
            this.panel_direction.Controls.Add(this.radioButton_increase);
            this.panel_direction.Controls.Add(this.radioButton_decrease);
            this.panel_direction.Location = new System.Drawing.Point(12, 164);
            this.panel_direction.Size = new System.Drawing.Size(336, 28);
            this.radioButton_increase.Checked = true;
            this.radioButton_increase.Location = new System.Drawing.Point(0, 4);
            this.radioButton_increase.Name = "radioButton_increase";
            this.radioButton_increase.Size = new System.Drawing.Size(160, 20);
            this.radioButton_increase.Text = "Increase";
            this.radioButton_decrease.Location = new System.Drawing.Point(170, 4);
            this.radioButton_decrease.Name = "radioButton_decrease";
            this.radioButton_decrease.Size = new System.Drawing.Size(160, 20);
            this.radioButton_decrease.Text = "Decrease";
            // 
            // label_amount, textEdit_amount
            // 
            this.label_amount.Location = new System.Drawing.Point(12, 202);
            this.label_amount.Size = new System.Drawing.Size(100, 20);
            this.label_amount.Text = "Amount";
            this.textEdit_amount.Location = new System.Drawing.Point(118, 200);
            this.textEdit_amount.Name = "textEdit_amount";
            this.textEdit_amount.Size = new System.Drawing.Size(230, 20);
            // 
            // BulkPriceListForm
            // 
            this.ClientSize = new System.Drawing.Size(360, 236);
            this.Controls.Add(this.textEdit_amount);
            this.Controls.Add(this.label_amount);
            this.Controls.Add(this.panel_direction);
            this.Controls.Add(this.panel_type);
            this.Controls.Add(this.ribbon);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BulkPriceListForm";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bulk Edit Prices";
            this.Load += new System.EventHandler(this.BulkPriceListForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BulkPriceListForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_exit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_operations;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_save_close;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_exit;
        private System.Windows.Forms.Panel panel_type;
        private System.Windows.Forms.RadioButton radioButton_value;
        private System.Windows.Forms.RadioButton radioButton_percentage;
        private System.Windows.Forms.Panel panel_direction;
        private System.Windows.Forms.RadioButton radioButton_increase;
        private System.Windows.Forms.RadioButton radioButton_decrease;
        private System.Windows.Forms.Label label_amount;
        private DevExpress.XtraEditors.TextEdit textEdit_amount;
    }
}
