// Stand-in for Janus.Windows.GridEX.EditControls (Janus GridEX edit controls): MultiColumnCombo, a
// drop-down list of the DataSource rows showing DisplayMember with ValueMember as Value, and
// NumericEditBox, a text box that shows and parses a number.
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Janus.Windows.GridEX.EditControls
{
    public class MultiColumnCombo : ComboBox, ISupportInitialize
    {
        object dataSource;
        IBindingList boundList;
        string displayMember = "", valueMember = "";
        object lastValue;
        bool filling;

        sealed class ComboEntry
        {
            public object Item, Value;
            public string Text;
            public override string ToString() { return Text; }
        }

        public MultiColumnCombo() { DropDownStyle = ComboBoxStyle.DropDownList; }

        public event EventHandler ValueChanged;

        /// <summary>Kept for the designer; the stand-in shows DisplayMember only.</summary>
        public GridEXLayout DesignTimeLayout { get; set; }

        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                if (boundList != null) boundList.ListChanged -= List_Changed;
                dataSource = value;
                boundList = value == null ? null : ListBindingHelper.GetList(value) as IBindingList;
                if (boundList != null) boundList.ListChanged += List_Changed;
                Fill();
            }
        }

        public new string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; Fill(); } }
        public new string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; Fill(); } }

        /// <summary>The ValueMember value of the selected row, null when none; setting it selects the matching row.</summary>
        public object Value
        {
            get { return SelectedIndex < 0 ? null : ((ComboEntry)Items[SelectedIndex]).Value; }
            set { SelectedIndex = IndexOfValue(value); RaiseIfChanged(); }
        }

        /// <summary>The selected data row (a DataRowView for DataSet sources).</summary>
        public new object SelectedItem
        {
            get { return SelectedIndex < 0 ? null : ((ComboEntry)Items[SelectedIndex]).Item; }
            set
            {
                int index = -1;
                for (int i = 0; value != null && i < Items.Count; i++) if (((ComboEntry)Items[i]).Item == value) index = i;
                SelectedIndex = index;
            }
        }

        int IndexOfValue(object value)
        {
            if (value == null || value is DBNull) return -1;
            for (int i = 0; i < Items.Count; i++)
            {
                object v = ((ComboEntry)Items[i]).Value;
                if (Equals(v, value) || (v != null && v.ToString() == value.ToString())) return i;
            }
            return -1;
        }

        void List_Changed(object sender, ListChangedEventArgs e) { Fill(); }

        /// <summary>Rebuilds the entries from the data source, keeping the selected value when it is still listed.</summary>
        void Fill()
        {
            object keep = Value;
            filling = true;
            try
            {
                BeginUpdate();
                Items.Clear();
                IList list = dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
                if (list != null)
                {
                    PropertyDescriptorCollection props = ListBindingHelper.GetListItemProperties(dataSource);
                    PropertyDescriptor display = props.Find(displayMember, true), valueProp = props.Find(valueMember, true);
                    foreach (object item in list)
                        Items.Add(new ComboEntry
                        {
                            Item = item,
                            Text = Convert.ToString(display == null ? item : display.GetValue(item)),
                            Value = valueProp == null ? item : valueProp.GetValue(item)
                        });
                }
                EndUpdate();
                SelectedIndex = IndexOfValue(keep);
            }
            finally { filling = false; }
            RaiseIfChanged();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!filling) RaiseIfChanged();
        }

        void RaiseIfChanged()
        {
            object value = Value;
            if (Equals(value, lastValue)) return;
            lastValue = value;
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && boundList != null) boundList.ListChanged -= List_Changed;
            base.Dispose(disposing);
        }
    }

    public class NumericEditBox : TextBox
    {
        object value = 0m;
        NumericEditFormatMask formatMask;
        int decimalDigits = 2;
        bool showing, editing;

        public event EventHandler ValueChanged;

        public NumericEditFormatMask FormatMask { get { return formatMask; } set { formatMask = value; ShowValue(); } }
        public int DecimalDigits { get { return decimalDigits; } set { decimalDigits = value; ShowValue(); } }

        public TextAlignment TextAlignment
        {
            get { return TextAlign == HorizontalAlignment.Right ? TextAlignment.Far : TextAlign == HorizontalAlignment.Center ? TextAlignment.Center : TextAlignment.Near; }
            set { TextAlign = value == TextAlignment.Far ? HorizontalAlignment.Right : value == TextAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left; }
        }

        /// <summary>A decimal or double (the type last assigned); never null, empty text is 0.</summary>
        public object Value
        {
            get { return value; }
            set
            {
                object v = value == null || value is DBNull ? 0m : value;
                if (!(v is decimal) && !(v is double)) v = Convert.ToDecimal(v, CultureInfo.CurrentCulture);
                bool changed = !Equals(v, this.value);
                this.value = v;
                ShowValue();
                if (changed && ValueChanged != null) ValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>Shows the plain number while editing and the formatted one otherwise.</summary>
        void ShowValue()
        {
            decimal d = Convert.ToDecimal(value, CultureInfo.CurrentCulture);
            string f = "N" + Math.Max(0, decimalDigits);
            showing = true;
            try
            {
                if (editing) Text = (formatMask == NumericEditFormatMask.Percent ? d * 100 : d).ToString("0.##########", CultureInfo.CurrentCulture);
                else if (formatMask == NumericEditFormatMask.Currency) Text = d.ToString("C" + Math.Max(0, decimalDigits), CultureInfo.CurrentCulture);
                else if (formatMask == NumericEditFormatMask.Percent) Text = (d * 100).ToString(f, CultureInfo.CurrentCulture) + "%";
                else Text = d.ToString(f, CultureInfo.CurrentCulture);
            }
            finally { showing = false; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (showing) return;
            NumberFormatInfo nfi = NumberFormatInfo.CurrentInfo;
            string s = Text.Replace(nfi.CurrencySymbol, "").Replace(nfi.PercentSymbol, "").Replace("%", "").Replace("€", "").Trim();
            decimal d = 0m;
            if (s.Length > 0 && !decimal.TryParse(s, NumberStyles.Number, nfi, out d)) return;
            if (formatMask == NumericEditFormatMask.Percent) d /= 100;
            object v = value is double ? (object)(double)d : d;
            if (Equals(v, value)) return;
            value = v;
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }

        protected override void OnEnter(EventArgs e) { editing = true; ShowValue(); base.OnEnter(e); }
        protected override void OnLeave(EventArgs e) { editing = false; ShowValue(); base.OnLeave(e); }
    }
}
