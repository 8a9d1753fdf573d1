// Stands in for Infragistics.Win.UltraWinGrid.UltraCombo and Infragistics.Win.UltraWinEditors' editor events
// (Infragistics' UI library, not served): a WinForms ComboBox over a list, with grid rows (UltraGridRow), a
// Value picked through ValueMember, an optional check column (EditorCheckedListSettings) and the edit button's event arguments.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraCombo : ComboBox
    {
        private List<UltraGridRow> rows = new List<UltraGridRow>();
        private bool filling;

        public UltraCombo()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            CheckedListSettings = new EditorCheckedListSettings(this);
            DisplayLayout = new ComboLayout(this);
        }

        /// <summary>One row per item of DataSource, in order.</summary>
        public IList<UltraGridRow> Rows { get { return rows; } }

        public ComboLayout DisplayLayout { get; }

        public EditorCheckedListSettings CheckedListSettings { get; }

        public event RowSelectedEventHandler RowSelected;

        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                filling = true;
                base.DataSource = value;
                var list = value as IEnumerable;
                var items = list == null ? new List<object>() : list.Cast<object>().ToList();
                var columns = items.Count == 0 ? new List<string>()
                    : TypeDescriptor.GetProperties(items[0]).Cast<PropertyDescriptor>().Select(p => p.Name).ToList();
                rows = items.Select((o, i) => new UltraGridRow(o, i, columns, r => ActiveRow = r)).ToList();
                SelectedIndex = -1;
                filling = false;
            }
        }

        public UltraGridRow ActiveRow
        {
            get { return SelectedIndex >= 0 && SelectedIndex < rows.Count ? rows[SelectedIndex] : null; }
            set { SelectedIndex = value == null ? -1 : rows.IndexOf(value); }
        }

        public UltraGridRow SelectedRow { get { return ActiveRow; } }

        /// <summary>The ValueMember of the active row; setting it activates the first row holding that value.</summary>
        public object Value
        {
            get
            {
                var row = ActiveRow;
                if (row == null) return null;
                return string.IsNullOrEmpty(ValueMember) ? row.ListObject : row.Cells[ValueMember].Value;
            }
            set
            {
                if (value == null) { SelectedIndex = -1; return; }
                ActiveRow = rows.FirstOrDefault(r => Equals(Convert.ToString(
                    string.IsNullOrEmpty(ValueMember) ? r.ListObject : r.Cells[ValueMember].Value), Convert.ToString(value)));
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!filling && ActiveRow != null) RowSelected?.Invoke(this, new RowSelectedEventArgs(ActiveRow));
        }

        public class ComboLayout
        {
            private readonly UltraCombo owner;
            internal ComboLayout(UltraCombo owner) { this.owner = owner; }
            public IList<UltraGridRow> Rows { get { return owner.Rows; } }
        }
    }

}

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraComboEditor : UltraCombo { }

    public class EditorButton
    {
        public EditorButton(string key) { Key = key; }
        public string Key { get; }
    }

    public class EditorButtonEventArgs : EventArgs
    {
        public EditorButtonEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    /// <summary>The check column of a combo: names the column that holds the check, and tells when one changes.</summary>
    public class EditorCheckedListSettings
    {
        private readonly UltraCombo owner;

        internal EditorCheckedListSettings(UltraCombo owner) { this.owner = owner; }

        public string CheckStateMember { get; set; }

        public event CheckStateChangedHandler CheckStateChanged;

        /// <summary>Sets the check cell of a row and raises CheckStateChanged.</summary>
        public void SetChecked(UltraGridRow row, bool value)
        {
            row.Cells[CheckStateMember].Value = value;
            CheckStateChanged?.Invoke(owner, new CheckStateChangedEventArgs(row));
        }

        public delegate void CheckStateChangedHandler(object sender, CheckStateChangedEventArgs e);

        public class CheckStateChangedEventArgs : EventArgs
        {
            public CheckStateChangedEventArgs(object listObject) { ListObject = listObject; }
            /// <summary>The row whose check changed.</summary>
            public object ListObject { get; }
        }
    }
}
