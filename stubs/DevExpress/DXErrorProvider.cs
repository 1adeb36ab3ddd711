// Stand-in for DevExpress WinForms validation (DevExpress.XtraEditors.DXErrorProvider): a provider
// that checks the rule set for each control and marks each control that fails with an error icon
// over its right end; the icon's tooltip is the rule's error text.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { Default, Critical }

    public enum ConditionOperator { None, IsNotBlank }

    public abstract class ValidationRule
    {
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; }

        /// <summary>
        /// Whether the control's value passes; value is an editor's EditValue, or else the text.
        /// </summary>
        public abstract bool Validate(Control control, object value);
    }

    public class ConditionValidationRule : ValidationRule
    {
        public ConditionOperator ConditionOperator { get; set; }

        public override bool Validate(Control control, object value)
        {
            if (ConditionOperator == ConditionOperator.IsNotBlank)
                return value != null && !(value is System.DBNull) && value.ToString().Trim() != "";
            return true;
        }
    }

    public class DXValidationProvider : Component, ISupportInitialize
    {
        private readonly Dictionary<Control, ValidationRule> rules = new Dictionary<Control, ValidationRule>();
        private readonly Dictionary<Control, PictureBox> marks = new Dictionary<Control, PictureBox>();
        private readonly ToolTip tips = new ToolTip();

        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) { container.Add(this); }

        /// <summary>
        /// Sets the control's rule; null removes it and its mark.
        /// </summary>
        public void SetValidationRule(Control control, ValidationRule rule)
        {
            if (rule == null)
            {
                rules.Remove(control);
                Mark(control, null);
            }
            else
                rules[control] = rule;
        }

        /// <summary>
        /// Checks every rule, marks each failing control with its rule's error text and clears
        /// the mark of each control that passes; false when any fails.
        /// </summary>
        public bool Validate()
        {
            bool valid = true;
            foreach (KeyValuePair<Control, ValidationRule> pair in rules)
            {
                BaseEdit edit = pair.Key as BaseEdit;
                object value = edit != null ? edit.EditValue : pair.Key.Text;
                bool passes = pair.Value.Validate(pair.Key, value);
                Mark(pair.Key, passes ? null : pair.Value.ErrorText ?? "");
                valid &= passes;
            }
            return valid;
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Shows the error icon over the control's right end with the error as its tooltip, or
        /// hides it when error is null. The icon follows the control.
        /// </summary>
        private void Mark(Control control, string error)
        {
            PictureBox mark;
            if (!marks.TryGetValue(control, out mark))
            {
                if (error == null)
                    return;
                mark = new PictureBox { Image = BaseEdit.DefaultErrorIcon, SizeMode = PictureBoxSizeMode.Zoom, Size = new Size(16, 16) };
                marks[control] = mark;
                control.LocationChanged += (sender, e) => Place(control, mark);
                control.SizeChanged += (sender, e) => Place(control, mark);
                control.VisibleChanged += (sender, e) => mark.Visible = control.Visible && tips.GetToolTip(mark) != "";
            }
            tips.SetToolTip(mark, error ?? "");
            if (mark.Parent != control.Parent)
                control.Parent?.Controls.Add(mark);
            Place(control, mark);
            mark.Visible = error != null && control.Visible;
            mark.BringToFront();
        }

        private static void Place(Control control, PictureBox mark)
        {
            mark.Location = new Point(control.Right - 19, control.Top + (control.Height - 16) / 2);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                tips.Dispose();
            base.Dispose(disposing);
        }
    }
}
