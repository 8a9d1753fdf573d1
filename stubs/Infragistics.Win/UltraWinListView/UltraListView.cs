// Stands in for Infragistics.Win.UltraWinListView (Infragistics' UI library, not served): UltraListView, its
// items and events, on a WinForms ListView. Each UltraListViewItem keeps a ListViewItem in step with it
// (text from Value, image from Appearance.Image); a hidden item leaves the ListView until shown again.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewItem
    {
        private object value;
        private bool visible = true;
        internal UltraListView Owner;
        internal readonly ListViewItem Inner = new ListViewItem();

        public UltraListViewItem(string key)
        {
            Key = key;
            Inner.Name = key;
            Inner.Tag = this;
            Appearance = new Appearance();
            Appearance.Changed += (s, e) => Owner?.RefreshImage(this);
        }

        public string Key { get; }
        public object Tag { get; set; }
        public Appearance Appearance { get; }
        public object Value { get { return value; } set { this.value = value; Inner.Text = Convert.ToString(value); } }
        public string Text { get { return Inner.Text; } }
        public bool Visible { get { return visible; } set { visible = value; Owner?.Rebuild(); } }
    }

    public class UltraListView : ListView
    {
        public UltraListView()
        {
            Items = new UltraListViewItemsCollection(this);
            View = System.Windows.Forms.View.LargeIcon;
            LargeImageList = new ImageList { ImageSize = new Size(48, 48), ColorDepth = ColorDepth.Depth32Bit };
        }

        public new UltraListViewItemsCollection Items { get; }

        /// <summary>The items selected now, first selected first.</summary>
        public UltraListViewItemsCollection SelectedItems
        {
            get
            {
                var sel = new UltraListViewItemsCollection(null);
                foreach (ListViewItem li in base.SelectedItems) sel.List.Add((UltraListViewItem)li.Tag);
                return sel;
            }
        }

        public new event EventHandler<ItemSelectionChangedEventArgs> ItemSelectionChanged;
        public event EventHandler<ItemDoubleClickEventArgs> ItemDoubleClick;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            ItemSelectionChanged?.Invoke(this, new ItemSelectionChangedEventArgs(SelectedItems));
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            var hit = HitTest(e.Location).Item;
            if (hit != null) ItemDoubleClick?.Invoke(this, new ItemDoubleClickEventArgs((UltraListViewItem)hit.Tag));
        }

        internal void RefreshImage(UltraListViewItem item)
        {
            var img = Appearance.ToImage(item.Appearance.Image);
            if (img == null) return;
            LargeImageList.Images.RemoveByKey(item.Key);
            LargeImageList.Images.Add(item.Key, img);
            item.Inner.ImageKey = item.Key;
        }

        /// <summary>Puts the visible items into the ListView, in the collection's order.</summary>
        internal void Rebuild()
        {
            BeginUpdate();
            base.Items.Clear();
            foreach (var it in Items.List.Where(i => i.Visible)) base.Items.Add(it.Inner);
            EndUpdate();
        }
    }

    public class UltraListViewItemsCollection : IEnumerable<UltraListViewItem>
    {
        private readonly UltraListView owner;
        internal readonly List<UltraListViewItem> List = new List<UltraListViewItem>();

        internal UltraListViewItemsCollection(UltraListView owner) { this.owner = owner; }

        public int Count { get { return List.Count; } }
        public UltraListViewItem this[int index] { get { return List[index]; } }
        public UltraListViewItem this[string key] { get { return List.FirstOrDefault(i => i.Key == key); } }

        public void Add(UltraListViewItem item) { Attach(item); List.Add(item); Changed(); }
        public void AddRange(UltraListViewItem[] items) { foreach (var i in items) Attach(i); List.AddRange(items); Changed(); }
        public void Insert(int index, UltraListViewItem item) { Attach(item); List.Insert(index, item); Changed(); }
        public void Remove(UltraListViewItem item) { List.Remove(item); Changed(); }
        public void Clear() { List.Clear(); Changed(); }
        public bool Contains(UltraListViewItem item) { return List.Contains(item); }
        /// <summary>The position of the item with that key, or -1.</summary>
        public int IndexOf(string key) { return List.FindIndex(i => i.Key == key); }

        public IEnumerator<UltraListViewItem> GetEnumerator() { return List.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return List.GetEnumerator(); }

        private void Attach(UltraListViewItem item)
        {
            if (owner == null) return;
            item.Owner = owner;
            owner.RefreshImage(item);
        }

        private void Changed() { owner?.Rebuild(); }
    }

    public class ItemSelectionChangedEventArgs : EventArgs
    {
        public ItemSelectionChangedEventArgs(UltraListViewItemsCollection selected) { SelectedItems = selected; }
        public UltraListViewItemsCollection SelectedItems { get; }
    }

    public class ItemDoubleClickEventArgs : EventArgs
    {
        public ItemDoubleClickEventArgs(UltraListViewItem item) { Item = item; }
        public UltraListViewItem Item { get; }
    }
}
