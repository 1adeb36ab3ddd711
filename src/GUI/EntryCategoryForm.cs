/*
 * Adds or edits the description of a category. A hidden label, label_category_id, holds the ID of
 * the record being worked on, and "0" stands for not yet stored. Load applies translations, the
 * not-blank rule and icons, and copies the ID and trimmed description from edit_category when its
 * ID is non-zero. save_category always builds a new Category from the label and the text box:
 * active, type 2, the current user and today's date. It then sends that Category to
 * CategoryDB.save_category. Save writes the returned ID back into the label, so repeated saves
 * update one record instead of adding more. Save & Close does the same, then closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.GUI
{
    /// <summary>
    /// Adds or edits one sundry/kit category (type 2). Set edit_category before showing it to
    /// edit a stored category; an ID of 0 adds a new one.
    /// </summary>
    public class EntryCategoryForm : RibbonForm
    {
        /// <summary>
        /// Only Load reads this field, and only its ID and description. Saving takes its values
        /// from the controls, so changing this object after Load has no effect.
        /// </summary>
        public Category edit_category = new Category();
        private RibbonControl ribbon;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup_exit;
        private RibbonPageGroup ribbonPageGroup_operations;
        private RibbonStatusBar ribbonStatusBar;
        private BarButtonItem barButtonItem_save;
        private BarButtonItem barButtonItem_save_close;
        private BarButtonItem barButtonItem_exit;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_description;
        private TextEdit textBox_description;
        /// <summary>
        /// Hidden store for the current record ID. It starts as "0" from the designer and is only
        /// ever set to IDs returned by saves or taken from edit_category.
        /// </summary>
        private Label label_category_id;
        private DXValidationProvider dxValidationProvider1;
        private System.ComponentModel.IContainer components = null;

        public EntryCategoryForm()
        {
            InitializeComponent();
        }

        public void translate_form()
        {
            try
            {
                Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_category_name");
                barButtonItem_save.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "save");
                barButtonItem_save_close.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "save_close");
                barButtonItem_exit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                layoutControlItem_description.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "description");
                ribbonPageGroup_operations.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                ribbonPageGroup_exit.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
            }
            catch (Exception)
            {
            }
        }

        private void EntryCategoryForm_Load(object sender, EventArgs e)
        {
            translate_form();
            // The rule is registered before focus reaches the description box, because leaving
            // that box calls Validate.
            load_validation();
            load_icon();
            // With ID 0 the label keeps "0" and the box stays empty, so the first save adds a new
            // category.
            if (edit_category.ID != 0)
            {
                label_category_id.Text = edit_category.ID.ToString();
                textBox_description.Text = edit_category.description.Trim();
            }
            textBox_description.Focus();
        }

        public void load_icon()
        {
            string path = Config.Folder_path + "\\icon\\";
            barButtonItem_save.ImageUri.Uri = path + icon._save;
            barButtonItem_save_close.ImageUri.Uri = path + icon._save_close;
            barButtonItem_exit.ImageUri.Uri = path + icon._exit;
        }

        public void load_validation()
        {
            ConditionValidationRule rule = new ConditionValidationRule();
            rule.ConditionOperator = ConditionOperator.IsNotBlank;
            rule.ErrorText = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_mandatory_description");
            rule.ErrorType = ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(textBox_description, rule);
        }

        /// <summary>
        /// Saves the category with every column, since CategoryDB.save_category overwrites them
        /// all. Returns the saved ID, or 0 after showing the error.
        /// </summary>
        public long save_category()
        {
            Category category = new Category();
            // The label only holds digits written by this code, so the conversion succeeds. For
            // example, after a first save returns 17 the label reads "17", and the next save sends
            // ID 17.
            category.ID = Convert.ToInt64(label_category_id.Text);
            category.description = textBox_description.Text.Trim();
            category.is_active = true;
            // Every category saved here gets type 2 and is marked active, whatever the stored
            // record had before.
            category.type = 2;
            category.added_by = GlobalData.user.ID;
            // The date is written day first, then month, then year. In a custom format the slash
            // becomes the current culture's date separator.
            category.date_added = DateTime.Now.ToString("dd/MM/yyyy");
            long result = CategoryDB.save_category(category);
            // Any result above 0 is taken as the saved ID. Zero or below shows the error and
            // returns 0, which the callers check.
            if (result > 0)
            {
                XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_category_confirmation_save_message"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return result;
            }
            XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "massege_error"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return 0;
        }

        private void barButtonItem_save_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (dxValidationProvider1.Validate())
            {
                long result = save_category();
                // On a failed save the label keeps its previous ID, so a retry still targets the
                // same record.
                if (result != 0)
                    label_category_id.Text = result.ToString();
            }
        }

        private void barButtonItem_save_close_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (dxValidationProvider1.Validate())
            {
                long result = save_category();
                // The form closes only after a successful save, so a failed save leaves the typed
                // description in place.
                if (result != 0)
                {
                    label_category_id.Text = result.ToString();
                    Close();
                }
            }
        }

        private void barButtonItem_exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void EntryCategoryForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{TAB}");
        }

        private void textBox_description_Leave(object sender, EventArgs e)
        {
            // This shows the error mark as soon as a blank field loses focus. The result is
            // ignored because both save buttons validate again.
            dxValidationProvider1.Validate();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the container also disposes dxValidationProvider1, which was created with
            // it.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// label_category_id is added to the form but not to the layout. It stays hidden and starts
        /// as "0", which Load and saving rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem_save = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_save_close = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_exit = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_exit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_operations = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.textBox_description = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_description = new DevExpress.XtraLayout.LayoutControlItem();
            this.label_category_id = new System.Windows.Forms.Label();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_save,
            this.barButtonItem_save_close,
            this.barButtonItem_exit});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Size = new System.Drawing.Size(575, 122);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // barButtonItem_save
            // 
            this.barButtonItem_save.Caption = "Save";
            this.barButtonItem_save.Id = 1;
            this.barButtonItem_save.ImageOptions.Image = global::WELTETOR.Properties.Resources.saveall_16x163;
            this.barButtonItem_save.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.saveall_32x323;
            this.barButtonItem_save.Name = "barButtonItem_save";
            this.barButtonItem_save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_save_ItemClick);
            // 
            // barButtonItem_save_close
            // 
            this.barButtonItem_save_close.Caption = "Save && Close";
            this.barButtonItem_save_close.Id = 2;
            this.barButtonItem_save_close.ImageOptions.Image = global::WELTETOR.Properties.Resources.saveandclose_16x162;
            this.barButtonItem_save_close.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.saveandclose_32x322;
            this.barButtonItem_save_close.Name = "barButtonItem_save_close";
            this.barButtonItem_save_close.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_save_close_ItemClick);
            // 
            // barButtonItem_exit
            // 
            this.barButtonItem_exit.Caption = "Exit";
            this.barButtonItem_exit.Id = 3;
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
            this.ribbonPageGroup_operations.Name = "ribbonPageGroup_operations";
            this.ribbonPageGroup_operations.Text = "Operations";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 207);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(575, 31);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.textBox_description);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 122);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(575, 85);
            this.layoutControl1.TabIndex = 2;
            // 
            // textBox_description
            // 
            this.textBox_description.Location = new System.Drawing.Point(68, 12);
            this.textBox_description.Name = "textBox_description";
            this.textBox_description.Size = new System.Drawing.Size(495, 20);
            this.textBox_description.StyleController = this.layoutControl1;
            this.textBox_description.TabIndex = 1;
            this.textBox_description.Leave += new System.EventHandler(this.textBox_description_Leave);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_description});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(575, 85);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem_description
            // 
            this.layoutControlItem_description.Control = this.textBox_description;
            this.layoutControlItem_description.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_description.Name = "layoutControlItem_description";
            this.layoutControlItem_description.Size = new System.Drawing.Size(555, 24);
            this.layoutControlItem_description.Text = "Description";
            this.layoutControlItem_description.TextSize = new System.Drawing.Size(53, 13);
            // 
            // label_category_id
            // 
            this.label_category_id.Name = "label_category_id";
            this.label_category_id.Text = "0";
            this.label_category_id.Visible = false;
            // 
            // EntryCategoryForm
            // 
            this.ClientSize = new System.Drawing.Size(575, 238);
            this.Controls.Add(this.label_category_id);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "EntryCategoryForm";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Category";
            this.Load += new System.EventHandler(this.EntryCategoryForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EntryCategoryForm_KeyDown);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
