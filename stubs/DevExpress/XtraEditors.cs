// Stand-in for DevExpress WinForms editors (DevExpress.XtraEditors, .Controls, .Mask,
// .Repository): working editors built on the Windows Forms controls, with only the members that
// the program calls. Text editors are text boxes; date, combo box and lookup editors open a popup
// window (a month calendar, a list, a grid of rows with a search box); a check editor is a check
// box. Skins, null-value prompts, buttons of button editors and appearance are kept but not drawn.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors
{
    public enum FormBorderEffect { Default, None, Shadow, Glow }

    public class XtraForm : Form
    {
        public FormBorderEffect FormBorderEffect { get; set; }
    }

    public static class WindowsFormsSettings
    {
        public static UserLookAndFeel DefaultLookAndFeel { get { return UserLookAndFeel.Default; } }
        public static ScrollUIMode ScrollUIMode { get; set; }
        public static Utils.Controls.SnapMode CustomizationFormSnapMode { get; set; }
        public static DefaultBoolean RightToLeft { get; set; }
        public static DefaultBoolean RightToLeftLayout { get; set; }

        /// <summary>
        /// Does nothing here, unlike DevExpress, which makes the process DPI-aware.
        /// </summary>
        public static void SetDPIAware() { }
        /// <summary>
        /// Does nothing here, unlike DevExpress, which switches its controls to DirectX rendering.
        /// </summary>
        public static void ForceDirectXPaint() { }
        /// <summary>
        /// Does nothing here, unlike DevExpress, which lets skins paint the title bars and borders
        /// of XtraForm windows.
        /// </summary>
        public static void EnableFormSkins() { }
    }

    public class ImageOptions
    {
        internal Action<Image> changed;
        private Image image;

        public Image Image
        {
            get { return image; }
            set { image = value; changed?.Invoke(value); }
        }
        public Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            ImageOptions.changed = image => Image = image;
        }

        public ImageOptions ImageOptions { get; } = new ImageOptions();
    }

    /// <summary>
    /// The editors' common base: a text box whose EditValue is its text; an error text is kept.
    /// Its settings (Properties) are a repository item: its own, or a grid column's or bar item's
    /// shared one when that item created the editor.
    /// </summary>
    public class BaseEdit : TextBox
    {
        public static Image DefaultErrorIcon { get; } = SystemIcons.Error.ToBitmap();

        internal RepositoryItem properties;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.owner = this;
        }

        protected virtual RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTextEdit();
        }

        /// <summary>
        /// Takes a shared repository item as this editor's settings.
        /// </summary>
        internal BaseEdit Bind(RepositoryItem item)
        {
            properties = item;
            item.owner = this;
            OnBound();
            return this;
        }

        internal virtual void OnBound() { }

        public string ErrorText { get; set; }
        public Image ErrorIcon { get; set; }
        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        public event EventHandler EditValueChanged;

        /// <summary>
        /// This getter always gives the text as a string, so a number or other object that is set
        /// comes back as its ToString text. DevExpress's EditValue keeps the object that was
        /// assigned.
        /// </summary>
        public virtual object EditValue
        {
            get { return Text; }
            set { Text = value == null ? "" : value.ToString(); }
        }

        /// <summary>
        /// Whether a change of the text is a change of the value (not so for lookups, dates and
        /// check boxes, which raise EditValueChanged themselves).
        /// </summary>
        internal virtual bool TextIsValue { get { return true; } }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (TextIsValue)
                OnEditValueChanged();
        }

        protected void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// A key typed on a grid cell that opened this editor.
        /// </summary>
        internal virtual void StartTyping(char key)
        {
            Text = key.ToString();
            SelectionStart = Text.Length;
        }
    }

    /// <summary>
    /// A text box; EditValue is its text. A numeric mask lets only digits, signs and separators in.
    /// </summary>
    public class TextEdit : BaseEdit
    {
        public RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)properties; } }

        internal override void OnBound()
        {
            PasswordChar = Properties.passwordChar;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Only single characters are filtered, so text such as "1-.2" or "--" can still be
            // typed. A DevExpress numeric mask keeps the text a valid number in the mask's format.
            if (properties is RepositoryItemTextEdit item && item.Mask.MaskType == Mask.MaskType.Numeric
                && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && ".,-".IndexOf(e.KeyChar) < 0)
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }

    public class ButtonEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemButtonEdit();
        }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)properties; } }
    }

    /// <summary>
    /// An editor with a drop-down button that opens a popup window under it (F4 or Alt+Down
    /// too). The popup closes on a choice, on Escape or when another window is activated; Enter
    /// and Escape act when the key is released, so the release does not reach the grid under it.
    /// </summary>
    public class PopupBaseEdit : ButtonEdit
    {
        private PopupForm popup;

        /// <summary>
        /// Raised when the popup closes with a chosen value.
        /// </summary>
        internal event EventHandler Picked;

        public PopupBaseEdit()
        {
            Label dropDown = new Label { Dock = DockStyle.Right, Width = 16, Text = "▾", TextAlign = ContentAlignment.MiddleCenter, BackColor = SystemColors.Control, Cursor = Cursors.Default };
            dropDown.Click += (sender, e) =>
            {
                if (popup == null)
                    ShowPopup();
                else
                    ClosePopup();
            };
            Controls.Add(dropDown);
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPopupBase();
        }

        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)properties; } }

        internal bool IsPopupOpen { get { return popup != null; } }

        public void ShowPopup()
        {
            ShowPopup(null);
        }

        internal void ShowPopup(string search)
        {
            if (popup != null || !Visible)
                return;
            Control content = CreatePopupContent(search);
            popup = new PopupForm(this, content);
            popup.Show(FindForm());
            Properties.OnPopup(this);
            OnPopupShown();
        }

        internal void ClosePopup()
        {
            if (popup == null)
                return;
            PopupForm closing = popup;
            popup = null;
            closing.Close();
            closing.Dispose();
            OnPopupClosed();
            if (CanFocus && !Disposing)
                Focus();
        }

        internal void Pick(object value)
        {
            EditValue = value;
            ClosePopup();
            Picked?.Invoke(this, EventArgs.Empty);
        }

        internal virtual Control CreatePopupContent(string search)
        {
            return new Panel();
        }

        internal virtual void OnPopupShown() { }
        internal virtual void OnPopupClosed() { }

        /// <summary>
        /// Enter or Escape released in the popup.
        /// </summary>
        internal virtual void OnPopupKey(Keys key)
        {
            ClosePopup();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down))
            {
                ShowPopup();
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                ClosePopup();
            base.Dispose(disposing);
        }

        private class PopupForm : Form
        {
            private readonly PopupBaseEdit owner;
            private Keys pressed;

            public PopupForm(PopupBaseEdit owner, Control content)
            {
                this.owner = owner;
                FormBorderStyle = FormBorderStyle.None;
                ShowInTaskbar = false;
                StartPosition = FormStartPosition.Manual;
                KeyPreview = true;
                BackColor = SystemColors.ControlDark;
                Padding = new Padding(1);
                ClientSize = new Size(content.Width + 2, content.Height + 2);
                content.Dock = DockStyle.Fill;
                Controls.Add(content);
                Rectangle screen = Screen.FromControl(owner).WorkingArea;
                Point below = owner.PointToScreen(new Point(0, owner.Height));
                if (below.Y + Height > screen.Bottom)
                    below.Y = Math.Max(screen.Top, below.Y - owner.Height - Height);
                below.X = Math.Max(screen.Left, Math.Min(below.X, screen.Right - Width));
                Location = below;
            }

            protected override void OnDeactivate(EventArgs e)
            {
                base.OnDeactivate(e);
                BeginInvoke(new Action(() =>
                {
                    if (owner.popup == this)
                        owner.ClosePopup();
                }));
            }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
                {
                    pressed = e.KeyCode;
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
                base.OnKeyDown(e);
            }

            protected override void OnKeyUp(KeyEventArgs e)
            {
                base.OnKeyUp(e);
                if (e.KeyCode == pressed && pressed != Keys.None)
                {
                    pressed = Keys.None;
                    e.Handled = true;
                    owner.OnPopupKey(e.KeyCode);
                }
            }
        }
    }

    /// <summary>
    /// A date: EditValue is a DateTime or null, shown as a short date; typed text is read as a
    /// date, and the popup shows a month to choose a day from.
    /// </summary>
    public class DateEdit : PopupBaseEdit
    {
        private object value;
        private bool showing;
        private MonthView month;

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemDateEdit();
        }

        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)properties; } }

        internal override bool TextIsValue { get { return false; } }

        public override object EditValue
        {
            get { return value; }
            set
            {
                object date = ToDate(value);
                bool changed = !Equals(date, this.value);
                this.value = date;
                showing = true;
                Text = date == null ? "" : ((DateTime)date).ToShortDateString();
                showing = false;
                if (changed)
                    OnEditValueChanged();
            }
        }

        public DateTime DateTime
        {
            get { return value is DateTime date ? date : DateTime.MinValue; }
            set { EditValue = value; }
        }

        private static object ToDate(object value)
        {
            if (Data.ListData.IsNull(value) || (value is string text && text.Trim().Length == 0))
                return null;
            if (value is DateTime)
                return value;
            return DateTime.TryParse(value.ToString(), out DateTime date) ? (object)date : null;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (showing)
                return;
            object date = ToDate(Text);
            if (date != null || Text.Trim().Length == 0)
            {
                value = date;
                OnEditValueChanged();
            }
        }

        internal override Control CreatePopupContent(string search)
        {
            month = new MonthView { Day = value is DateTime date ? date.Date : DateTime.Today };
            month.Chosen = day => Pick(day);
            return month;
        }

        internal override void OnPopupShown()
        {
            month.Focus();
        }

        internal override void OnPopupKey(Keys key)
        {
            if (key == Keys.Enter)
                Pick(month.Day);
            else
                ClosePopup();
        }

        /// <summary>
        /// A month of days (Mono's MonthCalendar does not draw here): the arrows in the title
        /// change the month, a click on a day chooses it; arrow and page keys move the day.
        /// </summary>
        private class MonthView : Control
        {
            private const int Cell = 26, Title = 22, DaysTop = 42;
            private const TextFormatFlags Centered = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
            internal DateTime Day;
            internal Action<DateTime> Chosen;

            public MonthView()
            {
                Size = new Size(Cell * 7, DaysTop + Cell * 6);
                BackColor = SystemColors.Window;
                DoubleBuffered = true;
            }

            private DateTime First
            {
                get
                {
                    DateTime first = new DateTime(Day.Year, Day.Month, 1);
                    // Weeks here always begin on Sunday, because DayOfWeek counts from Sunday as
                    // 0, whatever the culture's FirstDayOfWeek is. For example, if the 1st is a
                    // Wednesday (3), First is three days earlier. DevExpress's calendar starts the
                    // week on the culture's first day.
                    return first.AddDays(-(int)first.DayOfWeek);
                }
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                Graphics g = e.Graphics;
                TextRenderer.DrawText(g, "<", Font, new Rectangle(0, 0, Cell, Title), ForeColor, Centered);
                TextRenderer.DrawText(g, Day.ToString("MMMM yyyy"), Font, new Rectangle(Cell, 0, Width - 2 * Cell, Title), ForeColor, Centered);
                TextRenderer.DrawText(g, ">", Font, new Rectangle(Width - Cell, 0, Cell, Title), ForeColor, Centered);
                for (int i = 0; i < 7; i++)
                    TextRenderer.DrawText(g, System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortestDayNames[i], Font, new Rectangle(i * Cell, Title, Cell, DaysTop - Title), SystemColors.GrayText, Centered);
                for (int i = 0; i < 42; i++)
                {
                    DateTime day = First.AddDays(i);
                    Rectangle cell = new Rectangle(i % 7 * Cell, DaysTop + i / 7 * Cell, Cell, Cell);
                    if (day == Day)
                        g.FillRectangle(SystemBrushes.Highlight, cell);
                    Color color = day == Day ? SystemColors.HighlightText : day.Month == Day.Month ? ForeColor : SystemColors.GrayText;
                    TextRenderer.DrawText(g, day.Day.ToString(), Font, cell, color, Centered);
                }
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                if (e.Y < Title && (e.X < Cell || e.X >= Width - Cell))
                    Step(0, e.X < Cell ? -1 : 1);
                else if (e.Y >= DaysTop)
                    Chosen(First.AddDays((e.Y - DaysTop) / Cell * 7 + e.X / Cell));
            }

            protected override bool IsInputKey(Keys keyData)
            {
                return true;
            }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                base.OnKeyDown(e);
                switch (e.KeyCode)
                {
                    case Keys.Left: Step(-1, 0); break;
                    case Keys.Right: Step(1, 0); break;
                    case Keys.Up: Step(-7, 0); break;
                    case Keys.Down: Step(7, 0); break;
                    case Keys.PageUp: Step(0, -1); break;
                    case Keys.PageDown: Step(0, 1); break;
                }
            }

            private void Step(int days, int months)
            {
                Day = Day.AddDays(days).AddMonths(months);
                Invalidate();
            }
        }
    }

    /// <summary>
    /// A text box with a list of items to choose from; EditValue is the chosen item, or the item
    /// whose text is typed, or else the typed text.
    /// </summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        private object value;
        private bool showing;
        private ListBox list;

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemComboBox();
        }

        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)properties; } }

        internal override bool TextIsValue { get { return false; } }

        public override object EditValue
        {
            get { return value; }
            set
            {
                bool changed = !Equals(value, this.value);
                this.value = value;
                showing = true;
                Text = Data.ListData.IsNull(value) ? "" : value.ToString();
                showing = false;
                if (changed)
                    OnEditValueChanged();
            }
        }

        public int SelectedIndex
        {
            get { return value == null ? -1 : Properties.Items.IndexOf(value); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public object SelectedItem
        {
            get { int index = SelectedIndex; return index >= 0 ? Properties.Items[index] : null; }
            set { EditValue = value; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!showing)
            {
                value = Text;
                foreach (object item in Properties.Items)
                    if (item != null && item.ToString() == Text)
                        value = item;
                OnEditValueChanged();
            }
        }

        internal override Control CreatePopupContent(string search)
        {
            list = new ListBox { IntegralHeight = false, Width = Width };
            foreach (object item in Properties.Items)
                list.Items.Add(item);
            list.Height = Math.Min(200, Math.Max(1, list.Items.Count) * list.ItemHeight + 4);
            list.SelectedIndex = SelectedIndex;
            list.MouseClick += (sender, e) =>
            {
                if (list.IndexFromPoint(e.Location) >= 0)
                    Pick(list.Items[list.IndexFromPoint(e.Location)]);
            };
            return list;
        }

        internal override void OnPopupShown()
        {
            list.Focus();
        }

        internal override void OnPopupKey(Keys key)
        {
            if (key == Keys.Enter && list.SelectedIndex >= 0)
                Pick(list.SelectedItem);
            else
                ClosePopup();
        }
    }

    /// <summary>
    /// A check box in an editor's place; EditValue is Checked.
    /// </summary>
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox box = new CheckBox { Dock = DockStyle.Fill };

        public CheckEdit()
        {
            Multiline = true;
            BorderStyle = BorderStyle.None;
            ReadOnly = true;
            TabStop = false;
            box.CheckedChanged += (sender, e) => OnEditValueChanged();
            Controls.Add(box);
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCheckEdit();
        }

        public RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)properties; } }

        internal override bool TextIsValue { get { return false; } }

        internal override void OnBound()
        {
            Text = Properties.Caption;
        }

        public bool Checked
        {
            get { return box.Checked; }
            set { box.Checked = value; }
        }

        public override object EditValue
        {
            get { return box.Checked; }
            set { box.Checked = RepositoryItemCheckEdit.ToBool(value); }
        }

        public override string Text
        {
            get { return box == null ? "" : box.Text; }
            set { if (box != null) box.Text = value; }
        }

        internal override void StartTyping(char key)
        {
            if (key == ' ')
                Checked = !Checked;
        }
    }

    /// <summary>
    /// The common part of LookUpEdit and SearchLookUpEdit: EditValue is the value member of the
    /// chosen row of Properties.DataSource (the row itself without a value member), the text is
    /// its display member. The popup lists the rows; a click or Enter chooses one, Delete clears
    /// the value, and typing opens the popup.
    /// </summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        private object value;
        private GridControl grid;
        private TextBox find;

        public LookUpEditBase()
        {
            ReadOnly = true;
            BackColor = SystemColors.Window;
        }

        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)properties; } }

        internal override bool TextIsValue { get { return false; } }

        public override object EditValue
        {
            get { return value; }
            set
            {
                bool changed = !Equals(value, this.value);
                this.value = value;
                ShowText();
                if (changed)
                    OnEditValueChanged();
            }
        }

        public object GetSelectedDataRow()
        {
            return Properties.FindRow(value);
        }

        internal override void OnBound()
        {
            ShowText();
        }

        internal void ShowText()
        {
            Text = Properties.GetDisplayText(value);
        }

        internal override void StartTyping(char key)
        {
            ShowPopup(key.ToString());
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                EditValue = null;
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar))
            {
                ShowPopup(e.KeyChar.ToString());
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && !IsPopupOpen)
                ShowPopup();
        }

        internal override Control CreatePopupContent(string search)
        {
            GridView view = Properties.PopupGridView();
            Panel panel = new Panel { Size = new Size(Math.Max(Width, 360), 260) };
            grid = new GridControl { Dock = DockStyle.Fill };
            grid.MainView = view;
            view.pickRows = true;
            grid.DataSource = Properties.DataSource;
            view.RowClicked = handle => Pick(Properties.ValueOf(view.GetRow(handle)));
            panel.Controls.Add(grid);
            if (this is SearchLookUpEdit)
            {
                find = new TextBox { Dock = DockStyle.Top, Text = search ?? "" };
                find.TextChanged += (sender, e) => view.FindText = find.Text;
                find.KeyDown += (sender, e) =>
                {
                    if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
                    {
                        view.MoveFocusBy(e.KeyCode == Keys.Down ? 1 : -1);
                        e.Handled = true;
                    }
                };
                view.FindText = find.Text;
                panel.Controls.Add(find);
            }
            return panel;
        }

        internal override void OnPopupShown()
        {
            GridView view = (GridView)grid.MainView;
            view.FocusRowWhere(row => Data.ListData.ValuesEqual(Properties.ValueOf(row), value));
            if (find != null)
            {
                find.Focus();
                find.SelectionStart = find.Text.Length;
            }
            else
                grid.Focus();
        }

        internal override void OnPopupKey(Keys key)
        {
            GridView view = (GridView)grid.MainView;
            if (key == Keys.Enter && view.GetFocusedRow() != null)
                Pick(Properties.ValueOf(view.GetFocusedRow()));
            else
                ClosePopup();
        }

        internal override void OnPopupClosed()
        {
            GridView view = (GridView)grid.MainView;
            view.FindText = "";
            view.pickRows = false;
            view.RowClicked = null;
            grid.MainView = null;
            grid.Dispose();
            grid = null;
            find = null;
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemLookUpEdit();
        }

        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)properties; } }
    }

    /// <summary>
    /// A lookup whose popup shows Properties.View (its columns and ActiveFilterString) under a
    /// search box that keeps the rows whose shown text contains what is typed.
    /// </summary>
    public class SearchLookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemSearchLookUpEdit();
        }

        public new RepositoryItemSearchLookUpEdit Properties { get { return (RepositoryItemSearchLookUpEdit)properties; } }
    }

    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            Properties.owner = this;
        }

        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        public event EventHandler EditValueChanged;

        public new Image Image
        {
            get { return base.Image; }
            set
            {
                base.Image = value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    public class XtraMessageShowingArgs : EventArgs
    {
        public XtraMessageShowingArgs(XtraForm form)
        {
            Form = form;
        }

        public XtraForm Form { get; }
    }

    public class XtraMessageBoxArgs
    {
        public string Caption { get; set; }
        public string Text { get; set; }
        public DialogResult[] Buttons { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public event EventHandler<XtraMessageShowingArgs> Showing;

        internal void OnShowing(XtraForm form)
        {
            Showing?.Invoke(this, new XtraMessageShowingArgs(form));
        }
    }

    /// <summary>
    /// A modal message window with one SimpleButton per answer; closing it without an answer
    /// gives Cancel.
    /// </summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// The icon argument is ignored, so no icon is shown, unlike DevExpress, which draws the
        /// matching system icon.
        /// </summary>
        public static DialogResult Show(string text, string caption = "", MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None)
        {
            return Show(new XtraMessageBoxArgs { Text = text, Caption = caption, Buttons = Answers(buttons) });
        }

        /// <summary>
        /// AllowHtmlText is ignored, so tags in the text are shown as written. DevExpress renders
        /// them as formatting when it is true.
        /// </summary>
        public static DialogResult Show(XtraMessageBoxArgs args)
        {
            using (XtraForm form = new XtraForm())
            {
                form.Text = args.Caption;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;

                Label label = new Label { Text = args.Text, AutoSize = true, MaximumSize = new Size(420, 0), Location = new Point(12, 12) };
                form.Controls.Add(label);
                DialogResult[] answers = args.Buttons ?? new[] { DialogResult.OK };
                Size text = label.GetPreferredSize(new Size(420, 0));
                int width = Math.Max(text.Width, answers.Length * 86) + 24;
                for (int i = 0; i < answers.Length; i++)
                {
                    // The caption is the DialogResult name ("OK", "Yes", "Cancel"). DevExpress
                    // shows localized button captions.
                    SimpleButton button = new SimpleButton { Text = answers[i].ToString(), DialogResult = answers[i], Size = new Size(80, 26) };
                    button.Location = new Point(width - 12 - (answers.Length - i) * 86 + 6, text.Height + 28);
                    form.Controls.Add(button);
                    if (i == 0)
                        form.AcceptButton = button;
                }
                form.ClientSize = new Size(width, text.Height + 66);

                args.OnShowing(form);
                return form.ShowDialog();
            }
        }

        private static DialogResult[] Answers(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                default: return new[] { DialogResult.OK };
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Ellipsis, Close, Combo, Search, Clear, Delete, OK, Plus, Minus }

    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum CameraMenuItemVisibility { Auto, Always, Never }

    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }

    /// <summary>
    /// What a grid does with a row that failed validation: DisplayError shows the error, NoAction
    /// keeps the row as it is without a word, Ignore accepts it anyway.
    /// </summary>
    public enum ExceptionMode { DisplayError, ThrowException, NoAction, Ignore }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : System.Collections.ObjectModel.Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons)
                Add(button);
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    /// <summary>
    /// An editor's input mask: a numeric mask lets only numbers be typed; other masks are kept
    /// but not applied.
    /// </summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class ContextImageOptions
    {
        public Image Image { get; set; }
    }

    public class RepositoryItem : ISupportInitialize
    {
        internal Control owner;

        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public ContextMenuStrip ContextMenuStrip
        {
            // The menu is read from and written to the editor that owns this item. On an item that
            // no editor has created or bound yet, owner is null and this throws, unlike
            // DevExpress, which stores the menu on the repository item itself.
            get { return owner.ContextMenuStrip; }
            set { owner.ContextMenuStrip = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// A new editor of this kind with these settings, as a grid cell or a bar item shows it.
        /// </summary>
        public virtual BaseEdit CreateEditor()
        {
            return new TextEdit();
        }

        /// <summary>
        /// The text a grid cell shows for a value.
        /// </summary>
        internal virtual string GetDisplayText(object value)
        {
            return Data.ListData.Format(value);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        internal char passwordChar;

        public string NullText { get; set; }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool ShowNullValuePromptWhenFocused { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public ContextImageOptions ContextImageOptions { get; } = new ContextImageOptions();
        public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();

        public char PasswordChar
        {
            get { return passwordChar; }
            set
            {
                passwordChar = value;
                if (owner is TextBox box)
                    box.PasswordChar = value;
            }
        }

        public override BaseEdit CreateEditor()
        {
            return new TextEdit().Bind(this);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public override BaseEdit CreateEditor()
        {
            return new ButtonEdit().Bind(this);
        }
    }

    /// <summary>
    /// Settings of an editor with a popup; Popup is raised (with the editor as sender) each time
    /// its popup opens.
    /// </summary>
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public event EventHandler Popup;

        internal void OnPopup(object editor)
        {
            Popup?.Invoke(editor, EventArgs.Empty);
        }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();

        internal override string GetDisplayText(object value)
        {
            if (value is string text && DateTime.TryParse(text, out DateTime parsed))
                value = parsed;
            return value is DateTime date ? date.ToShortDateString() : base.GetDisplayText(value);
        }

        public override BaseEdit CreateEditor()
        {
            return new DateEdit().Bind(this);
        }
    }

    public class ComboBoxItemCollection : System.Collections.ObjectModel.Collection<object>
    {
        public void AddRange(object[] items)
        {
            foreach (object item in items)
                Add(item);
        }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();

        public override BaseEdit CreateEditor()
        {
            return new ComboBoxEdit().Bind(this);
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption;

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                if (owner is CheckEdit editor)
                    editor.Text = value;
            }
        }

        public override BaseEdit CreateEditor()
        {
            return new CheckEdit().Bind(this);
        }

        internal static bool ToBool(object value)
        {
            if (Data.ListData.IsNull(value))
                return false;
            if (value is bool check)
                return check;
            return bool.TryParse(value.ToString(), out check) ? check : value.ToString() == "1";
        }
    }

    /// <summary>
    /// A lookup's rows (DataSource) and which of their fields is the value (ValueMember) and the
    /// text (DisplayMember); a value with no row shows no text, a null value the NullText.
    /// </summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; RefreshOwner(); }
        }

        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }

        private void RefreshOwner()
        {
            if (owner is LookUpEditBase editor)
                editor.ShowText();
        }

        internal object ValueOf(object row)
        {
            return string.IsNullOrEmpty(ValueMember) ? row : Data.ListData.GetValue(row, ValueMember);
        }

        internal object FindRow(object value)
        {
            System.Collections.IList rows = Data.ListData.ToList(dataSource);
            if (Data.ListData.IsNull(value) || rows == null)
                return null;
            foreach (object row in rows)
                if (Data.ListData.ValuesEqual(ValueOf(row), value))
                    return row;
            return null;
        }

        internal override string GetDisplayText(object value)
        {
            if (Data.ListData.IsNull(value))
                return NullText ?? "";
            object row = FindRow(value);
            if (row == null)
                return "";
            return string.IsNullOrEmpty(DisplayMember) ? row.ToString() : Data.ListData.Format(Data.ListData.GetValue(row, DisplayMember));
        }

        /// <summary>
        /// The view that the popup shows.
        /// </summary>
        internal virtual GridView PopupGridView()
        {
            return null;
        }
    }

    /// <summary>
    /// A lookup whose popup lists the display member (all fields without one).
    /// </summary>
    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        private GridView view;

        public override BaseEdit CreateEditor()
        {
            return new LookUpEdit().Bind(this);
        }

        internal override GridView PopupGridView()
        {
            if (view == null)
                view = new GridView();
            view.SetDataSource(DataSource);
            GridColumn display = view.Columns[DisplayMember ?? ""];
            if (display != null)
                foreach (GridColumn column in view.Columns)
                    column.Visible = column == display;
            return view;
        }
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemLookUpEditBase
    {
        public GridView View { get; set; } = new GridView();

        public GridView PopupView
        {
            get { return View; }
            set { View = value; }
        }

        /// <summary>
        /// Fills View's columns from the fields of DataSource.
        /// </summary>
        public void PopulateViewColumns()
        {
            View.Columns.Clear();
            View.SetDataSource(DataSource);
        }

        public override BaseEdit CreateEditor()
        {
            return new SearchLookUpEdit().Bind(this);
        }

        internal override GridView PopupGridView()
        {
            if (View.Columns.Count == 0)
                PopulateViewColumns();
            return View;
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public BorderStyles BorderStyle { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }

        public PictureSizeMode SizeMode
        {
            // Only Zoom survives a round trip: Clip maps to Normal and every other mode maps to
            // StretchImage, which reads back as Clip. For example, setting Squeeze and then
            // reading gives Clip, whereas DevExpress keeps each mode as set and draws it. Both
            // accessors also cast owner, so they throw on an item with no PictureEdit owner.
            get { return ((PictureBox)owner).SizeMode == PictureBoxSizeMode.Zoom ? PictureSizeMode.Zoom : PictureSizeMode.Clip; }
            set { ((PictureBox)owner).SizeMode = value == PictureSizeMode.Zoom ? PictureBoxSizeMode.Zoom : value == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : PictureBoxSizeMode.StretchImage; }
        }
    }
}
