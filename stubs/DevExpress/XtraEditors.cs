// Stand-in for DevExpress.XtraEditors (form, message box, label, button, combo box, date and memo editors),
// built on System.Windows.Forms from the project's calls; DevExpress itself is not served by any registry here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public enum LabelAutoSizeMode { Default, None }

    public class LabelControl : Label
    {
        private bool lineVisible;

        public LabelControl()
        {
            Appearance = new AppearanceObject(this);
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; private set; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None; }
            set { AutoSize = value != LabelAutoSizeMode.None; }
        }

        /// <summary>Draws a line from the end of the text to the right edge.</summary>
        public bool LineVisible
        {
            get { return lineVisible; }
            set { lineVisible = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!lineVisible) return;
            int x = (int)e.Graphics.MeasureString(Text, Font).Width + 2;
            e.Graphics.DrawLine(SystemPens.ControlDark, x, Height / 2, Width, Height / 2);
        }
    }

    public class SimpleButton : Button
    {
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
        }

        public RepositoryItemComboBox Properties { get; private set; }

        /// <summary>An index past the items selects nothing.</summary>
        public override int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set { base.SelectedIndex = value < Items.Count ? value : -1; }
        }

        public object EditValue
        {
            get { return SelectedItem ?? (Text.Length == 0 ? null : Text); }
            set
            {
                int index = value == null ? -1 : Items.IndexOf(value);
                if (index >= 0) SelectedIndex = index;
                else Text = value == null ? string.Empty : value.ToString();
            }
        }
    }

    public class DateEdit : DateTimePicker
    {
        public DateEdit()
        {
            Properties = new RepositoryItemDateEdit();
            Format = DateTimePickerFormat.Short;
        }

        public RepositoryItemDateEdit Properties { get; private set; }

        public event EventHandler EditValueChanged;

        public DateTime DateTime
        {
            get { return Value; }
            set { Value = value; }
        }

        public object EditValue
        {
            get { return Value; }
            // A null or non-date value gives today's date in this stub, whereas DevExpress's
            // DateEdit accepts null and shows an empty editor.
            set { Value = value is DateTime ? (DateTime)value : DateTime.Today; }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    public class MemoEdit : TextBox
    {
        public MemoEdit()
        {
            Properties = new RepositoryItemMemoEdit();
            Multiline = true;
            ScrollBars = ScrollBars.Both;
        }

        public RepositoryItemMemoEdit Properties { get; private set; }

        public BarManager MenuManager { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Buttons and BeginInit/EndInit change nothing on any editor in this stub, while DevExpress
    /// editors draw the buttons listed in their repository item.
    /// </summary>
    public class RepositoryItem : ISupportInitialize
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        private readonly ComboBox owner;

        public RepositoryItemComboBox(ComboBox owner) { this.owner = owner; }

        public ComboBox.ObjectCollection Items { get { return owner.Items; } }
    }

    public class RepositoryItemDateEdit : RepositoryItem
    {
        public RepositoryItem CalendarTimeProperties { get; } = new RepositoryItem();
    }

    public class RepositoryItemMemoEdit : RepositoryItem
    {
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        public ButtonPredefines Kind { get; private set; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
    }
}
