// Stand-in for Janus.Windows.EditControls (UIComboBox, UIGroupBox) and
// Janus.Windows.CalendarCombo (CalendarCombo) of the Janus WinForms controls, on the standard
// ComboBox, GroupBox and DateTimePicker.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Janus.Windows.EditControls
{
    public enum ComboStyle { Combo, DropDownList }

    public class UIComboBoxItemFormatStyle
    {
        public int Alpha { get; set; }
    }

    public class UIComboBoxItem
    {
        public string Text { get; set; }
        public object Value { get; set; }
        /// <summary>A separator line; it cannot be selected.</summary>
        public bool IsSeparator { get; set; }
        public UIComboBoxItemFormatStyle FormatStyle { get; } = new UIComboBoxItemFormatStyle();
        public override string ToString() { return IsSeparator ? "────────────" : Text; }
    }

    /// <summary>A combo box of UIComboBoxItem entries (Items.AddRange); SelectedValue is the item's Value.</summary>
    public class UIComboBox : ComboBox
    {
        int lastIndex = -1;

        public UIComboBox() { DropDownStyle = ComboBoxStyle.DropDownList; }

        public ComboStyle ComboStyle
        {
            get { return DropDownStyle == ComboBoxStyle.DropDownList ? ComboStyle.DropDownList : ComboStyle.Combo; }
            set { DropDownStyle = value == ComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public new object SelectedValue
        {
            get { var item = SelectedItem as UIComboBoxItem; return item == null ? null : item.Value; }
            set
            {
                int index = -1;
                for (int i = 0; i < Items.Count && index < 0; i++)
                {
                    var item = Items[i] as UIComboBoxItem;
                    if (item != null && !item.IsSeparator && Equals(item.Value, value)) index = i;
                }
                SelectedIndex = index;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            var item = SelectedItem as UIComboBoxItem;
            if (item != null && item.IsSeparator)
            {
                // Skip the separator in the direction of the move, or go back when there is nothing there.
                int step = SelectedIndex > lastIndex ? 1 : -1, i = SelectedIndex + step;
                while (i >= 0 && i < Items.Count && Items[i] is UIComboBoxItem && ((UIComboBoxItem)Items[i]).IsSeparator) i += step;
                SelectedIndex = i >= 0 && i < Items.Count ? i : lastIndex;
                return;
            }
            lastIndex = SelectedIndex;
            base.OnSelectedIndexChanged(e);
        }
    }

    public class UIGroupBox : GroupBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace Janus.Windows.CalendarCombo
{
    public enum DateFormat { Short, Long, Time, Custom }
    public enum OfficeColorScheme { Blue, Silver, Black, Custom }
    public enum VisualStyle { Standard, Office2003, Office2007, Office2010 }

    /// <summary>Settings of the drop-down calendar that the designers set; stored only.</summary>
    public class CalendarComboDropDown
    {
        public OfficeColorScheme OfficeColorScheme { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>A DateTimePicker that can show an empty date (IsNullDate).</summary>
    public class CalendarCombo : DateTimePicker
    {
        bool isNullDate;
        DateFormat dateFormat;
        string customFormat;

        public CalendarCombo() { ApplyFormat(); }

        public CalendarComboDropDown DropDownCalendar { get; } = new CalendarComboDropDown();
        public bool Nullable { get; set; }
        public string NullButtonText { get; set; }
        public bool ShowNullButton { get; set; }
        public string TodayButtonText { get; set; }
        public OfficeColorScheme OfficeColorScheme { get; set; }
        public bool ShowDropDown { get; set; }

        /// <summary>Setting a value clears IsNullDate.</summary>
        public new DateTime Value
        {
            get { return base.Value; }
            set { base.Value = value; IsNullDate = false; }
        }

        public bool IsNullDate
        {
            get { return isNullDate; }
            set { if (isNullDate == value) return; isNullDate = value; ApplyFormat(); }
        }

        public DateFormat DateFormat { get { return dateFormat; } set { dateFormat = value; ApplyFormat(); } }
        public new string CustomFormat { get { return customFormat; } set { customFormat = value; ApplyFormat(); } }

        void ApplyFormat()
        {
            if (isNullDate) { Format = DateTimePickerFormat.Custom; base.CustomFormat = " "; return; }
            Format = dateFormat == DateFormat.Long ? DateTimePickerFormat.Long : dateFormat == DateFormat.Time ? DateTimePickerFormat.Time
                : dateFormat == DateFormat.Custom ? DateTimePickerFormat.Custom : DateTimePickerFormat.Short;
            base.CustomFormat = customFormat;
        }

        protected override void OnValueChanged(EventArgs e)
        {
            IsNullDate = false;
            base.OnValueChanged(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Delete empties a nullable date, as the null button would.
            if (Nullable && e.KeyCode == Keys.Delete) { IsNullDate = true; e.Handled = true; }
            base.OnKeyDown(e);
        }
    }
}
