/*
 * Displays users in a read-only grid with ribbon commands to add, edit, delete and reload. Loading
 * translates captions, then fills the grid from UserDB.get_user_active, then sets icon paths. New
 * and edit show EntryUSerForm modally and reload the grid once it closes. Edit passes the selected
 * User row through edit_user. Delete asks for confirmation and maps the code returned by
 * UserDB.delete_user to one of four messages.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.GUI
{
    /// <summary>
    /// The list of users: new and edit through EntryUSerForm, delete, refresh.
    /// </summary>
    public class UserForm : RibbonForm
    {
        private RibbonControl ribbon;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup_exit;
        private RibbonPageGroup ribbonPageGroup_operations;
        private RibbonStatusBar ribbonStatusBar;
        private BarButtonItem barButtonItem_exit;
        private BarButtonItem barButtonItem_new;
        private BarButtonItem barButtonItem_edit;
        private BarButtonItem barButtonItem_delete;
        private BarButtonItem barButtonItem_refresh;
        /// <summary>
        /// Holds the user list; gridView_user is its only view and supplies selection and cell
        /// values.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_user;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_user;
        /// <summary>
        /// Never assigned by InitializeComponent, so it remains null and Dispose passes over it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UserForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Exceptions are swallowed, so a failed lookup leaves later controls with their English
        /// designer captions.
        /// </summary>
        public void translate_form()
        {
            try
            {
                Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "users");
                barButtonItem_new.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "add");
                barButtonItem_edit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "edit");
                barButtonItem_delete.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "delete");
                barButtonItem_refresh.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "refresh");
                barButtonItem_exit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                ribbonPageGroup_operations.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                ribbonPageGroup_exit.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Captions are translated before the grid and icons are set.
        /// </summary>
        private void UserForm_Load(object sender, EventArgs e)
        {
            translate_form();
            load_user();
            load_icon();
        }

        public void load_icon()
        {
            // All icon paths share the icon subfolder of Config.Folder_path, with file names from
            // the icon members.
            string path = Config.Folder_path + "\\icon\\";
            barButtonItem_new.ImageUri.Uri = path + icon._new;
            barButtonItem_edit.ImageUri.Uri = path + icon._edit;
            barButtonItem_refresh.ImageUri.Uri = path + icon._refresh;
            barButtonItem_exit.ImageUri.Uri = path + icon._exit;
            barButtonItem_delete.ImageUri.Uri = path + icon._delete;
        }

        /// <summary>
        /// Rebinds the grid and reapplies column layout on every call. The password, is_deleted and
        /// date_added columns are hidden, and all listed names must exist in the data source.
        /// </summary>
        public void load_user()
        {
            gridControl_user.DataSource = UserDB.get_user_active();
            gridView_user.Columns["ID"].Visible = false;
            gridView_user.Columns["password"].Visible = false;
            gridView_user.Columns["is_deleted"].Visible = false;
            gridView_user.Columns["date_added"].Visible = false;
            // Array order sets display order, user_code at 0 through country at 9, and each entry
            // is its own caption key.
            string[] shown = { "user_code", "user_name", "role", "is_active", "phone", "mobile", "email_address", "address", "region", "country" };
            for (int i = 0; i < shown.Length; i++)
            {
                gridView_user.Columns[shown[i]].VisibleIndex = i;
                gridView_user.Columns[shown[i]].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, shown[i]);
            }
            // This overrides the caption the loop just gave email_address, so the column uses the
            // email key instead.
            gridView_user.Columns["email_address"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "email");
            // role holds a level ID; the lookup shows the matching level description from LevelDB.
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit levels = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            levels.DataSource = LevelDB.get_all_level();
            levels.DisplayMember = "description";
            levels.ValueMember = "ID";
            gridView_user.Columns["role"].ColumnEdit = levels;
            gridView_user.OptionsBehavior.Editable = false;
            // Editing is off and best fit runs after captions are set, so widths follow the
            // translated text.
            gridView_user.BestFitColumns();
        }

        private void barButtonItem_refresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            load_user();
        }

        private void barButtonItem_new_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Blocks until the entry form closes, then reloads whether or not a user was saved.
            new EntryUSerForm().ShowDialog();
            load_user();
        }

        private void barButtonItem_edit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses only the first selected handle and returns when nothing is selected.
            int[] rowhandle = gridView_user.GetSelectedRows();
            if (rowhandle.Length == 0)
                return;
            EntryUSerForm frm = new EntryUSerForm();
            // The bound User object is handed over as the user to edit.
            frm.edit_user = (OBJECT.Object_Tables_DB.User)gridView_user.GetRow(rowhandle[0]);
            frm.ShowDialog();
            load_user();
        }

        private void barButtonItem_delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            int[] rowhandle = gridView_user.GetSelectedRows();
            if (rowhandle.Length == 0)
                return;
            // The cast only succeeds if the ID cell holds a boxed long.
            long id = (long)gridView_user.GetRowCellValue(rowhandle[0], "ID");
            if (XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "users_delete_message_warnning"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "information_message_header"), MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // A positive result shows the confirmation and reloads. -2 and -3 each show their own
            // message, users_delete_used_message and users_delete_itself. Anything else shows the
            // generic error, and the grid is not reloaded.
            long result = UserDB.delete_user(id);
            if (result > 0)
            {
                XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "users_delete_confirmation_message"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                load_user();
            }
            else if (result == -2)
                XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "users_delete_used_message"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (result == -3)
                XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "users_delete_itself"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "massege_error"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void barButtonItem_exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the ribbon, status bar and docked grid and wires the click and Load handlers.
        /// translate_form replaces the English captions set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem_exit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_new = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_edit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_delete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_refresh = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_exit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_operations = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridControl_user = new DevExpress.XtraGrid.GridControl();
            this.gridView_user = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_exit,
            this.barButtonItem_new,
            this.barButtonItem_edit,
            this.barButtonItem_delete,
            this.barButtonItem_refresh});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Size = new System.Drawing.Size(913, 122);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // barButtonItem_exit
            // 
            this.barButtonItem_exit.Caption = "Exit";
            this.barButtonItem_exit.Id = 1;
            this.barButtonItem_exit.ImageOptions.Image = global::WELTETOR.Properties.Resources.cancel_16x1610;
            this.barButtonItem_exit.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.cancel_32x3210;
            this.barButtonItem_exit.Name = "barButtonItem_exit";
            this.barButtonItem_exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_exit_ItemClick);
            // 
            // barButtonItem_new
            // 
            this.barButtonItem_new.Caption = "New";
            this.barButtonItem_new.Id = 2;
            this.barButtonItem_new.ImageOptions.Image = global::WELTETOR.Properties.Resources.additem_16x16;
            this.barButtonItem_new.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.additem_32x32;
            this.barButtonItem_new.Name = "barButtonItem_new";
            this.barButtonItem_new.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_new_ItemClick);
            // 
            // barButtonItem_edit
            // 
            this.barButtonItem_edit.Caption = "Edit";
            this.barButtonItem_edit.Id = 3;
            this.barButtonItem_edit.ImageOptions.Image = global::WELTETOR.Properties.Resources.edit_16x16;
            this.barButtonItem_edit.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.edit_32x32;
            this.barButtonItem_edit.Name = "barButtonItem_edit";
            this.barButtonItem_edit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_edit_ItemClick);
            // 
            // barButtonItem_delete
            // 
            this.barButtonItem_delete.Caption = "Delete";
            this.barButtonItem_delete.Id = 4;
            this.barButtonItem_delete.ImageOptions.Image = global::WELTETOR.Properties.Resources.removepivotfield_16x16;
            this.barButtonItem_delete.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.removepivotfield_32x32;
            this.barButtonItem_delete.Name = "barButtonItem_delete";
            this.barButtonItem_delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_delete_ItemClick);
            // 
            // barButtonItem_refresh
            // 
            this.barButtonItem_refresh.Caption = "Refresh";
            this.barButtonItem_refresh.Id = 5;
            this.barButtonItem_refresh.ImageOptions.Image = global::WELTETOR.Properties.Resources.refresh_16x161;
            this.barButtonItem_refresh.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.refresh_32x321;
            this.barButtonItem_refresh.Name = "barButtonItem_refresh";
            this.barButtonItem_refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_refresh_ItemClick);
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
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_new);
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_edit);
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_delete);
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_refresh);
            this.ribbonPageGroup_operations.Name = "ribbonPageGroup_operations";
            this.ribbonPageGroup_operations.Text = "Operations";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 418);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(913, 31);
            // 
            // gridControl_user
            // 
            this.gridControl_user.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_user.Location = new System.Drawing.Point(0, 122);
            this.gridControl_user.MainView = this.gridView_user;
            this.gridControl_user.Name = "gridControl_user";
            this.gridControl_user.Size = new System.Drawing.Size(913, 296);
            this.gridControl_user.TabIndex = 1;
            this.gridControl_user.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_user});
            // 
            // gridView_user
            // 
            this.gridView_user.GridControl = this.gridControl_user;
            this.gridView_user.Name = "gridView_user";
            // 
            // UserForm
            // 
            this.ClientSize = new System.Drawing.Size(913, 449);
            this.Controls.Add(this.gridControl_user);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "UserForm";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Users";
            this.Load += new System.EventHandler(this.UserForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
