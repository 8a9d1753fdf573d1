/*
 * Keeps each Nomina_Items and DocElectronicos_Equivalencias item's Inventarios reference matching
 * the collection that holds it, as items are added or removed; both handlers share one pattern.
 */
using System.Collections.Specialized;
using System.ComponentModel;

namespace Lansazo.DataAccess
{
    public partial class Inventarios : IObjectWithEstate, INotifyPropertyChanged
    {
        private void OnNominaItemsChanged(object sender, NotifyCollectionChangedEventArgs e) {
            // Skipped while IsDeserializing is set, so loading data leaves the item references as
            // they were read.
            if (IsDeserializing) return;
            if (e.NewItems != null)
            {
                foreach (Nomina_Items item in e.NewItems) { item.Inventarios = this; }
            }
            if (e.OldItems != null)
            {
                // Cleared only if the item still points here, so an item already moved to another
                // Inventarios keeps its new link.
                foreach (Nomina_Items item in e.OldItems) { if (ReferenceEquals(item.Inventarios, this)) item.Inventarios = null; }
            }
        }

        private void OnEquivalenciasChanged(object sender, NotifyCollectionChangedEventArgs e) {
            // The same rule as for Nomina_Items.
            if (IsDeserializing) return;
            if (e.NewItems != null)
            {
                foreach (DocElectronicos_Equivalencias item in e.NewItems) { item.Inventarios = this; }
            }
            if (e.OldItems != null)
            {
                foreach (DocElectronicos_Equivalencias item in e.OldItems) { if (ReferenceEquals(item.Inventarios, this)) item.Inventarios = null; }
            }
        }
    }
}
