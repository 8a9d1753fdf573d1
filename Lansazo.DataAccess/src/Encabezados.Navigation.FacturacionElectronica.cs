/*
 * Exposes the related entities of an Encabezados record as serializable navigation properties,
 * each backed by its own private field. Every setter runs the same sequence. If the incoming
 * object is the same reference as the stored one, it does nothing. Otherwise it keeps the old
 * reference, stores the new one, and passes the old one to a companion Set or Fixup method of this
 * partial class. It then raises a change notification named after the property. Because the
 * notification comes last, listeners see the field already updated and the companion method
 * already run.
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    public partial class Encabezados : IObjectWithEstate, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// DataMember puts this property in the data contract, so DataContractSerializer writes it
        /// and, when reading, assigns it through the setter below.
        /// </summary>
        [DataMember]
        public Encabezados_Estados Encabezados_Estados1
        {
            get { return estadoSecundario; }
            set
            {
                // This is a reference comparison, not Equals. Assigning the same instance, or null
                // over null, skips the companion call and the event. An equal but distinct
                // instance still counts as a change.
                if (!object.ReferenceEquals(estadoSecundario, value))
                {
                    // The old reference must be captured before the field is overwritten, because
                    // the companion method needs it and it would otherwise be lost.
                    var previousValue = estadoSecundario;
                    estadoSecundario = value;
                    // This runs after the field holds the new value, so the companion method can
                    // read the new value from the field and the old value from its argument.
                    SetHeaderStatus(previousValue);
                    // The string must match the property name exactly, or anything listening for
                    // this name will miss the change.
                    OnPropertyChanged("Encabezados_Estados1");
                }
            }
        }

        [DataMember]
        public Encabezados_Mesas Encabezados_Mesas
        {
            get { return headerTables; }
            set
            {
                // This is the same identity check as above: reassigning the current table object
                // raises no notification.
                if (!object.ReferenceEquals(headerTables, value))
                {
                    var previousValue = headerTables;
                    headerTables = value;
                    // The previous table reference, possibly null, is handed over here; the new
                    // one is already stored in headerTables.
                    SetHeaderTable(previousValue);
                    OnPropertyChanged("Encabezados_Mesas");
                }
            }
        }

        [DataMember]
        public Encabezados_Tipos Encabezados_Tipos
        {
            get { return headerTypes; }
            set
            {
                if (!object.ReferenceEquals(headerTypes, value))
                {
                    var previousValue = headerTypes;
                    headerTypes = value;
                    // The companion call comes before OnPropertyChanged, so a listener reacting to
                    // the event sees the state after the companion method has run.
                    SetHeaderType(previousValue);
                    OnPropertyChanged("Encabezados_Tipos");
                }
            }
        }

        [DataMember]
        public FacturacionElectronica_MediosPagoContado FacturacionElectronica_MediosPagoContado
        {
            get { return cashPaymentMeans; }
            set
            {
                if (!object.ReferenceEquals(cashPaymentMeans, value))
                {
                    var previousValue = cashPaymentMeans;
                    cashPaymentMeans = value;
                    // The companion method gets the previous payment-means object even when it is
                    // null, as on a first assignment.
                    SetHeaderPaymentMethod(previousValue);
                    OnPropertyChanged("FacturacionElectronica_MediosPagoContado");
                }
            }
        }

        /// <summary>
        /// Two properties share the type FacturacionElectronica_Proveedores_Estados. This one and
        /// the one suffixed 1 keep separate fields and call different companion methods, and each
        /// setter touches only its own field.
        /// </summary>
        [DataMember]
        public FacturacionElectronica_Proveedores_Estados FacturacionElectronica_Proveedores_Estados
        {
            get { return estadoProveedorFact; }
            set
            {
                if (!object.ReferenceEquals(estadoProveedorFact, value))
                {
                    var previousValue = estadoProveedorFact;
                    estadoProveedorFact = value;
                    SetHeaderSupplierState(previousValue);
                    OnPropertyChanged("FacturacionElectronica_Proveedores_Estados");
                }
            }
        }

        /// <summary>
        /// Assigning the same object here and to the property above passes both identity checks
        /// independently, because each compares against its own field.
        /// </summary>
        [DataMember]
        public FacturacionElectronica_Proveedores_Estados FacturacionElectronica_Proveedores_Estados1
        {
            get { return estadoProveedorAlterno; }
            set
            {
                if (!object.ReferenceEquals(estadoProveedorAlterno, value))
                {
                    var previousValue = estadoProveedorAlterno;
                    estadoProveedorAlterno = value;
                    SetHeaderSupplierStateAlt(previousValue);
                    OnPropertyChanged("FacturacionElectronica_Proveedores_Estados1");
                }
            }
        }

        [DataMember]
        public FacturacionElectronica_Proveedores FacturacionElectronica_Proveedores
        {
            get { return proveedorFact; }
            set
            {
                if (!object.ReferenceEquals(proveedorFact, value))
                {
                    var previousValue = proveedorFact;
                    proveedorFact = value;
                    SetHeaderSupplier(previousValue);
                    OnPropertyChanged("FacturacionElectronica_Proveedores");
                }
            }
        }

        /// <summary>
        /// From here on the companion methods use the Fixup prefix, but the setter sequence is
        /// unchanged.
        /// </summary>
        [DataMember]
        public FacturacionElectronica_TipoOperacion FacturacionElectronica_TipoOperacion
        {
            get { return operationType; }
            set
            {
                if (!object.ReferenceEquals(operationType, value))
                {
                    var previousValue = operationType;
                    operationType = value;
                    // The previous operation type is passed so the companion method has both the
                    // old and the new reference.
                    FixupFacturacionElectronica_TipoOperacion(previousValue);
                    OnPropertyChanged("FacturacionElectronica_TipoOperacion");
                }
            }
        }

        [DataMember]
        public PH_Inmuebles PH_Inmuebles
        {
            get { return inmueble; }
            set
            {
                if (!object.ReferenceEquals(inmueble, value))
                {
                    var previousValue = inmueble;
                    inmueble = value;
                    // The order is swap, then fixup, then notify. Raising the event before the
                    // fixup would let listeners observe half-updated relations.
                    FixupPH_Inmuebles(previousValue);
                    OnPropertyChanged("PH_Inmuebles");
                }
            }
        }

        [DataMember]
        public Sucursales Sucursales
        {
            get { return branches; }
            set
            {
                if (!object.ReferenceEquals(branches, value))
                {
                    var previousValue = branches;
                    branches = value;
                    // Setting Sucursales to null still reaches this call, with the old branch as
                    // its argument.
                    FixupSucursales(previousValue);
                    OnPropertyChanged("Sucursales");
                }
            }
        }

        [DataMember]
        public EncabezadosEspecial EncabezadosEspecial
        {
            get { return encabezadoEspecial; }
            set
            {
                if (!object.ReferenceEquals(encabezadoEspecial, value))
                {
                    var previousValue = encabezadoEspecial;
                    encabezadoEspecial = value;
                    FixupEncabezadosEspecial(previousValue);
                    OnPropertyChanged("EncabezadosEspecial");
                }
            }
        }

        [DataMember]
        public FormasPago FormasPago
        {
            get { return formaPago; }
            set
            {
                if (!object.ReferenceEquals(formaPago, value))
                {
                    var previousValue = formaPago;
                    formaPago = value;
                    // The companion method receives the replaced FormasPago, or null if none was
                    // set.
                    FixupFormasPago(previousValue);
                    OnPropertyChanged("FormasPago");
                }
            }
        }

        [DataMember]
        public Monedas Monedas
        {
            get { return currencies; }
            set
            {
                if (!object.ReferenceEquals(currencies, value))
                {
                    var previousValue = currencies;
                    currencies = value;
                    FixupMonedas(previousValue);
                    OnPropertyChanged("Monedas");
                }
            }
        }

        [DataMember]
        public Prefijos Prefijos
        {
            get { return prefijo; }
            set
            {
                if (!object.ReferenceEquals(prefijo, value))
                {
                    var previousValue = prefijo;
                    prefijo = value;
                    // The field prefijo already holds the new value when the companion method
                    // runs.
                    FixupPrefijos(previousValue);
                    OnPropertyChanged("Prefijos");
                }
            }
        }

        [DataMember]
        public FacturacionElectronica_TipoIngreso FacturacionElectronica_TipoIngreso
        {
            get { return incomeType; }
            set
            {
                if (!object.ReferenceEquals(incomeType, value))
                {
                    var previousValue = incomeType;
                    incomeType = value;
                    FixupFacturacionElectronica_TipoIngreso(previousValue);
                    OnPropertyChanged("FacturacionElectronica_TipoIngreso");
                }
            }
        }

        /// <summary>
        /// The suffix 1 is part of both the property name and the notification string below, so
        /// renaming one without the other breaks the match.
        /// </summary>
        [DataMember]
        public Documentos Documentos1
        {
            get { return documentoAlterno; }
            set
            {
                if (!object.ReferenceEquals(documentoAlterno, value))
                {
                    var previousValue = documentoAlterno;
                    documentoAlterno = value;
                    // This call carries the old value of documentoAlterno, the field behind
                    // Documentos1.
                    FixupDocumentos1(previousValue);
                    OnPropertyChanged("Documentos1");
                }
            }
        }
    }
}
