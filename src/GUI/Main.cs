/*
 * Builds the whole ribbon at run time from the menu table and opens screens through the screens
 * factory table. A page is created the first time its key appears, so later rows with the same
 * page key add groups to that page in table order. Each click creates a fresh form and shows it
 * modeless. Loading runs the database migration. Closing asks for confirmation unless the close
 * came through Application.Exit, and once closed the window ends the program.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.GUI
{
    /// <summary>
    /// The main window that LoginForm opens: a ribbon of the menus, each item opening its screen.
    /// Closing it ends the program.
    /// </summary>
    public class Main : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// The menus by their File_Json keys: ribbon page, group of that page, then its items.
        /// </summary>
        private static readonly string[][] menu =
        {
            new[] { "stock_definition", "stock_definition", "categories", "toner", "sundry", "kits", "toner_unit" },
            new[] { "jobs", "jobs", "jobs" },
            new[] { "purchase_order", "purchase_order", "purchase_order" },
            new[] { "delivery_order", "delivery_order", "delivery_order" },
            new[] { "stock_in_out", "stock_in_out", "sundry_toner_purchase", "toner_in", "toner_out", "sundry_in", "sundry_out" },
            new[] { "reports", "reports", "toner_consumption" },
            new[] { "reports", "current_stock", "toner_current_stock", "sundry_current_stock" },
            new[] { "reports", "shortage_order", "toner_shortage_order" },
            new[] { "reports", "cost_tracking", "toner_cost_tracking", "sundry_cost_tracking" },
            new[] { "reports", "statment", "sundry_statment" },
            new[] { "reports", "reset_stock", "toner_reset_stock", "sundry_reset_stock" },
            new[] { "accounts", "accounts", "suppliers", "customers" },
            new[] { "main_setup", "main_setup", "currencies", "sundry_pricelist", "toner_pricelist", "general_setup" },
            new[] { "user_management", "user_management", "users", "levels" },
        };

        /// <summary>
        /// The screen that each menu item opens; an item without one stays disabled.
        /// </summary>
        private static readonly Dictionary<string, Func<Form>> screens = new Dictionary<string, Func<Form>>
        {
            { "categories", () => new CategoryForm() },
            { "toner", () => new TonerForm() },
            { "sundry", () => new SundryForm() },
            { "kits", () => new KitForm() },
            { "toner_unit", () => new UnitTonerForm() },
            { "jobs", () => new JobForm() },
            { "purchase_order", () => new Toner_PurchaseForm() },
            { "delivery_order", () => new Toner_DeliveryForm() },
            { "sundry_toner_purchase", () => new Sundry_Toner_PurchaseForm() },
            { "toner_in", () => new StockINForm() },
            { "toner_out", () => new Toner_StockOutForm() },
            { "sundry_in", () => new Sundry_StockINForm() },
            { "sundry_out", () => new Sundry_StockOutForm() },
            { "toner_consumption", () => new Toner_Consumption_Form() },
            { "toner_current_stock", () => new Toner_Inventory_Form() },
            { "sundry_current_stock", () => new Sundry_Inventory_Form() },
            { "toner_shortage_order", () => new Toner_Shortage_Order_Form() },
            { "toner_cost_tracking", () => new Toner_Cost_Tracking_Form() },
            { "sundry_cost_tracking", () => new Sundry_Cost_Tracking_Form() },
            { "sundry_statment", () => new Sundry_Statment_Form() },
            { "toner_reset_stock", () => new Toner_ResetStock_Form() },
            { "sundry_reset_stock", () => new Sundry_ResetStock_Form() },
            { "suppliers", () => new SupplierForm() },
            { "customers", () => new CustomerForm() },
            { "currencies", () => new CurrencyForm() },
            { "sundry_pricelist", () => new EntryPricelistForm() },
            { "toner_pricelist", () => new TonerPricelistForm() },
            { "general_setup", () => new CompanyForm() },
            { "users", () => new UserForm() },
            { "levels", () => new LevelForm() },
        };

        /// <summary>
        /// The ribbon is created at field initialisation, before the constructor body, so the
        /// constructor can fill it.
        /// </summary>
        private readonly RibbonControl ribbon = new RibbonControl();

        public Main()
        {
            Text = "WELTETOR";
            Ribbon = ribbon;
            ClientSize = new System.Drawing.Size(1100, 650);
            WindowState = FormWindowState.Maximized;
            // Pages are keyed by their first entry. For example, "reports" starts six rows: the
            // first creates the page, and the next five only add groups, so that page holds
            // reports, current_stock, shortage_order, cost_tracking, statment and reset_stock in
            // that order. Pages appear in the order their keys first occur.
            Dictionary<string, RibbonPage> pages = new Dictionary<string, RibbonPage>();
            foreach (string[] row in menu)
            {
                if (!pages.ContainsKey(row[0]))
                {
                    pages[row[0]] = new RibbonPage(caption(row[0]));
                    ribbon.Pages.Add(pages[row[0]]);
                }
                // Every row gets a new group, even when its group key repeats one used earlier.
                RibbonPageGroup group = new RibbonPageGroup(caption(row[1]));
                pages[row[0]].Groups.Add(group);
                // Items start at index 2, so a row with only a page and a group key yields an
                // empty group.
                for (int i = 2; i < row.Length; i++)
                {
                    string key = row[i];
                    // Name carries the raw key. Enabled is true only when screens has a factory
                    // for the key, which keeps clicks away from keys whose lookup below would
                    // throw KeyNotFoundException.
                    BarButtonItem item = new BarButtonItem { Name = key, Caption = caption(key), Enabled = screens.ContainsKey(key) };
                    // key is a new local on each pass, so each handler captures its own key.
                    // Because Show is modeless and the factory runs on every click, the same
                    // screen can be open several times.
                    item.ItemClick += (sender, e) => screens[key]().Show();
                    ribbon.Items.Add(item);
                    group.ItemLinks.Add(item);
                }
            }
            Controls.Add(ribbon);
            Load += Main_Load;
            FormClosing += Main_FormClosing;
            // Closing this window ends the whole application, including any screens still open.
            FormClosed += (sender, e) => Application.Exit();
        }

        /// <summary>
        /// When the translation lookup throws, the key itself becomes the caption, so the menu is
        /// still built with untranslated text.
        /// </summary>
        private static string caption(string key)
        {
            try
            {
                return Utilities.translate(Translate_List_Object.input.file, key);
            }
            catch (Exception ex)
            {
                return key;
            }
        }

        private void Main_Load(object sender, EventArgs e)
        {
            // Load fires before the window is first shown, so the migration finishes before any
            // screen can be opened from the ribbon.
            DB.MigrationDB.UpdateDB();
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes started by Application.Exit skip the question. Every other close, including
            // the user's own, is asked about.
            if (e.CloseReason == CloseReason.ApplicationExitCall)
                return;
            // Any answer other than Yes cancels the close and keeps the program running.
            if (XtraMessageBox.Show(caption("close_app_message"), caption("close_app_message_header"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                e.Cancel = true;
        }
    }
}
