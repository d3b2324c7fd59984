// 替身：DevExpress 的编辑控件（XtraEditors、Repository、Utils、Data、LookAndFeel）。
// DevExpress 没有注册表提供，这里只有项目文件用到的类型和成员，建在 Windows Forms 上，
// 在 Mono 下是真的控件：TextEdit 是文本框，ComboBoxEdit 是下拉框，DateEdit 可以输入、选择和清空日期。
// 只影响设计器外观的设置（按钮、格式、外观）只是保存起来的设置。
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public bool UseDefaultLookAndFeel { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public RepositoryItemTextEdit()
        {
            Buttons = new List<EditorButton>();
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
        }
        public List<EditorButton> Buttons { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
        public RepositoryItemDateEdit() { VistaTimeProperties = new RepositoryItemTextEdit(); }
        public RepositoryItemTextEdit VistaTimeProperties { get; private set; }
    }

    public class RepositoryItemComboBox : RepositoryItemTextEdit
    {
        readonly ComboBox owner;
        public RepositoryItemComboBox(ComboBox owner) { this.owner = owner; }
        public ComboBox.ObjectCollection Items { get { return owner.Items; } }
        public TextEditStyles TextEditStyle
        {
            get { return owner.DropDownStyle == ComboBoxStyle.DropDownList ? TextEditStyles.DisableTextEditor : TextEditStyles.Standard; }
            // HideTextEditor is treated like DisableTextEditor and reads back as
            // DisableTextEditor, whereas DevExpress keeps HideTextEditor and hides the text box.
            set { owner.DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList; }
        }
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm() { LookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel(); }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LabelControl : Label { }

    public class TextEdit : TextBox
    {
        public TextEdit() : this(new RepositoryItemTextEdit()) { }
        protected TextEdit(RepositoryItemTextEdit properties) { Properties = properties; }
        public RepositoryItemTextEdit Properties { get; private set; }
        public virtual object EditValue
        {
            // Always gives back the text as a string, so a number or date that was set comes back
            // as text, whereas DevExpress returns the object that was set.
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit() { Properties = new RepositoryItemComboBox(this); }
        public RepositoryItemComboBox Properties { get; private set; }
        public object EditValue
        {
            get { return SelectedItem ?? Text; }
            // A value that is not in Items is not selected here, whereas DevExpress keeps any
            // EditValue and shows it as the editor's text.
            set { SelectedItem = value; }
        }
    }

    /// <summary>日期编辑框：EditValue 为 null 或 DateTime，与 DateTime、Text 保持一致；可输入、从日历选择、清空。</summary>
    public class DateEdit : TextEdit
    {
        object editValue;
        bool showing;
        readonly ToolStripDropDown popup = new ToolStripDropDown();
        readonly MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1 };

        public DateEdit() : base(new RepositoryItemDateEdit())
        {
            Button drop = new Button { Text = "▼", Dock = DockStyle.Right, Width = 18, Cursor = Cursors.Default, TabStop = false };
            drop.Click += delegate { ShowCalendar(); };
            Controls.Add(drop);
            popup.Items.Add(new ToolStripControlHost(calendar));
            calendar.DateSelected += delegate(object sender, DateRangeEventArgs e) { EditValue = e.Start; popup.Close(); };
        }

        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        public override object EditValue
        {
            get { return editValue; }
            set
            {
                DateTime date;
                if (value is DateTime) editValue = value;
                else if (TryParse(Convert.ToString(value), out date)) editValue = date;
                else editValue = null;
                showing = true;
                // With no DisplayFormat string the date shows as yyyy-MM-dd, unlike DevExpress,
                // which falls back to the culture's short date pattern.
                Text = editValue == null ? "" : ((DateTime)editValue).ToString(string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? "yyyy-MM-dd" : Properties.DisplayFormat.FormatString);
                showing = false;
            }
        }

        /// <summary>没有日期时为 DateTime.MinValue。</summary>
        public DateTime DateTime
        {
            get { return editValue == null ? DateTime.MinValue : (DateTime)editValue; }
            set { EditValue = value; }
        }

        static bool TryParse(string text, out DateTime date)
        {
            return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            DateTime date;
            if (!showing && Text.Trim().Length == 0) editValue = null;
            else if (!showing && TryParse(Text, out date)) editValue = date;
            base.OnTextChanged(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) ShowCalendar();
            base.OnKeyDown(e);
        }

        void ShowCalendar()
        {
            calendar.SetDate(editValue == null ? DateTime.Today : DateTime);
            popup.Show(this, new Point(0, Height));
        }
    }
}
