/*
 * Edits one level record: a description plus a checklist of access rights. On load the form
 * translates its captions, requires a non-blank description, fills the grid from the access-right
 * table with an added Boolean "active" column, and, when edit_level has a nonzero ID, fills the
 * description and ticks the rights already assigned. The hidden label_level_id carries the id
 * between steps: save_level parses it to tell a new record (0) from an existing one, and the save
 * buttons write the returned id back into it. Saving first calls the assignment-deletion routine
 * for an existing level, then saves the level, then saves one assignment per ticked row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using WELTETOR.OBJECT;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.GUI
{
    public class EntryLevelForm : RibbonForm
    {
        /// <summary>
        /// Set by the caller before the form loads; the load handler treats ID 0 as a new entry and
        /// any other ID as a record to edit.
        /// </summary>
        public Level edit_level = new Level();
        private object userdb;
        private RibbonControl ribbon;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup_operations;
        private RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_save;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_save_close;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_save_new;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit textBox_description;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10_description;
        /// <summary>
        /// Hidden label holding the current record id as text; save_level parses it with
        /// Convert.ToInt64, so it must always hold a number, and "0" means the record has not been
        /// saved yet.
        /// </summary>
        private System.Windows.Forms.Label label_level_id;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_exit;
        private RibbonPageGroup ribbonPageGroup_exit;
        private DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraGrid.GridControl gridControl_access_right_assigment;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_access_right_assigment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

        public EntryLevelForm()
        {
            InitializeComponent();
        }        

        /// <summary>
        /// Save &amp; Close: closes only when save_level returns a positive id, so on a failed save
        /// the error message shows and the form stays open with its input intact.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var result = dxValidationProvider1.Validate();
            textBox_description.Focus();
            if (result)
            {
                var save_id = save_level();
                if (save_id > 0)
                {
                    label_level_id.Text = save_id.ToString();
                    Close();
                }               
            }
        }

        /// <summary>
        /// Any exception is swallowed, so a failing lookup leaves that caption and every later one
        /// at their designer text.
        /// </summary>
        public void translate_form()
        {
            try
            {
                Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_level_name");
                barButtonItem_exit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                barButtonItem_save.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "save");
                barButtonItem_save_close.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "save_close");
                layoutControlItem10_description.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "description");                                               
                ribbonPageGroup_operations.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                ribbonPageGroup_exit.Text= Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Order matters: load_access_right must build the grid's DataTable before
        /// load_access_right_assigment reads it and ticks rows.
        /// </summary>
        private void EntrylevelForm_Load(object sender, EventArgs e)
        {
            translate_form();
            label_level_id.Text = "0";
            load_validation();

            load_icon();
            load_access_right();
            if (edit_level.ID != 0)
            {
                label_level_id.Text = edit_level.ID.ToString();
                textBox_description.Text = edit_level.description.Trim();                
                load_access_right_assigment();
            }
            textBox_description.Focus();
        }

        /// <summary>
        /// Starts from the all-false column set by load_access_right and ticks each grid row whose
        /// code appears among the level's stored assignments; rows with no match stay false.
        /// </summary>
        public void load_access_right_assigment()
        {
            List<access_rights_assignment> lst = new List<access_rights_assignment>();
            lst = DB.Access_Right_Assignment_DB.get_all_access_right_assignment(edit_level.ID);
            for (int i = 0; i < ((DataTable)gridControl_access_right_assigment.DataSource).Rows.Count; i++)
            {
                // For example, stored codes "A1" and "B2" tick exactly the rows whose hidden code
                // column is "A1" or "B2".
                string code = gridView_access_right_assigment.GetRowCellValue(i, "code").ToString();
                access_rights_assignment find = lst.Find(delegate (access_rights_assignment x) { return x.access_rights_code == code; });
                if (find != null)
                    gridView_access_right_assigment.SetRowCellValue(i, "active", true);
            }
        }

        

        /// <summary>
        /// Returns the level id (&gt; 0) on success, or -1 after showing a translated error box;
        /// every caller checks for &gt; 0 before using the result.
        /// </summary>
        public long save_level()
        {
            Level it = new Level();
            // 0 for a new record, otherwise the id loaded in EntrylevelForm_Load or written back
            // by an earlier save.
            it.ID = Convert.ToInt64(label_level_id.Text);
            it.is_active = true;
            // Stored as text with two-digit day, two-digit month and four-digit year, separated by
            // slashes.
            it.date_added = DateTime.Now.ToString("dd/MM/yyyy");
            it.added_by = GlobalData.user.ID;
            it.description = textBox_description.Text.Trim();

            // Only an existing level has assignments to remove; the set is then rebuilt from the
            // currently ticked rows.
            if (it.ID > 0)
                DB.Access_Right_Assignment_DB.delete_access_right_assignment_role(it.ID);

            var id = DB.LevelDB.save_level(it);

            // The DB layer's return value decides success; anything not positive goes to the error
            // branch.
            if (id > 0)
            {
                List<access_rights_assignment> lst = new List<access_rights_assignment>();

                for (int i = 0; i < ((DataTable)gridControl_access_right_assigment.DataSource).Rows.Count; i++)
                {
                    // A Boolean cell converts to "True" or "False", so this string test picks out
                    // exactly the ticked rows.
                    string active = gridView_access_right_assigment.GetRowCellValue(i, "active").ToString();
                    if (active == "True")
                    {
                        access_rights_assignment ass = new access_rights_assignment();
                        ass.access_rights_code = gridView_access_right_assigment.GetRowCellValue(i, "code").ToString();
                        // Uses the id returned by the save, so a newly inserted level gets
                        // assignments linked to its new id.
                        ass.level = id;
                        ass.added_by = GlobalData.user.ID;
                        ass.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                        ass.is_active = true;

                        lst.Add(ass);
                    }
                }
                // With no ticked rows the save call is skipped and the level ends up with no
                // assignments.
                if (lst.Count > 0)
                    DB.Access_Right_Assignment_DB.save_access_right_assignment(lst);

                XtraMessageBox.Show(
                    Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_level_confirmation_save_message"),
                    Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                return id;
            }
            else
            {
                XtraMessageBox.Show(
                    Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "massege_error"),
                    Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return -1;
            }
        }

        /// <summary>
        /// Binds the access-right table to the grid after adding an "active" checkbox column,
        /// hiding ID and code, and putting the checkbox before the description.
        /// </summary>
        public void load_access_right()
        {
            DataTable dt = DB.Access_RightDB.get_access_right();

            DataColumn col = new DataColumn();
            col.ColumnName = "active";
            col.DataType = System.Type.GetType("System.Boolean");
            dt.Columns.Add(col);

            gridControl_access_right_assigment.DataSource = dt;
            gridView_access_right_assigment.Columns["ID"].Visible = false;            
            gridView_access_right_assigment.Columns["code"].Visible = false;
            gridView_access_right_assigment.Columns["active"].VisibleIndex = 1;                                    
            gridView_access_right_assigment.Columns["description"].VisibleIndex = 2;


            gridView_access_right_assigment.Columns["active"].Caption = " ";
            gridView_access_right_assigment.Columns["description"].Caption =
              Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "access_rights");

            // Sets every row to false so no cell is left empty before save_level converts the
            // values to strings.
            for (int i = 0; i < ((DataTable)gridControl_access_right_assigment.DataSource).Rows.Count; i++)
            {
                gridView_access_right_assigment.SetRowCellValue(i, gridView_access_right_assigment.Columns["active"], false);
            }

            // Leaves the checkbox as the only editable column.
            gridView_access_right_assigment.Columns["description"].OptionsColumn.AllowEdit = false;
        }

        /// <summary>
        /// Builds "&lt;Folder_path&gt;\icon\" and appends each button's file name to form its image
        /// URI.
        /// </summary>
        public void load_icon()
        {
            var path_icon = Config.Folder_path + "\\" + "icon" + "\\";

            barButtonItem_save.ImageUri.Uri = path_icon + icon._save;
            barButtonItem_save_close.ImageUri.Uri = path_icon + icon._save_close;
            barButtonItem_save_new.ImageUri.Uri = path_icon + icon._save_new;
            barButtonItem_exit.ImageUri.Uri = path_icon + icon._exit;
        }
        /// <summary>
        /// Keeps the form open and writes the returned id back, so a second save on this form sends
        /// this id and updates the same record.
        /// </summary>
        private void barButtonItem_save_ItemClick(object sender, ItemClickEventArgs e)
        {
            var result = dxValidationProvider1.Validate();
            if (result)
            {
                textBox_description.Focus();
                var id = save_level();
                label_level_id.Text = id.ToString();                                     
            }
        }

        /// <summary>
        /// After a successful save, clear_data resets the form so the next save inserts a new
        /// level; the designer sets this button's visibility to Never.
        /// </summary>
        private void barButtonItem_save_new_ItemClick(object sender, ItemClickEventArgs e)
        {
            var result = dxValidationProvider1.Validate();
            if (result)
            {
                textBox_description.Focus();
                var save_id = save_level();
                if (save_id > 0)
                {
                    label_level_id.Text = save_id.ToString();
                    clear_data();
                }
            }
        }

        /// <summary>
        /// Resetting the label to "0" is what makes the next save_level call take the new-record
        /// path.
        /// </summary>
        public void clear_data()
        {
            textBox_description.Text = "";            
            label_level_id.Text = "0";
        }

        #region ENTER TAB

        /// <summary>
        /// The designer sets KeyPreview, so the form sees Enter before the focused control and
        /// turns it into Tab to move focus to the next field.
        /// </summary>
        private void EntryCategoryForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }
        #endregion

        /// <summary>
        /// Closes without validating or saving.
        /// </summary>
        private void barButtonItem_exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A Critical IsNotBlank rule makes dxValidationProvider1.Validate() return false while the
        /// description is blank, which blocks all three save handlers.
        /// </summary>
        public void load_validation()
        {
            ConditionValidationRule cond_description = new ConditionValidationRule();
            cond_description.ConditionOperator = ConditionOperator.IsNotBlank;
            cond_description.ErrorText = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_level_mandatory_description");
            cond_description.ErrorType = ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(textBox_description, cond_description);
        }

        /// <summary>
        /// Validating on Leave shows the error marker as soon as focus leaves an empty description,
        /// before any save is attempted.
        /// </summary>
        private void textBox_description_Leave(object sender, EventArgs e)
        {
            dxValidationProvider1.Validate();
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Container that owns dxValidationProvider1; Dispose releases it with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: builds the ribbon, layout and grid, and wires the load, key and button
        /// handlers; the form opens maximized with the Save &amp; New button hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryLevelForm));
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
            this.gridControl_access_right_assigment = new DevExpress.XtraGrid.GridControl();
            this.gridView_access_right_assigment = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.textBox_description = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10_description = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.label_level_id = new System.Windows.Forms.Label();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_access_right_assigment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_access_right_assigment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10_description)).BeginInit();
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
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 349);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(575, 31);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.gridControl_access_right_assigment);
            this.layoutControl1.Controls.Add(this.textBox_description);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 122);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(575, 227);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControl_access_right_assigment
            // 
            this.gridControl_access_right_assigment.Location = new System.Drawing.Point(12, 36);
            this.gridControl_access_right_assigment.MainView = this.gridView_access_right_assigment;
            this.gridControl_access_right_assigment.MenuManager = this.ribbon;
            this.gridControl_access_right_assigment.Name = "gridControl_access_right_assigment";
            this.gridControl_access_right_assigment.Size = new System.Drawing.Size(551, 179);
            this.gridControl_access_right_assigment.TabIndex = 5;
            this.gridControl_access_right_assigment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_access_right_assigment});
            // 
            // gridView_access_right_assigment
            // 
            this.gridView_access_right_assigment.GridControl = this.gridControl_access_right_assigment;
            this.gridView_access_right_assigment.Name = "gridView_access_right_assigment";
            this.gridView_access_right_assigment.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_access_right_assigment.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView_access_right_assigment.OptionsFilter.AllowFilterEditor = false;
            // 
            // textBox_description
            // 
            this.textBox_description.Location = new System.Drawing.Point(68, 12);
            this.textBox_description.MenuManager = this.ribbon;
            this.textBox_description.Name = "textBox_description";
            this.textBox_description.Size = new System.Drawing.Size(495, 20);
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
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(575, 227);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem10_description
            // 
            this.layoutControlItem10_description.Control = this.textBox_description;
            this.layoutControlItem10_description.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10_description.Name = "layoutControlItem10_description";
            this.layoutControlItem10_description.Size = new System.Drawing.Size(555, 24);
            this.layoutControlItem10_description.Text = "Description";
            this.layoutControlItem10_description.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControl_access_right_assigment;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(555, 183);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // label_level_id
            // 
            this.label_level_id.AutoSize = true;
            this.label_level_id.Location = new System.Drawing.Point(346, 76);
            this.label_level_id.Name = "label_level_id";
            this.label_level_id.Size = new System.Drawing.Size(13, 13);
            this.label_level_id.TabIndex = 5;
            this.label_level_id.Text = "0";
            this.label_level_id.Visible = false;
            // 
            // EntryLevelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 380);
            this.Controls.Add(this.label_level_id);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "EntryLevelForm";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Level";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.EntrylevelForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EntryCategoryForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_access_right_assigment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_access_right_assigment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10_description)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
