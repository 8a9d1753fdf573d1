// Stands in for Infragistics.Win.UltraWinGrid (Infragistics' UI library, not served): UltraGridRow, its cells
// and RowSelectedEventArgs. A row wraps one list object; its cells read and write that object's properties
// by name, and keep their own value for a column the object doesn't have (a check column, say).
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridRow
    {
        private readonly List<string> columns;

        public UltraGridRow(object listObject, int index, List<string> columns, Action<UltraGridRow> activate)
        {
            ListObject = listObject;
            Index = index;
            this.columns = columns;
            Cells = new CellsCollection(this);
            Activating = activate;
        }

        public object ListObject { get; }
        public int Index { get; }
        public bool Hidden { get; set; }
        public CellsCollection Cells { get; }
        internal Action<UltraGridRow> Activating { get; }
        internal List<string> Columns { get { return columns; } }

        public class CellsCollection
        {
            private readonly UltraGridRow row;
            private readonly Dictionary<string, UltraGridCell> cells = new Dictionary<string, UltraGridCell>();

            internal CellsCollection(UltraGridRow row) { this.row = row; }

            public UltraGridCell this[string key]
            {
                get
                {
                    UltraGridCell cell;
                    if (!cells.TryGetValue(key, out cell)) cells[key] = cell = new UltraGridCell(row, key);
                    return cell;
                }
            }

            /// <summary>The cell of the index-th column (the list object's properties in order).</summary>
            public UltraGridCell this[int index] { get { return this[row.columns[index]]; } }
        }
    }

    public class UltraGridCell
    {
        private readonly UltraGridRow row;
        private readonly string key;
        private object ownValue;

        internal UltraGridCell(UltraGridRow row, string key) { this.row = row; this.key = key; }

        public UltraGridRow Row { get { return row; } }

        public object Value
        {
            get
            {
                var p = Property();
                return p != null ? p.GetValue(row.ListObject) : ownValue;
            }
            set
            {
                var p = Property();
                if (p != null && !p.IsReadOnly) p.SetValue(row.ListObject, value);
                else ownValue = value;
            }
        }

        public string Text { get { return Convert.ToString(Value); } }

        /// <summary>Makes this cell's row the active one of its combo.</summary>
        public void Activate() { row.Activating?.Invoke(row); }

        private PropertyDescriptor Property()
        {
            return row.ListObject == null ? null : TypeDescriptor.GetProperties(row.ListObject)[key];
        }
    }

    public class RowSelectedEventArgs : EventArgs
    {
        public RowSelectedEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }

    public delegate void RowSelectedEventHandler(object sender, RowSelectedEventArgs e);
}
