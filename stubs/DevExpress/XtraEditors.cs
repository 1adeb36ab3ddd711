// Stand-in for DevExpress WinForms editors (DevExpress.XtraEditors): working editors built on the
// Windows Forms controls, with only the members that the program calls. Skins, null-value prompts
// and appearance are kept but not drawn.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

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

        public static void SetDPIAware() { }
        public static void ForceDirectXPaint() { }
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
    /// </summary>
    public class BaseEdit : TextBox
    {
        public static Image DefaultErrorIcon { get; } = SystemIcons.Error.ToBitmap();

        public string ErrorText { get; set; }
        public Image ErrorIcon { get; set; }

        public virtual object EditValue
        {
            get { return Text; }
            set { Text = value == null ? "" : value.ToString(); }
        }
    }

    /// <summary>
    /// A text box; EditValue is its text.
    /// </summary>
    public class TextEdit : BaseEdit
    {
        protected readonly RepositoryItem repositoryItem;

        public TextEdit()
        {
            repositoryItem = CreateRepositoryItem();
            repositoryItem.owner = this;
        }

        protected virtual RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTextEdit();
        }

        public RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)repositoryItem; } }
    }

    public class ButtonEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemButtonEdit();
        }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)repositoryItem; } }
    }

    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            Properties.owner = this;
        }

        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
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
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Show(new XtraMessageBoxArgs { Text = text, Caption = caption, Buttons = Answers(buttons) });
        }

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

namespace DevExpress.XtraEditors.Repository
{
    public class ContextImageOptions
    {
        public Image Image { get; set; }
    }

    public class RepositoryItem : ISupportInitialize
    {
        internal Control owner;

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public ContextMenuStrip ContextMenuStrip
        {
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
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public string NullText { get; set; }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool ShowNullValuePromptWhenFocused { get; set; }
        public ContextImageOptions ContextImageOptions { get; } = new ContextImageOptions();

        public char PasswordChar
        {
            get { return ((TextBox)owner).PasswordChar; }
            set { ((TextBox)owner).PasswordChar = value; }
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public BorderStyles BorderStyle { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }

        public PictureSizeMode SizeMode
        {
            get { return ((PictureBox)owner).SizeMode == PictureBoxSizeMode.Zoom ? PictureSizeMode.Zoom : PictureSizeMode.Clip; }
            set { ((PictureBox)owner).SizeMode = value == PictureSizeMode.Zoom ? PictureBoxSizeMode.Zoom : value == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : PictureBoxSizeMode.StretchImage; }
        }
    }
}
