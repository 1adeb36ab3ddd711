/*
 * Shows the items whose type is 2 in a read-only DevExpress master-detail grid, with a ribbon to
 * add, edit, delete, refresh and export them. On load the form fetches categories and applies
 * translated captions and icons. It then calls load_sundry_data, which reloads every item into
 * GlobalData.list_global_item, filters it into list and binds that list to the grid. Add and edit
 * open EntrySundryForm modally and reload the grid once the dialog closes, while delete calls
 * item_DB.delete_item and reloads only on success. Each grid row has two detail relations whose
 * lists are fetched from the database when the row expands, and export copies list into a
 * DataSet1.ItemDataTable shown through a report file chosen by GlobalData.lan.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using WELTETOR.Reports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.GUI {
    /// <summary>
    /// Ribbon form whose grid is bound to list. The edit and delete handlers read the selected row
    /// back from gridView_sundry by column name rather than from list, so those column names must
    /// stay equal to item's property names.
    /// </summary>
    public class SundryForm : RibbonForm {

        private RibbonControl ribbon;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup_exit;
        private RibbonStatusBar ribbonStatusBar;
        private BarButtonItem barButtonItem_exit;
        private RibbonPageGroup ribbonPageGroup_operations;
        private BarButtonItem barButtonItem_edit;
        private GridControl gridControl_sundry;
        private GridView gridView_sundry;
        private BarButtonItem barButtonItem_new;
        private BarButtonItem barButtonItem_delete;
        private BarButtonItem barButtonItem_refresh;
        private BarButtonItem barButtonItem_print;

        /// <summary>
        /// Items currently bound to the grid. It is replaced on every load_sundry_data call and
        /// read by the export handler, so an export reflects the last load, not later database
        /// changes.
        /// </summary>
        private List<item> list = new List<item> ();

        /// <summary>
        /// Categories fetched with CategoryDB.get_all_category(2) on load. It is the lookup source
        /// that turns category_id into a description in the grid and the table the export searches.
        /// It starts empty, so no category resolves until SundryForm_Load has run.
        /// </summary>
        private List<Category> list_category = new List<Category> ();

        /// <summary>
        /// Designer container. InitializeComponent never assigns it, which is why Dispose checks it
        /// for null before disposing.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Only builds the controls. Data, translations and icons are applied later in
        /// SundryForm_Load, so the designer captions show until the form loads.
        /// </summary>
        public SundryForm () {
            InitializeComponent ();
        }

        private void barButtonItem3_ItemClick (object sender, ItemClickEventArgs e) {
        }

        /// <summary>
        /// Points five ribbon buttons at icon files under Config.Folder_path, replacing the
        /// embedded images set in InitializeComponent. Each file name comes from the matching icon
        /// constant, e.g. Folder_path + "\icon\" + icon._new for the New button.
        /// </summary>
        public void load_icon () {
            String path = Config.Folder_path + @"\icon\";
            barButtonItem_new.ImageUri.Uri = path + icon._new;
            barButtonItem_edit.ImageUri.Uri = path + icon._edit;
            barButtonItem_refresh.ImageUri.Uri = path + icon._refresh;
            barButtonItem_exit.ImageUri.Uri = path + icon._exit;
            barButtonItem_delete.ImageUri.Uri = path + icon._delete;
        }

        /// <summary>
        /// Replaces designer captions with entries from the loaded translation file, looked up by
        /// key. All assignments share one try block, so the first lookup that throws leaves that
        /// caption and every later one at its designer text, with no error shown.
        /// </summary>
        public void translate_form () {
            try {
                Text = Utilities.translate ( Object_Json_File.Translate_List_Object.input.file , "sundry_name" );
                barButtonItem_exit.Caption = Utilities.translate ( Object_Json_File.Translate_List_Object.input.file , "exit" );
                barButtonItem_refresh.Caption = Utilities.translate
                    ( Object_Json_File.Translate_List_Object.input.file , "refresh" );
                barButtonItem_new.Caption = Utilities.translate (
                    Object_Json_File.Translate_List_Object.input.file , "add" );
                barButtonItem_print.Caption = Utilities.translate (
                    Object_Json_File.Translate_List_Object.input.file , "export" );
                barButtonItem_edit.Caption = Utilities.translate
                    ( Object_Json_File.Translate_List_Object.input.file , "edit" );
                barButtonItem_delete.Caption = Utilities.translate
                    ( Object_Json_File.Translate_List_Object.input.file , "delete" );
                ribbonPageGroup_exit.Text = Utilities.translate (
                    Object_Json_File.Translate_List_Object.input.file , "exit" );
                ribbonPageGroup_operations.Text = Utilities.translate
                            ( Object_Json_File.Translate_List_Object.input.file , "operations" );
            } catch ( Exception ) { }
        }

        /// <summary>
        /// list_category must be filled before load_sundry_data, because that method hands it to
        /// the category lookup editor. Translation and icons only touch ribbon items and form text,
        /// so they can run in either order before the data load.
        /// </summary>
        private void SundryForm_Load ( object sender, EventArgs e ) {
            list_category = CategoryDB.get_all_category ( 2 );
            translate_form ();
            load_icon ();
            load_sundry_data ();
        }

        /// <summary>
        /// Reloads all items from the database into the shared GlobalData.list_global_item, so
        /// other code reading that list also sees the refreshed data. It then keeps only entries
        /// whose type equals 2 and binds them to the grid. Column names used below must match
        /// item's public properties: an unknown name makes the indexer return null, the next
        /// property access throws, and nothing here catches it.
        /// </summary>
        public void load_sundry_data () {
            GlobalData.list_global_item = item_DB.get_all_items ( -1 );
            list = GlobalData.list_global_item.FindAll ( x => x.type == 2 );
            gridControl_sundry.DataSource = list;
            // This first best fit only sizes the freshly generated columns. Widths are recomputed
            // at the end, once captions and lookup editors are in place.
            gridView_sundry.BestFitColumns ();

            // Hidden columns stay bound, and the edit, delete and child-list handlers still read
            // ID and is_active through GetRowCellValue, so these columns must not be removed from
            // the source.
            gridView_sundry.Columns [ "ID" ].Visible = false;
            gridView_sundry.Columns [ "type" ].Visible = false;
            gridView_sundry.Columns [ "is_active" ].Visible = false;

            // Visible indexes fix the on-screen order of these seven columns. code is given no
            // index here, so it keeps whatever position the grid generated for it.
            gridView_sundry.Columns [ "description" ].VisibleIndex = 1;
            gridView_sundry.Columns [ "min_order_point" ].VisibleIndex = 2;
            gridView_sundry.Columns [ "max_order_point" ].VisibleIndex = 3;
            gridView_sundry.Columns [ "obsolete" ].VisibleIndex = 4;
            gridView_sundry.Columns [ "category_id" ].VisibleIndex = 5;
            gridView_sundry.Columns [ "date_added" ].VisibleIndex = 6;
            gridView_sundry.Columns [ "added_by" ].VisibleIndex = 7;

            gridView_sundry.Columns [ "description" ].Caption = Utilities.translate (
                Object_Json_File.Translate_List_Object.input.file , "description" );
            gridView_sundry.Columns [ "min_order_point" ].Caption = Utilities.translate
                ( Object_Json_File.Translate_List_Object.input.file , "min_order_point" );
            gridView_sundry.Columns [ "max_order_point" ].Caption = Utilities.translate
                ( Object_Json_File.Translate_List_Object.input.file , "max_order_point" );
            gridView_sundry.Columns [ "category_id" ].Caption = Utilities.translate (
                Object_Json_File.Translate_List_Object.input.file , "category" );
            gridView_sundry.Columns [ "date_added" ].Caption = Utilities.translate
                ( Object_Json_File.Translate_List_Object.input.file , "last_action_date" );
            gridView_sundry.Columns [ "added_by" ].Caption = Utilities.translate (
                Object_Json_File.Translate_List_Object.input.file , "last_action_by" );
            gridView_sundry.Columns [ "code" ].Caption = Utilities.translate ( Object_Json_File.Translate_List_Object.input.file , "code" );
            gridView_sundry.Columns [ "obsolete" ].Caption = Utilities.translate ( Object_Json_File.Translate_List_Object.input.file , "deactivate" );

            // The lookup editor shows the category description for each category_id by matching it
            // against Category.ID. Editable is turned off, so the editor is used only for display,
            // never for changing the value.
            RepositoryItemLookUpEdit edit = new RepositoryItemLookUpEdit ();
            edit.DataSource = list_category;
            edit.DisplayMember = "description";
            edit.ValueMember = "ID";
            gridView_sundry.Columns [ "category_id" ].ColumnEdit = edit;
            gridView_sundry.OptionsBehavior.Editable = false;

            // Same display mapping for added_by, which turns a user ID into its user_code. The
            // user list is queried again on every reload.
            RepositoryItemLookUpEdit edit2 = new RepositoryItemLookUpEdit ();
            edit2.DataSource = UserDB.get_all_user ();
            edit2.DisplayMember = "user_code";
            edit2.ValueMember = "ID";
            gridView_sundry.Columns [ "added_by" ].ColumnEdit = edit2;
            gridView_sundry.OptionsBehavior.Editable = false;

            // With AutoWidth off, printed columns keep their own widths instead of being squeezed
            // into the page width. The final best fit sizes columns to the translated captions and
            // looked-up text, and every cell is then left-aligned, numeric ones included.
            gridView_sundry.OptionsPrint.AutoWidth = false;
            gridView_sundry.BestFitColumns ();
            foreach ( GridColumn column in gridView_sundry.Columns ) {
                column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            }
        }

        /// <summary>
        /// Delete handler that uses only the first selected row. With no selection, indexing
        /// selectedRowHandles throws and the outer catch swallows it, so nothing happens. The cast
        /// expects ID to be an Int64, and an ID of 0 is skipped without asking.
        /// </summary>
        private void barButtonItem4_ItemClick ( object sender, ItemClickEventArgs e ) {
            try {
                int [] selectedRowHandles = gridView_sundry.GetSelectedRows ();
                Int64 ID = ( Int64 ) gridView_sundry.GetRowCellValue ( selectedRowHandles [ 0 ] , gridView_sundry.Columns [ "ID" ] );
                if ( ID != 0 ) {
                    // Deletion goes ahead for any dialog result other than No; with YesNo buttons
                    // that means a Yes answer.
                    if ( XtraMessageBox.Show ( Utilities.translate (
                        Object_Json_File.Translate_List_Object.input.file , "sundry_delete_message_warnning" ) ,
                        Utilities.translate ( Object_Json_File.Translate_List_Object.input.file , "information_message_header" ) ,
                        MessageBoxButtons.YesNo ) != DialogResult.No ) {
                        try {
                            // The return value of delete_item picks the message. A positive count
                            // such as 1 shows the confirmation and reloads the grid. -2 shows the
                            // sundry_delete_message_used text and leaves the grid as it is. Any
                            // other value, e.g. 0, shows the generic error text. Exceptions from
                            // the call are swallowed with no message.
                            Int64 deleted = item_DB.delete_item ( ID );
                            if ( deleted > 0 ) {
                                XtraMessageBox.Show ( Utilities.translate (
                                    Object_Json_File.Translate_List_Object.input.file , "sundry_confirmation_delete_message" ) ,
                                    Utilities.translate ( Object_Json_File.Translate_List_Object.input.file , "success_message_header" ) ,
                                    MessageBoxButtons.OK , MessageBoxIcon.Asterisk );
                                load_sundry_data ();
                            } else if ( deleted == -2 ) {
                                XtraMessageBox.Show ( Utilities.translate
                                    ( Object_Json_File.Translate_List_Object.input.file , "sundry_delete_message_used" ) ,
                                    Utilities.translate ( Object_Json_File.Translate_List_Object.input.file , "message_error_header" ) ,
                                    MessageBoxButtons.OK , MessageBoxIcon.Error );
                            } else {
                                XtraMessageBox.Show ( Utilities.translate
                                    ( Object_Json_File.Translate_List_Object.input.file , "massege_error" ) ,
                                     Utilities.translate ( Object_Json_File.Translate_List_Object.input.file , "message_error_header" ) ,
                                    MessageBoxButtons.OK , MessageBoxIcon.Error );
                            }
                        } catch ( Exception ) {
                        }
                    }
                }
            } catch ( Exception ) { }
        }

        /// <summary>
        /// Exit button: closes the form with no confirmation.
        /// </summary>
        private void barButtonItem1_ItemClick ( object sender, ItemClickEventArgs e ) {
            Close ();
        }

        /// <summary>
        /// Edit handler. It rebuilds an item from the cells of the first selected row and passes it
        /// to EntrySundryForm.edit_item. Each cast must match the stored type: Int64 for the IDs,
        /// decimal for the order points, Boolean for the flags. A mismatch, a null description or
        /// no selection throws, and the catch drops the whole edit silently, so the dialog never
        /// opens. Fields not copied here, such as type, date_added and added_by, keep the defaults
        /// of a new item.
        /// </summary>
        private void barButtonItem2_ItemClick ( object sender, ItemClickEventArgs e ) {
            try {
                item edit = new item ();
                int [] selectedRowHandles = gridView_sundry.GetSelectedRows ();
                edit.ID = ( Int64 ) gridView_sundry.GetRowCellValue ( selectedRowHandles [ 0 ] , gridView_sundry.Columns [ "ID" ] );
                edit.description = gridView_sundry.GetRowCellValue ( selectedRowHandles [ 0 ] , gridView_sundry.Columns [ "description" ] ).ToString ();
                edit.min_order_point = ( decimal ) gridView_sundry.GetRowCellValue ( selectedRowHandles [ 0 ] ,
                    gridView_sundry.Columns [ "min_order_point" ] );
                edit.code = ( String ) gridView_sundry.GetRowCellValue ( selectedRowHandles [ 0 ] ,
                    gridView_sundry.Columns [ "code" ] );
                edit.max_order_point = ( decimal ) gridView_sundry.GetRowCellValue ( selectedRowHandles [ 0 ] ,
                    gridView_sundry.Columns [ "max_order_point" ] );
                edit.is_active = ( Boolean ) gridView_sundry.GetRowCellValue ( selectedRowHandles [ 0 ] , gridView_sundry.Columns [ "is_active" ] );
                edit.category_id = ( Int64 ) gridView_sundry.GetRowCellValue ( selectedRowHandles [ 0 ] , gridView_sundry.Columns [ "category_id" ] );
                edit.obsolete = ( Boolean ) gridView_sundry.GetRowCellValue ( selectedRowHandles [ 0 ] , gridView_sundry.Columns [ "obsolete" ] );
                EntrySundryForm formu = new EntrySundryForm ();
                formu.edit_item = edit;
                // ShowDialog blocks until the entry form closes, so the reload runs after any
                // save, whatever the dialog result.
                formu.ShowDialog ();
                load_sundry_data ();
            } catch ( Exception ) {
            }
        }

        private void barButtonItem_refresh_ItemClick ( object sender, ItemClickEventArgs e ) {
            load_sundry_data ();
        }

        /// <summary>
        /// New button follows the same modal flow as edit, but with no edit_item set and no try
        /// block, so an exception from the entry form or the reload propagates to the caller.
        /// </summary>
        private void barButtonItem3_ItemClick_1 ( object sender, ItemClickEventArgs e ) {
            EntrySundryForm formu = new EntrySundryForm ();
            formu.ShowDialog ();
            load_sundry_data ();
        }

        private void ribbon_Click ( object sender, EventArgs e ) {
        }

        /// <summary>
        /// Runs after a row expands. The view for relation 0 gets its columns ordered, captioned
        /// and hidden. Its column names must exist on the objects returned by
        /// UnitSundryDB.get_all_unit_sundry_list_id, or the outer catch stops the setup partway. If
        /// GetDetailView returns null for relation 0, the first Columns access throws and the outer
        /// catch skips everything, including the supplier block.
        /// </summary>
        private void gridView_sundry_MasterRowExpanded ( object sender, CustomMasterRowEventArgs e ) {
            try {
                GridView view = gridView_sundry.GetDetailView ( e.RowHandle , 0 ) as GridView;
                view.Columns [ "description" ].VisibleIndex = 1;
                view.Columns [ "amount_in_piece" ].VisibleIndex = 2;
                view.Columns [ "base_uom" ].VisibleIndex = 3;
                view.ViewCaption = "sdasas";

                view.Columns [ "description" ].Caption = Utilities.translate (
                    Object_Json_File.Translate_List_Object.input.file , "description_uom" );
                view.Columns [ "amount_in_piece" ].Caption = Utilities.translate ( Object_Json_File.Translate_List_Object.input.file , "formula" );
                view.Columns [ "base_uom" ].Caption = Utilities.translate (
                    Object_Json_File.Translate_List_Object.input.file , "base_uom" );

                view.Columns [ "ID" ].Visible = false;
                view.Columns [ "sundry_id" ].Visible = false;
                view.Columns [ "date_added" ].Visible = false;
                view.Columns [ "is_active" ].Visible = false;
                view.Columns [ "added_by" ].Visible = false;

                view.OptionsBehavior.Editable = false;
                view.OptionsPrint.AutoWidth = false;
                view.BestFitColumns ();

                foreach ( GridColumn column in view.Columns ) {
                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                }

                try {
                    // The relation 1 view is configured in its own try, and only when it exists.
                    // Every column is hidden first, then only contact_name and
                    // multiple_phone_number are shown, in that order, so any other property of the
                    // supplier rows stays hidden.
                    GridView view2 = gridView_sundry.GetDetailView ( e.RowHandle , 1 ) as GridView;
                    if ( view2 != null ) {
                        foreach ( GridColumn column in view2.Columns ) {
                            column.Visible = false;
                        }
                        view2.Columns [ "contact_name" ].Visible = true;
                        view2.Columns [ "contact_name" ].Caption = Utilities.translate
                            ( Object_Json_File.Translate_List_Object.input.file , "contact_name" );
                        view2.Columns [ "contact_name" ].VisibleIndex = 1;
                        view2.Columns [ "multiple_phone_number" ].VisibleIndex = 2;
                        view2.Columns [ "multiple_phone_number" ].Caption = Utilities.translate
                            ( Object_Json_File.Translate_List_Object.input.file , "multiple_phone_number" );
                        view2.Columns [ "multiple_phone_number" ].Visible = true;
                        view2.OptionsBehavior.Editable = false;

                        view2.OptionsPrint.AutoWidth = false;
                        view2.BestFitColumns ();
                        foreach ( GridColumn column in view2.Columns ) {
                            column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                        }
                    }
                } catch ( Exception ) {
                }
            } catch ( Exception ) {
            }
        }

        /// <summary>
        /// Marks every row as having detail data, so each row gets an expand button before any
        /// child rows are fetched. The lists themselves are requested only on expansion, through
        /// MasterRowGetChildList.
        /// </summary>
        private void gridView_sundry_MasterRowEmpty ( object sender, MasterRowEmptyEventArgs e ) {
            GridView view = sender as GridView;
            e.IsEmpty = false;
        }

        private void gridView_sundry_MasterRowGetLevelDefaultView ( object sender, MasterRowGetLevelDefaultViewEventArgs e ) {
        }

        /// <summary>
        /// Internal names for the two relations. The tab captions users see come from
        /// MasterRowGetRelationDisplayCaption instead.
        /// </summary>
        private void gridView_sundry_MasterRowGetRelationName ( object sender, MasterRowGetRelationNameEventArgs e ) {
            switch ( e.RelationIndex ) {
                case 0: e.RelationName = "UOM"; break;
                case 1: e.RelationName = "Suppliers"; break;
            }
        }

        /// <summary>
        /// Every row has exactly two relations, indexed 0 and 1 in the name, caption and child-list
        /// handlers. Changing this count needs matching cases in each of those handlers.
        /// </summary>
        private void gridView_sundry_MasterRowGetRelationCount ( object sender, MasterRowGetRelationCountEventArgs e ) {
            e.RelationCount = 2;
        }

        /// <summary>
        /// Supplies a detail list only when the grid asks for it, keyed by the master row's ID:
        /// relation 0 queries unit rows and relation 1 supplier rows. Any failure, e.g. an ID cell
        /// that is not an Int64, leaves ChildList unset and is swallowed.
        /// </summary>
        private void gridView_sundry_MasterRowGetChildList ( object sender, MasterRowGetChildListEventArgs e ) {
            try {
                Int64 id = ( Int64 ) gridView_sundry.GetRowCellValue ( e.RowHandle , "ID" );
                GridView view = sender as GridView;

                if ( e.RelationIndex == 0 )
                    e.ChildList = UnitSundryDB.get_all_unit_sundry_list_id ( id );
                if ( e.RelationIndex == 1 )
                    e.ChildList = item_DB.get_supplier_uom_sundry ( id );
            } catch ( Exception ) {
            }
        }

        /// <summary>
        /// Export handler. It runs only when the current user's access rights contain the code
        /// print_reports or the user's ID equals 500. Otherwise the click does nothing and shows no
        /// message.
        /// </summary>
        private void barButtonItem_print_ItemClick ( object sender, ItemClickEventArgs e ) {
            access_rights_assignment a = GlobalData.list_access_right.Find ( x => x.access_rights_code == "print_reports" );
            if ( a != null || GlobalData.user.ID == 500 ) {
                // Values are written by position, so indexes 0 to 5 must follow the column order
                // of DataSet1.ItemDataTable. The rows come from list as last bound to the grid,
                // not from a fresh query.
                DataTable dt = new DataSet1.ItemDataTable ();

                try {
                    // The catch wraps the whole loop, so an exception on row i stops the copy and
                    // the report gets rows 0 to i-1 only.
                    for ( int i = 0 ; i < list.Count ; i++ ) {
                        DataRow dr = dt.NewRow ();
                        dr [ 0 ] = list [ i ].ID;
                        dr [ 1 ] = list [ i ].description;
                        dr [ 2 ] = list [ i ].code;
                        // Resolves the category description from list_category and falls back to a
                        // single space when no match exists. For example, category_id 7 with no
                        // Category whose ID is 7 exports " ".
                        dr [ 3 ] = ( list_category.Find ( x => x.ID == list [ i ].category_id ) != null ) ? list_category.Find ( x => x.ID == list [ i ].category_id ).description : " ";
                        dr [ 4 ] = list [ i ].min_order_point;
                        dr [ 5 ] = list [ i ].max_order_point;
                        dt.Rows.Add ( dr );
                    }
                } catch ( Exception ) {
                }
                // The report layout comes from a file picked by language. If loading fails,
                // GetReportByName returns an empty report, and the parameter lookups below then
                // fail inside their try and are skipped.
                XtraReport report = GetReportByName ( "" );
                try {
                    // RequestParameters set to false keeps the preview from prompting for
                    // parameter values. The assignments share one try, so a missing parameter or a
                    // null company field skips every assignment after it.
                    report.RequestParameters = false;
                    report.Parameters [ "P_Company_Address" ].Value = GlobalData.company_data.address.Trim ();
                    report.Parameters [ "P_Company_Email" ].Value = GlobalData.company_data.email.Trim ();
                    report.Parameters [ "P_Company_Mobile" ].Value = GlobalData.company_data.mobile.Trim ();
                    report.Parameters [ "P_Company_Name" ].Value = GlobalData.company_data.name.Trim ();
                    report.Parameters [ "P_Company_phone" ].Value = GlobalData.company_data.phone.Trim ();
                    report.Parameters [ "signature" ].Value = GlobalData.company_data.signature.Trim ();
                } catch ( Exception ) { }

                report.DataSource = dt;
                // With zero rows the document is never built or shown, so an empty list gives the
                // user no feedback.
                if ( dt.Rows.Count > 0 ) {
                    report.CreateDocument ( true );
                    Docshow printTool = new Docshow ( report );
                    printTool.Show ();
                }
            }
        }

        /// <summary>
        /// Builds the path as Config.Folder_path + "\Reports\SundryReport" + the trimmed
        /// GlobalData.lan + ".repx". For example, lan "en " gives ...\Reports\SundryReporten.repx.
        /// Any load exception returns a blank XtraReport instead of propagating.
        /// </summary>
        private XtraReport GetReportByName ( string reportFileName ) {
            try {
                return XtraReport.FromFile ( Config.Folder_path + "\\Reports\\SundryReport" + GlobalData.lan.Trim () + ".repx" , true );
            } catch ( Exception ) {
                return new XtraReport ();
            }
        }

        /// <summary>
        /// Translated captions shown on the detail tabs for relations 0 and 1. Any other index
        /// keeps the grid's default caption.
        /// </summary>
        private void gridView_sundry_MasterRowGetRelationDisplayCaption ( object sender, MasterRowGetRelationNameEventArgs e ) {
            switch ( e.RelationIndex ) {
                case 0: e.RelationName = Utilities.translate (
                             Object_Json_File.Translate_List_Object.input.file , "UOM" ); break;
                case 1: e.RelationName = Utilities.translate (
                            Object_Json_File.Translate_List_Object.input.file , "suppliers" ); break;
            }
        }

        /// <summary>
        /// Releases the designer container when one exists, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose ( bool disposing ) {
            if ( disposing && components != null ) {
                components.Dispose ();
            }
            base.Dispose ( disposing );
        }

        /// <summary>
        /// Designer layout: creates the ribbon, its six buttons, the status bar and the grid, and
        /// wires every event handler used above.
        /// </summary>
        private void InitializeComponent () {
            ComponentResourceManager resources = new ComponentResourceManager ( typeof ( SundryForm ) );
            ribbon = new RibbonControl ();
            barButtonItem_exit = new BarButtonItem ();
            barButtonItem_edit = new BarButtonItem ();
            barButtonItem_new = new BarButtonItem ();
            barButtonItem_delete = new BarButtonItem ();
            barButtonItem_refresh = new BarButtonItem ();
            barButtonItem_print = new BarButtonItem ();
            ribbonPage1 = new RibbonPage ();
            ribbonPageGroup_exit = new RibbonPageGroup ();
            ribbonPageGroup_operations = new RibbonPageGroup ();
            ribbonStatusBar = new RibbonStatusBar ();
            gridControl_sundry = new GridControl ();
            gridView_sundry = new GridView ();
            ( ( ISupportInitialize ) ribbon ).BeginInit ();
            ( ( ISupportInitialize ) gridControl_sundry ).BeginInit ();
            ( ( ISupportInitialize ) gridView_sundry ).BeginInit ();
            // SuspendLayout together with the BeginInit calls batches property changes until the
            // matching EndInit calls and ResumeLayout at the end.
            SuspendLayout ();

            ribbon.AllowMinimizeRibbon = false;
            ribbon.ExpandCollapseItem.Id = 0;
            ribbon.Items.AddRange ( new BarItem [] {
                ribbon.ExpandCollapseItem,
                barButtonItem_exit,
                barButtonItem_edit,
                barButtonItem_new,
                barButtonItem_delete,
                barButtonItem_refresh,
                barButtonItem_print } );
            ribbon.Location = new Point ( 0 , 0 );
            ribbon.Margin = new Padding ( 0 );
            // MaxItemId stays above the highest Id assigned to the buttons below (8), so any item
            // the ribbon creates later gets an unused ID.
            ribbon.MaxItemId = 9;
            ribbon.Name = "ribbon";
            ribbon.OptionsAnimation.PageCategoryShowAnimation = DefaultBoolean.False;
            ribbon.Pages.AddRange ( new RibbonPage [] { ribbonPage1 } );
            ribbon.ShowApplicationButton = DefaultBoolean.False;
            ribbon.ShowCategoryInCaption = false;
            ribbon.ShowDisplayOptionsMenuButton = DefaultBoolean.False;
            ribbon.ShowExpandCollapseButton = DefaultBoolean.False;
            ribbon.ShowPageHeadersInFormCaption = DefaultBoolean.False;
            ribbon.ShowPageHeadersMode = ShowPageHeadersMode.Hide;
            ribbon.ShowQatLocationSelector = false;
            ribbon.ShowToolbarCustomizeItem = false;
            ribbon.Size = new Size ( 450 , 122 );
            ribbon.StatusBar = ribbonStatusBar;
            ribbon.Toolbar.ShowCustomizeItem = false;
            ribbon.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;
            ribbon.Click += new EventHandler ( ribbon_Click );

            // Captions and images set here are only defaults; translate_form and load_icon replace
            // them at load time.
            barButtonItem_exit.AllowHtmlText = DefaultBoolean.True;
            barButtonItem_exit.Caption = "Exit";
            barButtonItem_exit.Id = 1;
            barButtonItem_exit.ImageOptions.Image = WELTETOR.Properties.Resources.cancel_16x16;
            barButtonItem_exit.ImageOptions.LargeImage = WELTETOR.Properties.Resources.cancel_32x32;
            barButtonItem_exit.Name = "barButtonItem_exit";
            barButtonItem_exit.ItemClick += new ItemClickEventHandler ( barButtonItem1_ItemClick );

            barButtonItem_edit.AllowHtmlText = DefaultBoolean.True;
            barButtonItem_edit.Caption = "Edit";
            barButtonItem_edit.Id = 2;
            barButtonItem_edit.ImageOptions.Image = WELTETOR.Properties.Resources.edit_16x16;
            barButtonItem_edit.ImageOptions.LargeImage = WELTETOR.Properties.Resources.edit_32x32;
            barButtonItem_edit.Name = "barButtonItem_edit";
            barButtonItem_edit.ItemClick += new ItemClickEventHandler ( barButtonItem2_ItemClick );

            barButtonItem_new.AllowHtmlText = DefaultBoolean.True;
            barButtonItem_new.Caption = "New";
            barButtonItem_new.Id = 5;
            barButtonItem_new.ImageOptions.Image = WELTETOR.Properties.Resources.additem_16x16;
            barButtonItem_new.ImageOptions.LargeImage = WELTETOR.Properties.Resources.additem_32x32;
            barButtonItem_new.Name = "barButtonItem_new";
            barButtonItem_new.ItemClick += new ItemClickEventHandler ( barButtonItem3_ItemClick_1 );

            barButtonItem_delete.AllowHtmlText = DefaultBoolean.True;
            barButtonItem_delete.Caption = "Delete";
            barButtonItem_delete.Id = 6;
            barButtonItem_delete.ImageOptions.Image = WELTETOR.Properties.Resources.removepivotfield_16x16;
            barButtonItem_delete.ImageOptions.LargeImage = WELTETOR.Properties.Resources.removepivotfield_32x32;
            barButtonItem_delete.Name = "barButtonItem_delete";
            barButtonItem_delete.ItemClick += new ItemClickEventHandler ( barButtonItem4_ItemClick );

            barButtonItem_refresh.AllowHtmlText = DefaultBoolean.True;
            barButtonItem_refresh.Caption = "Refresh";
            barButtonItem_refresh.Id = 7;
            barButtonItem_refresh.ImageOptions.Image = WELTETOR.Properties.Resources.refresh_16x163;
            barButtonItem_refresh.ImageOptions.LargeImage = WELTETOR.Properties.Resources.refresh_32x323;
            barButtonItem_refresh.Name = "barButtonItem_refresh";
            barButtonItem_refresh.ItemClick += new ItemClickEventHandler ( barButtonItem_refresh_ItemClick );

            barButtonItem_print.AllowHtmlText = DefaultBoolean.True;
            barButtonItem_print.Caption = "Export";
            barButtonItem_print.Id = 8;
            barButtonItem_print.ImageOptions.Image = WELTETOR.Properties.Resources.print_16x162;
            barButtonItem_print.ImageOptions.LargeImage = WELTETOR.Properties.Resources.print_32x322;
            barButtonItem_print.Name = "barButtonItem_print";
            barButtonItem_print.ItemClick += new ItemClickEventHandler ( barButtonItem_print_ItemClick );

            // The exit group is added before the operations group, which sets their left-to-right
            // order on the single ribbon page.
            ribbonPage1.Groups.AddRange ( new RibbonPageGroup [] { ribbonPageGroup_exit , ribbonPageGroup_operations } );
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "ribbonPage1";

            ribbonPageGroup_exit.ItemLinks.Add ( barButtonItem_exit );
            ribbonPageGroup_exit.Name = "ribbonPageGroup_exit";

            ribbonPageGroup_operations.ItemLinks.Add ( barButtonItem_new );
            ribbonPageGroup_operations.ItemLinks.Add ( barButtonItem_edit );
            ribbonPageGroup_operations.ItemLinks.Add ( barButtonItem_delete );
            ribbonPageGroup_operations.ItemLinks.Add ( barButtonItem_refresh );
            ribbonPageGroup_operations.ItemLinks.Add ( barButtonItem_print );
            ribbonPageGroup_operations.ItemsLayout = RibbonPageGroupItemsLayout.OneRow;
            ribbonPageGroup_operations.Name = "ribbonPageGroup_operations";

            ribbonStatusBar.Location = new Point ( 0 , 418 );
            ribbonStatusBar.Name = "ribbonStatusBar";
            ribbonStatusBar.Ribbon = ribbon;
            ribbonStatusBar.Size = new Size ( 450 , 31 );

            // Dock Fill makes the grid take the space left between the ribbon and the status bar.
            // The size and location values here are designer values that docking overrides.
            gridControl_sundry.Dock = DockStyle.Fill;
            gridControl_sundry.Location = new Point ( 0 , 122 );
            gridControl_sundry.MainView = gridView_sundry;
            gridControl_sundry.MenuManager = ribbon;
            gridControl_sundry.Name = "gridControl_sundry";
            gridControl_sundry.Size = new Size ( 450 , 296 );
            gridControl_sundry.TabIndex = 2;
            gridControl_sundry.ViewCollection.AddRange ( new DevExpress.XtraGrid.Views.Base.BaseView [] { gridView_sundry } );

            gridView_sundry.GridControl = gridControl_sundry;
            gridView_sundry.Name = "gridView_sundry";
            // Column moving is turned off, so the column order set in load_sundry_data stays fixed
            // for the user. The MRU filter list and the filter editor are turned off as well.
            gridView_sundry.OptionsCustomization.AllowColumnMoving = false;
            gridView_sundry.OptionsFilter.AllowColumnMRUFilterList = false;
            gridView_sundry.OptionsFilter.AllowFilterEditor = false;
            // The master-detail handlers are wired here, and the grid's detail levels come from
            // these handlers.
            gridView_sundry.MasterRowEmpty += new MasterRowEmptyEventHandler ( gridView_sundry_MasterRowEmpty );
            gridView_sundry.MasterRowExpanded += new CustomMasterRowEventHandler ( gridView_sundry_MasterRowExpanded );
            gridView_sundry.MasterRowGetLevelDefaultView += new MasterRowGetLevelDefaultViewEventHandler ( gridView_sundry_MasterRowGetLevelDefaultView );
            gridView_sundry.MasterRowGetChildList += new MasterRowGetChildListEventHandler ( gridView_sundry_MasterRowGetChildList );
            gridView_sundry.MasterRowGetRelationName += new MasterRowGetRelationNameEventHandler ( gridView_sundry_MasterRowGetRelationName );
            gridView_sundry.MasterRowGetRelationDisplayCaption += new MasterRowGetRelationNameEventHandler ( gridView_sundry_MasterRowGetRelationDisplayCaption );
            gridView_sundry.MasterRowGetRelationCount += new MasterRowGetRelationCountEventHandler ( gridView_sundry_MasterRowGetRelationCount );

            AutoScaleDimensions = new SizeF ( 6F , 13F );
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size ( 450 , 449 );
            // The grid is added before the status bar and ribbon. WinForms docks the controls
            // added last first, so the edge-docked bars claim their space before the Fill grid
            // takes what remains.
            Controls.Add ( gridControl_sundry );
            Controls.Add ( ribbonStatusBar );
            Controls.Add ( ribbon );
            Icon = ( Icon ) resources.GetObject ( "$this.Icon" );
            Name = "SundryForm";
            Ribbon = ribbon;
            RibbonVisibility = RibbonVisibility.Visible;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            StatusBar = ribbonStatusBar;
            Text = "Sundries";
            // The Load handler performs the data load, so none of the grid configuration runs
            // until the form is first shown.
            Load += new EventHandler ( SundryForm_Load );
            ( ( ISupportInitialize ) ribbon ).EndInit ();
            ( ( ISupportInitialize ) gridControl_sundry ).EndInit ();
            ( ( ISupportInitialize ) gridView_sundry ).EndInit ();
            ResumeLayout ( false );
            PerformLayout ();
        }
    }
}
