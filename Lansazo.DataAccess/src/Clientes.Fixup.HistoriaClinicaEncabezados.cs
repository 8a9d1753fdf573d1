/*
 * Keeps the two ends of each relation between a Clientes object and its related entities in step,
 * by reacting to changes in the client's collections. Each handler takes a
 * NotifyCollectionChangedEventArgs, points every added item back at this client and unlinks every
 * removed item that still points here. Most relations are one-to-many and set a single reference
 * property on the item (Clientes, Clientes1, Clientes2 or Clientes3). For Impuestos_Tipos and
 * FacturacionElectronica_ResponsabilidadFiscal the item holds its own Clientes collection, and the
 * handler adds this client to it or removes it. No handler changes anything while IsDeserializing
 * is true.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
namespace Lansazo.DataAccess
{
	public partial class Clientes : IObjectWithEstate, INotifyPropertyChanged
	{
		/// <summary>
		/// Handles changes to a collection of Encabezados_Mov and keeps each item's Clientes
		/// property in step with membership. Each item in NewItems or OldItems is cast to
		/// Encabezados_Mov, so an item of any other type throws InvalidCastException.
		/// </summary>
		private void OnHeaderMovementsChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// While the object graph is being deserialized, the references arrive with the data,
			// so the handler returns without touching any item.
			if (IsDeserializing)
			{
				return;
			}
			// A Reset event carries neither NewItems nor OldItems, so both branches are skipped
			// and existing back-references stay as they were.
			if (e.NewItems != null)
			{
				foreach (Encabezados_Mov item in e.NewItems)
				{
					item.Clientes = this;
				}
			}
			// A Replace event fills both lists; the new items are linked first, then the old ones
			// are unlinked.
			if (e.OldItems != null)
			{
				foreach (Encabezados_Mov item in e.OldItems)
				{
					// The reference is cleared only if it still points at this client. If an item
					// has already been attached to client B, removing it from this client's
					// collection leaves its reference to B in place.
					if (ReferenceEquals(item.Clientes, this))
					{
						item.Clientes = null;
					}
				}
			}
		}
		
		/// <summary>
		/// Same pattern as the Clientes relation, but for a second, separate relation that uses the
		/// item's Clientes1 property.
		/// </summary>
		private void OnHeaderMovementsSecondaryChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (e.NewItems != null)
			{
				foreach (Encabezados_Mov item in e.NewItems)
				{
					item.Clientes1 = this;
				}
			}
			if (e.OldItems != null)
			{
				foreach (Encabezados_Mov item in e.OldItems)
				{
					if (ReferenceEquals(item.Clientes1, this))
					{
						item.Clientes1 = null;
					}
				}
			}
		}
		
		/// <summary>
		/// Links Clientes_Antecedentes_Medicos items through their Clientes property.
		/// </summary>
		private void OnMedicalBackgroundsChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (e.NewItems != null)
			{
				foreach (Clientes_Antecedentes_Medicos item in e.NewItems)
				{
					item.Clientes = this;
				}
			}
			if (e.OldItems != null)
			{
				foreach (Clientes_Antecedentes_Medicos item in e.OldItems)
				{
					if (ReferenceEquals(item.Clientes, this))
					{
						item.Clientes = null;
					}
				}
			}
		}
		
		/// <summary>
		/// Clientes_Historia_Clinica holds three independent references to a client; this handler
		/// and the next two each keep one of them (Clientes, Clientes1, Clientes2) in step with its
		/// own collection.
		/// </summary>
		private void OnClinicalHistoriesChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (e.NewItems != null)
			{
				foreach (Clientes_Historia_Clinica item in e.NewItems)
				{
					item.Clientes = this;
				}
			}
			if (e.OldItems != null)
			{
				foreach (Clientes_Historia_Clinica item in e.OldItems)
				{
					if (ReferenceEquals(item.Clientes, this))
					{
						item.Clientes = null;
					}
				}
			}
		}
		
		private void OnClinicalHistoriesSecondaryChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (e.NewItems != null)
			{
				foreach (Clientes_Historia_Clinica item in e.NewItems)
				{
					item.Clientes1 = this;
				}
			}
			if (e.OldItems != null)
			{
				foreach (Clientes_Historia_Clinica item in e.OldItems)
				{
					if (ReferenceEquals(item.Clientes1, this))
					{
						item.Clientes1 = null;
					}
				}
			}
		}
		
		private void OnClinicalHistoriesTertiaryChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (e.NewItems != null)
			{
				foreach (Clientes_Historia_Clinica item in e.NewItems)
				{
					item.Clientes2 = this;
				}
			}
			if (e.OldItems != null)
			{
				foreach (Clientes_Historia_Clinica item in e.OldItems)
				{
					if (ReferenceEquals(item.Clientes2, this))
					{
						item.Clientes2 = null;
					}
				}
			}
		}
		
		/// <summary>
		/// Links Clientes_Direcciones items through their Clientes property.
		/// </summary>
		private void OnAddressesChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (e.NewItems != null)
			{
				foreach (Clientes_Direcciones item in e.NewItems)
				{
					item.Clientes = this;
				}
			}
			if (e.OldItems != null)
			{
				foreach (Clientes_Direcciones item in e.OldItems)
				{
					if (ReferenceEquals(item.Clientes, this))
					{
						item.Clientes = null;
					}
				}
			}
		}
		
		/// <summary>
		/// Links MediosMag_CuentasFormato items through their Clientes property.
		/// </summary>
		private void OnMagneticAccountFormatsChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (e.NewItems != null)
			{
				foreach (MediosMag_CuentasFormato item in e.NewItems)
				{
					item.Clientes = this;
				}
			}
			if (e.OldItems != null)
			{
				foreach (MediosMag_CuentasFormato item in e.OldItems)
				{
					if (ReferenceEquals(item.Clientes, this))
					{
						item.Clientes = null;
					}
				}
			}
		}
		
		/// <summary>
		/// Impuestos_Tipos relates to clients many-to-many, so instead of assigning a single
		/// reference the handler adds this client to the item's own Clientes collection.
		/// </summary>
		private void OnTaxTypesChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (e.NewItems != null)
			{
				foreach (Impuestos_Tipos item in e.NewItems)
				{
					item.Clientes.Add(this);
				}
			}
			if (e.OldItems != null)
			{
				foreach (Impuestos_Tipos item in e.OldItems)
				{
					// Remove runs only after Contains confirms the client is present in the item's
					// collection.
					if (item.Clientes.Contains(this))
					{
						item.Clientes.Remove(this);
					}
				}
			}
		}
		
		/// <summary>
		/// Links Empresas items through their Clientes property.
		/// </summary>
		private void OnCompaniesChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (e.NewItems != null)
			{
				foreach (Empresas item in e.NewItems)
				{
					item.Clientes = this;
				}
			}
			if (e.OldItems != null)
			{
				foreach (Empresas item in e.OldItems)
				{
					if (ReferenceEquals(item.Clientes, this))
					{
						item.Clientes = null;
					}
				}
			}
		}
		
		/// <summary>
		/// Links Encabezados_Cierres items through their Clientes property.
		/// </summary>
		private void OnClosingHeadersChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (e.NewItems != null)
			{
				foreach (Encabezados_Cierres item in e.NewItems)
				{
					item.Clientes = this;
				}
			}
			if (e.OldItems != null)
			{
				foreach (Encabezados_Cierres item in e.OldItems)
				{
					if (ReferenceEquals(item.Clientes, this))
					{
						item.Clientes = null;
					}
				}
			}
		}
		
		/// <summary>
		/// FacturacionElectronica_ResponsabilidadFiscal is also many-to-many and follows the same
		/// add/remove pattern as the Impuestos_Tipos handler.
		/// </summary>
		private void OnTaxResponsibilitiesChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (e.NewItems != null)
			{
				foreach (FacturacionElectronica_ResponsabilidadFiscal item in e.NewItems)
				{
					item.Clientes.Add(this);
				}
			}
			if (e.OldItems != null)
			{
				foreach (FacturacionElectronica_ResponsabilidadFiscal item in e.OldItems)
				{
					if (item.Clientes.Contains(this))
					{
						item.Clientes.Remove(this);
					}
				}
			}
		}
		
		/// <summary>
		/// Encabezados holds four separate client references. This handler and the three after it
		/// each keep one of them (Clientes, Clientes1, Clientes2, Clientes3) in step with its own
		/// collection.
		/// </summary>
		private void OnHeadersChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (e.NewItems != null)
			{
				foreach (Encabezados item in e.NewItems)
				{
					item.Clientes = this;
				}
			}
			if (e.OldItems != null)
			{
				foreach (Encabezados item in e.OldItems)
				{
					if (ReferenceEquals(item.Clientes, this))
					{
						item.Clientes = null;
					}
				}
			}
		}
		
		private void OnHeadersSecondaryChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (e.NewItems != null)
			{
				foreach (Encabezados item in e.NewItems)
				{
					item.Clientes1 = this;
				}
			}
			if (e.OldItems != null)
			{
				foreach (Encabezados item in e.OldItems)
				{
					if (ReferenceEquals(item.Clientes1, this))
					{
						item.Clientes1 = null;
					}
				}
			}
		}
		
		private void OnHeadersTertiaryChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (e.NewItems != null)
			{
				foreach (Encabezados item in e.NewItems)
				{
					item.Clientes2 = this;
				}
			}
			if (e.OldItems != null)
			{
				foreach (Encabezados item in e.OldItems)
				{
					if (ReferenceEquals(item.Clientes2, this))
					{
						item.Clientes2 = null;
					}
				}
			}
		}
		
		/// <summary>
		/// Handles the fourth Encabezados reference, Clientes3, and unlinks a removed item only if
		/// it still points at this client.
		/// </summary>
		private void OnHeadersQuaternaryChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}
			if (e.NewItems != null)
			{
				foreach (Encabezados item in e.NewItems)
				{
					item.Clientes3 = this;
				}
			}
			if (e.OldItems != null)
			{
				foreach (Encabezados item in e.OldItems)
				{
					if (ReferenceEquals(item.Clientes3, this))
					{
						item.Clientes3 = null;
					}
				}
			}
		}
	}
}
