/*
 * Holds one data record with scalar settings, two single references and several related
 * collections, as an object that tracks its own changes and can be sent through DataContract
 * serialization. Every scalar setter compares the new value with the stored one and, only when
 * they differ, stores it and calls OnPropertyChanged. That call marks the ChangeTracker as
 * Modified unless the record is Added or Deleted, then raises PropertyChanged. Reference and
 * collection navigations call Fixup methods that keep the other side of each relationship and the
 * matching key fields in step. The IsDeserializing flag, set and cleared by the serializer
 * callbacks, turns that fixup off while fields are being filled in.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    #region Entities

    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public partial class Documentos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Plain scalar key of this record. FixupFacturacionElectronica_TipoOperacion1 copies its
        /// current value into items at the moment they are added to that collection, so items added
        /// before this value changes keep the value it had then.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Int32 IdDocumento
        {
            get
            {
                return _IdDocumento;
            }
            set
            {
                // Value comparison on Int32: assigning the number already stored raises nothing
                // and leaves the change state as it was, so reloading identical data does not turn
                // an Unchanged record into Modified.
                if (_IdDocumento != value)
                {
                    _IdDocumento = value;
                    // The property name is passed as a literal rather than left to
                    // CallerMemberName, so renaming the property without this string leaves bound
                    // listeners watching the old name.
                    OnPropertyChanged("IdDocumento");
                }
            }
        }
        private global::System.Int32 _IdDocumento;
    
        [DataMemberAttribute()]
        public global::System.String CodDocumento
        {
            get
            {
                return _CodDocumento;
            }
            set
            {
                // String != compares contents ordinally, so a change only in letter case counts as
                // a change, and null and an empty string are treated as different values that each
                // raise a notification.
                if (_CodDocumento != value)
                {
                    _CodDocumento = value;
                    OnPropertyChanged("CodDocumento");
                }
            }
        }
        private global::System.String _CodDocumento;
    
        [DataMemberAttribute()]
        public global::System.String NomDocumento
        {
            get
            {
                return _NomDocumento;
            }
            set
            {
                if (_NomDocumento != value)
                {
                    _NomDocumento = value;
                    OnPropertyChanged("NomDocumento");
                }
            }
        }
        private global::System.String _NomDocumento;
    
        /// <summary>
        /// Unlike the other Factor properties, which are Int16, this one is Int32, so values
        /// outside -32768..32767 fit here but not in the others.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Int32 FactorCostoPromedio
        {
            get
            {
                return _FactorCostoPromedio;
            }
            set
            {
                if (_FactorCostoPromedio != value)
                {
                    _FactorCostoPromedio = value;
                    OnPropertyChanged("FactorCostoPromedio");
                }
            }
        }
        private global::System.Int32 _FactorCostoPromedio;
    
        /// <summary>
        /// Int16 range is -32768..32767; assigning from an int needs an explicit cast, and an
        /// out-of-range cast wraps unless it runs in a checked context.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Int16 FactorInventario
        {
            get
            {
                return _FactorInventario;
            }
            set
            {
                // Same guard as the other scalars: only a real change reaches OnPropertyChanged
                // and the Modified state.
                if (_FactorInventario != value)
                {
                    _FactorInventario = value;
                    OnPropertyChanged("FactorInventario");
                }
            }
        }
        private global::System.Int16 _FactorInventario;
    
        /// <summary>
        /// Non-nullable bool, so a new instance starts at false and setting false on it raises
        /// nothing.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Boolean EsActivo
        {
            get
            {
                return _EsActivo;
            }
            set
            {
                if (_EsActivo != value)
                {
                    _EsActivo = value;
                    OnPropertyChanged("EsActivo");
                }
            }
        }
        private global::System.Boolean _EsActivo;
    
        [DataMemberAttribute()]
        public global::System.String NomFormulario
        {
            get
            {
                return _NomFormulario;
            }
            set
            {
                if (_NomFormulario != value)
                {
                    _NomFormulario = value;
                    OnPropertyChanged("NomFormulario");
                }
            }
        }
        private global::System.String _NomFormulario;
    
        /// <summary>
        /// Int16 setting with the same store-then-notify path as every scalar above; nothing here
        /// limits it to a set of allowed values.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Int16 ContabDcto
        {
            get
            {
                return _ContabDcto;
            }
            set
            {
                if (_ContabDcto != value)
                {
                    _ContabDcto = value;
                    OnPropertyChanged("ContabDcto");
                }
            }
        }
        private global::System.Int16 _ContabDcto;
    
        /// <summary>
        /// Free-text string; no length, format or null check is applied, so any string, including
        /// null, is stored as given.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String TipoCliente1
        {
            get
            {
                return _TipoCliente1;
            }
            set
            {
                if (_TipoCliente1 != value)
                {
                    _TipoCliente1 = value;
                    OnPropertyChanged("TipoCliente1");
                }
            }
        }
        private global::System.String _TipoCliente1;
    
        [DataMemberAttribute()]
        public global::System.String TipoCliente2
        {
            get
            {
                return _TipoCliente2;
            }
            set
            {
                if (_TipoCliente2 != value)
                {
                    _TipoCliente2 = value;
                    OnPropertyChanged("TipoCliente2");
                }
            }
        }
        private global::System.String _TipoCliente2;
    
        [DataMemberAttribute()]
        public global::System.String FormasPago
        {
            get
            {
                return _FormasPago;
            }
            set
            {
                if (_FormasPago != value)
                {
                    _FormasPago = value;
                    OnPropertyChanged("FormasPago");
                }
            }
        }
        private global::System.String _FormasPago;
    
        [DataMemberAttribute()]
        public global::System.String TipoClienteDet
        {
            get
            {
                return _TipoClienteDet;
            }
            set
            {
                if (_TipoClienteDet != value)
                {
                    _TipoClienteDet = value;
                    OnPropertyChanged("TipoClienteDet");
                }
            }
        }
        private global::System.String _TipoClienteDet;
    
        /// <summary>
        /// Stored as one string; any splitting into separate column names happens outside this
        /// class.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String MovColumnasOcultas
        {
            get
            {
                return _MovColumnasOcultas;
            }
            set
            {
                if (_MovColumnasOcultas != value)
                {
                    _MovColumnasOcultas = value;
                    OnPropertyChanged("MovColumnasOcultas");
                }
            }
        }
        private global::System.String _MovColumnasOcultas;
    
        [DataMemberAttribute()]
        public global::System.String MovColumnasExclude
        {
            get
            {
                return _MovColumnasExclude;
            }
            set
            {
                if (_MovColumnasExclude != value)
                {
                    _MovColumnasExclude = value;
                    OnPropertyChanged("MovColumnasExclude");
                }
            }
        }
        private global::System.String _MovColumnasExclude;
    
        [DataMemberAttribute()]
        public global::System.String ContColumnasOcultas
        {
            get
            {
                return _ContColumnasOcultas;
            }
            set
            {
                if (_ContColumnasOcultas != value)
                {
                    _ContColumnasOcultas = value;
                    OnPropertyChanged("ContColumnasOcultas");
                }
            }
        }
        private global::System.String _ContColumnasOcultas;
    
        [DataMemberAttribute()]
        public global::System.String ContColumnasExclude
        {
            get
            {
                return _ContColumnasExclude;
            }
            set
            {
                if (_ContColumnasExclude != value)
                {
                    _ContColumnasExclude = value;
                    OnPropertyChanged("ContColumnasExclude");
                }
            }
        }
        private global::System.String _ContColumnasExclude;
    
        /// <summary>
        /// Nullable key that mirrors PlantillasImpresionesDocs.IdPlantilla. Setting either the key
        /// or the reference keeps both consistent through this setter and
        /// FixupPlantillasImpresionesDocs.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> IdPlantilla
        {
            get
            {
                return _IdPlantilla;
            }
            set
            {
                // Lifted comparison on int?: null to null is no change, null to 7 or 7 to null is
                // a change.
                if (_IdPlantilla != value)
                {
                    // Only a loaded reference needs checking; with no template object attached,
                    // the key is stored alone.
                    if (PlantillasImpresionesDocs != null)
                    {
                        // While the serializer is filling fields, the key and the reference arrive
                        // one at a time in whatever order it reads them, so dropping the reference
                        // here would discard one that was just restored.
                        if (!IsDeserializing)
                        {
                            // FixupPlantillasImpresionesDocs writes the template's own key into
                            // this property; because the values then match, that write keeps the
                            // template instead of clearing it.
                            if (PlantillasImpresionesDocs.IdPlantilla != value)
                            {
                                // Trace: with template 5 attached and IdPlantilla set to 7, the
                                // reference is cleared. Fixup then removes this record from
                                // template 5's Documentos and, finding no template, sets
                                // IdPlantilla to null with its own notification. Control returns
                                // here and the field becomes 7, so listeners see 5, then null,
                                // then 7.
                                PlantillasImpresionesDocs = null;
                            }
                        }
                    }
                    // Stored after any reference clearing above, so the final value is always the
                    // one the caller passed.
                    _IdPlantilla = value;
                    OnPropertyChanged("IdPlantilla");
                }
            }
        }
        private global::System.Nullable<global::System.Int32> _IdPlantilla;
    
        /// <summary>
        /// bool? has three states; null and false are different values here, so moving from null to
        /// false raises a notification.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> VerEspecialEnc
        {
            get
            {
                return _VerEspecialEnc;
            }
            set
            {
                // Lifted != on bool?: null to null is no change, null to false is a change.
                if (_VerEspecialEnc != value)
                {
                    _VerEspecialEnc = value;
                    OnPropertyChanged("VerEspecialEnc");
                }
            }
        }
        private global::System.Nullable<global::System.Boolean> _VerEspecialEnc;
    
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> VerEspecialMov
        {
            get
            {
                return _VerEspecialMov;
            }
            set
            {
                if (_VerEspecialMov != value)
                {
                    _VerEspecialMov = value;
                    OnPropertyChanged("VerEspecialMov");
                }
            }
        }
        private global::System.Nullable<global::System.Boolean> _VerEspecialMov;
    
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> VerEspecialCont
        {
            get
            {
                return _VerEspecialCont;
            }
            set
            {
                if (_VerEspecialCont != value)
                {
                    _VerEspecialCont = value;
                    OnPropertyChanged("VerEspecialCont");
                }
            }
        }
        private global::System.Nullable<global::System.Boolean> _VerEspecialCont;
    
        /// <summary>
        /// Nullable Int16 with the same store-then-notify rule; null is kept as null and never
        /// replaced by a default.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> CopiarDoc
        {
            get
            {
                return _CopiarDoc;
            }
            set
            {
                if (_CopiarDoc != value)
                {
                    _CopiarDoc = value;
                    OnPropertyChanged("CopiarDoc");
                }
            }
        }
        private global::System.Nullable<global::System.Int16> _CopiarDoc;
    
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> CopiarDefault
        {
            get
            {
                return _CopiarDefault;
            }
            set
            {
                if (_CopiarDefault != value)
                {
                    _CopiarDefault = value;
                    OnPropertyChanged("CopiarDefault");
                }
            }
        }
        private global::System.Nullable<global::System.Int16> _CopiarDefault;
    
        /// <summary>
        /// Plain string with no parsing or validation in this class.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String DocsCruces
        {
            get
            {
                return _DocsCruces;
            }
            set
            {
                if (_DocsCruces != value)
                {
                    _DocsCruces = value;
                    OnPropertyChanged("DocsCruces");
                }
            }
        }
        private global::System.String _DocsCruces;
    
        /// <summary>
        /// The Es… flags are independent; nothing here prevents several of them from being true at
        /// once.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> EsMov
        {
            get
            {
                return _EsMov;
            }
            set
            {
                if (_EsMov != value)
                {
                    _EsMov = value;
                    OnPropertyChanged("EsMov");
                }
            }
        }
        private global::System.Nullable<global::System.Boolean> _EsMov;
    
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> EsCont
        {
            get
            {
                return _EsCont;
            }
            set
            {
                if (_EsCont != value)
                {
                    _EsCont = value;
                    OnPropertyChanged("EsCont");
                }
            }
        }
        private global::System.Nullable<global::System.Boolean> _EsCont;
    
        [DataMemberAttribute()]
        public global::System.String TipoInvMov
        {
            get
            {
                return _TipoInvMov;
            }
            set
            {
                if (_TipoInvMov != value)
                {
                    _TipoInvMov = value;
                    OnPropertyChanged("TipoInvMov");
                }
            }
        }
        private global::System.String _TipoInvMov;
    
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> EsVenta
        {
            get
            {
                return _EsVenta;
            }
            set
            {
                if (_EsVenta != value)
                {
                    _EsVenta = value;
                    OnPropertyChanged("EsVenta");
                }
            }
        }
        private global::System.Nullable<global::System.Boolean> _EsVenta;
    
        [DataMemberAttribute()]
        public global::System.String MovCamposDisp
        {
            get
            {
                return _MovCamposDisp;
            }
            set
            {
                if (_MovCamposDisp != value)
                {
                    _MovCamposDisp = value;
                    OnPropertyChanged("MovCamposDisp");
                }
            }
        }
        private global::System.String _MovCamposDisp;
    
        /// <summary>
        /// Kept as separate strings with no link between them; changing one does not update the
        /// others.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String MovCamposSel
        {
            get
            {
                return _MovCamposSel;
            }
            set
            {
                if (_MovCamposSel != value)
                {
                    _MovCamposSel = value;
                    OnPropertyChanged("MovCamposSel");
                }
            }
        }
        private global::System.String _MovCamposSel;
    
        [DataMemberAttribute()]
        public global::System.String MovCamposSelSist
        {
            get
            {
                return _MovCamposSelSist;
            }
            set
            {
                if (_MovCamposSelSist != value)
                {
                    _MovCamposSelSist = value;
                    OnPropertyChanged("MovCamposSelSist");
                }
            }
        }
        private global::System.String _MovCamposSelSist;
    
        [DataMemberAttribute()]
        public global::System.String ContCamposDisp
        {
            get
            {
                return _ContCamposDisp;
            }
            set
            {
                if (_ContCamposDisp != value)
                {
                    _ContCamposDisp = value;
                    OnPropertyChanged("ContCamposDisp");
                }
            }
        }
        private global::System.String _ContCamposDisp;
    
        [DataMemberAttribute()]
        public global::System.String ContCamposSel
        {
            get
            {
                return _ContCamposSel;
            }
            set
            {
                if (_ContCamposSel != value)
                {
                    _ContCamposSel = value;
                    OnPropertyChanged("ContCamposSel");
                }
            }
        }
        private global::System.String _ContCamposSel;
    
        [DataMemberAttribute()]
        public global::System.String ContCamposSelSist
        {
            get
            {
                return _ContCamposSelSist;
            }
            set
            {
                if (_ContCamposSelSist != value)
                {
                    _ContCamposSelSist = value;
                    OnPropertyChanged("ContCamposSelSist");
                }
            }
        }
        private global::System.String _ContCamposSelSist;
    
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> EsListaPrecio
        {
            get
            {
                return _EsListaPrecio;
            }
            set
            {
                if (_EsListaPrecio != value)
                {
                    _EsListaPrecio = value;
                    OnPropertyChanged("EsListaPrecio");
                }
            }
        }
        private global::System.Nullable<global::System.Boolean> _EsListaPrecio;
    
        /// <summary>
        /// Non-nullable bool, unlike the nullable flags above, so it can never hold null.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Boolean EsMostrarPlantilla
        {
            get
            {
                return _EsMostrarPlantilla;
            }
            set
            {
                if (_EsMostrarPlantilla != value)
                {
                    _EsMostrarPlantilla = value;
                    OnPropertyChanged("EsMostrarPlantilla");
                }
            }
        }
        private global::System.Boolean _EsMostrarPlantilla;
    
        /// <summary>
        /// Nullable DateTime; no check here keeps it before or equal to FechaFinBloqueo.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> FechaIniBloqueo
        {
            get
            {
                return _FechaIniBloqueo;
            }
            set
            {
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind counts as unchanged and raises nothing.
                if (_FechaIniBloqueo != value)
                {
                    _FechaIniBloqueo = value;
                    OnPropertyChanged("FechaIniBloqueo");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _FechaIniBloqueo;
    
        /// <summary>
        /// Independent of FechaIniBloqueo in this class; setting an end date before the start date
        /// is accepted.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> FechaFinBloqueo
        {
            get
            {
                return _FechaFinBloqueo;
            }
            set
            {
                if (_FechaFinBloqueo != value)
                {
                    _FechaFinBloqueo = value;
                    OnPropertyChanged("FechaFinBloqueo");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _FechaFinBloqueo;
    
        [DataMemberAttribute()]
        public global::System.String DefaultPrinter
        {
            get
            {
                return _DefaultPrinter;
            }
            set
            {
                if (_DefaultPrinter != value)
                {
                    _DefaultPrinter = value;
                    OnPropertyChanged("DefaultPrinter");
                }
            }
        }
        private global::System.String _DefaultPrinter;
    
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> EsContabAlImprimir
        {
            get
            {
                return _EsContabAlImprimir;
            }
            set
            {
                if (_EsContabAlImprimir != value)
                {
                    _EsContabAlImprimir = value;
                    OnPropertyChanged("EsContabAlImprimir");
                }
            }
        }
        private global::System.Nullable<global::System.Boolean> _EsContabAlImprimir;
    
        /// <summary>
        /// Stored exactly as given; any escaping or encoding of these characters happens elsewhere.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String EnviarCaracteresFin
        {
            get
            {
                return _EnviarCaracteresFin;
            }
            set
            {
                if (_EnviarCaracteresFin != value)
                {
                    _EnviarCaracteresFin = value;
                    OnPropertyChanged("EnviarCaracteresFin");
                }
            }
        }
        private global::System.String _EnviarCaracteresFin;
    
        /// <summary>
        /// Int16 setting with no range check; any value in -32768..32767 is accepted.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Int16 FactorMovDefault
        {
            get
            {
                return _FactorMovDefault;
            }
            set
            {
                if (_FactorMovDefault != value)
                {
                    _FactorMovDefault = value;
                    OnPropertyChanged("FactorMovDefault");
                }
            }
        }
        private global::System.Int16 _FactorMovDefault;
    
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> TipoValorUnit
        {
            get
            {
                return _TipoValorUnit;
            }
            set
            {
                if (_TipoValorUnit != value)
                {
                    _TipoValorUnit = value;
                    OnPropertyChanged("TipoValorUnit");
                }
            }
        }
        private global::System.Nullable<global::System.Int16> _TipoValorUnit;
    
        [DataMemberAttribute()]
        public global::System.Boolean EsMostrarIconoListas
        {
            get
            {
                return _EsMostrarIconoListas;
            }
            set
            {
                if (_EsMostrarIconoListas != value)
                {
                    _EsMostrarIconoListas = value;
                    OnPropertyChanged("EsMostrarIconoListas");
                }
            }
        }
        private global::System.Boolean _EsMostrarIconoListas;
    
        [DataMemberAttribute()]
        public global::System.Boolean EsItemsUnicosCont
        {
            get
            {
                return _EsItemsUnicosCont;
            }
            set
            {
                if (_EsItemsUnicosCont != value)
                {
                    _EsItemsUnicosCont = value;
                    OnPropertyChanged("EsItemsUnicosCont");
                }
            }
        }
        private global::System.Boolean _EsItemsUnicosCont;
    
        [DataMemberAttribute()]
        public global::System.Boolean EsItemsUnicosMov
        {
            get
            {
                return _EsItemsUnicosMov;
            }
            set
            {
                if (_EsItemsUnicosMov != value)
                {
                    _EsItemsUnicosMov = value;
                    OnPropertyChanged("EsItemsUnicosMov");
                }
            }
        }
        private global::System.Boolean _EsItemsUnicosMov;
    
        /// <summary>
        /// Same scalar pattern; listeners receive "ContabTipo" only when the value really changes.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Int16 ContabTipo
        {
            get
            {
                return _ContabTipo;
            }
            set
            {
                if (_ContabTipo != value)
                {
                    _ContabTipo = value;
                    OnPropertyChanged("ContabTipo");
                }
            }
        }
        private global::System.Int16 _ContabTipo;
    
        [DataMemberAttribute()]
        public global::System.String ContabAgrupCombinar
        {
            get
            {
                return _ContabAgrupCombinar;
            }
            set
            {
                if (_ContabAgrupCombinar != value)
                {
                    _ContabAgrupCombinar = value;
                    OnPropertyChanged("ContabAgrupCombinar");
                }
            }
        }
        private global::System.String _ContabAgrupCombinar;
    
        [DataMemberAttribute()]
        public global::System.Boolean EsCajonMonedero
        {
            get
            {
                return _EsCajonMonedero;
            }
            set
            {
                if (_EsCajonMonedero != value)
                {
                    _EsCajonMonedero = value;
                    OnPropertyChanged("EsCajonMonedero");
                }
            }
        }
        private global::System.Boolean _EsCajonMonedero;
    
        [DataMemberAttribute()]
        public global::System.Boolean EsCopiarNotaCont
        {
            get
            {
                return _EsCopiarNotaCont;
            }
            set
            {
                if (_EsCopiarNotaCont != value)
                {
                    _EsCopiarNotaCont = value;
                    OnPropertyChanged("EsCopiarNotaCont");
                }
            }
        }
        private global::System.Boolean _EsCopiarNotaCont;
    
        [DataMemberAttribute()]
        public global::System.Boolean AgruparClientes2
        {
            get
            {
                return _AgruparClientes2;
            }
            set
            {
                if (_AgruparClientes2 != value)
                {
                    _AgruparClientes2 = value;
                    OnPropertyChanged("AgruparClientes2");
                }
            }
        }
        private global::System.Boolean _AgruparClientes2;
    
        [DataMemberAttribute()]
        public global::System.Int16 FactorContable
        {
            get
            {
                return _FactorContable;
            }
            set
            {
                if (_FactorContable != value)
                {
                    _FactorContable = value;
                    OnPropertyChanged("FactorContable");
                }
            }
        }
        private global::System.Int16 _FactorContable;
    
        /// <summary>
        /// Nullable, while the neighbouring FactorCostoMovSubProductos and FactorValorSubProductos
        /// are not, so only this one can be left unset.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> FactorMovSubProductos
        {
            get
            {
                return _FactorMovSubProductos;
            }
            set
            {
                if (_FactorMovSubProductos != value)
                {
                    _FactorMovSubProductos = value;
                    OnPropertyChanged("FactorMovSubProductos");
                }
            }
        }
        private global::System.Nullable<global::System.Int16> _FactorMovSubProductos;
    
        [DataMemberAttribute()]
        public global::System.Int16 FactorCostoMov
        {
            get
            {
                return _FactorCostoMov;
            }
            set
            {
                if (_FactorCostoMov != value)
                {
                    _FactorCostoMov = value;
                    OnPropertyChanged("FactorCostoMov");
                }
            }
        }
        private global::System.Int16 _FactorCostoMov;
    
        [DataMemberAttribute()]
        public global::System.Int16 FactorCostoMovSubProductos
        {
            get
            {
                return _FactorCostoMovSubProductos;
            }
            set
            {
                if (_FactorCostoMovSubProductos != value)
                {
                    _FactorCostoMovSubProductos = value;
                    OnPropertyChanged("FactorCostoMovSubProductos");
                }
            }
        }
        private global::System.Int16 _FactorCostoMovSubProductos;
    
        [DataMemberAttribute()]
        public global::System.Int16 FactorValorSubProductos
        {
            get
            {
                return _FactorValorSubProductos;
            }
            set
            {
                if (_FactorValorSubProductos != value)
                {
                    _FactorValorSubProductos = value;
                    OnPropertyChanged("FactorValorSubProductos");
                }
            }
        }
        private global::System.Int16 _FactorValorSubProductos;
    
        [DataMemberAttribute()]
        public global::System.Boolean EsExcluirRetencion
        {
            get
            {
                return _EsExcluirRetencion;
            }
            set
            {
                if (_EsExcluirRetencion != value)
                {
                    _EsExcluirRetencion = value;
                    OnPropertyChanged("EsExcluirRetencion");
                }
            }
        }
        private global::System.Boolean _EsExcluirRetencion;
    
        /// <summary>
        /// Any string is accepted; nothing here restricts it to particular operator symbols.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String OperadorFactorCantidad
        {
            get
            {
                return _OperadorFactorCantidad;
            }
            set
            {
                if (_OperadorFactorCantidad != value)
                {
                    _OperadorFactorCantidad = value;
                    OnPropertyChanged("OperadorFactorCantidad");
                }
            }
        }
        private global::System.String _OperadorFactorCantidad;
    
        [DataMemberAttribute()]
        public global::System.String ColumnasInventario
        {
            get
            {
                return _ColumnasInventario;
            }
            set
            {
                if (_ColumnasInventario != value)
                {
                    _ColumnasInventario = value;
                    OnPropertyChanged("ColumnasInventario");
                }
            }
        }
        private global::System.String _ColumnasInventario;
    
        [DataMemberAttribute()]
        public global::System.String ColumnasCliente
        {
            get
            {
                return _ColumnasCliente;
            }
            set
            {
                if (_ColumnasCliente != value)
                {
                    _ColumnasCliente = value;
                    OnPropertyChanged("ColumnasCliente");
                }
            }
        }
        private global::System.String _ColumnasCliente;
    
        /// <summary>
        /// Int16 with the same guarded setter; a new instance starts at 0.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Int16 FactorReteIca
        {
            get
            {
                return _FactorReteIca;
            }
            set
            {
                if (_FactorReteIca != value)
                {
                    _FactorReteIca = value;
                    OnPropertyChanged("FactorReteIca");
                }
            }
        }
        private global::System.Int16 _FactorReteIca;
    
        [DataMemberAttribute()]
        public global::System.Boolean EsSinValidarCruce
        {
            get
            {
                return _EsSinValidarCruce;
            }
            set
            {
                if (_EsSinValidarCruce != value)
                {
                    _EsSinValidarCruce = value;
                    OnPropertyChanged("EsSinValidarCruce");
                }
            }
        }
        private global::System.Boolean _EsSinValidarCruce;
    
        [DataMemberAttribute()]
        public global::System.Boolean EsLoteExistencia
        {
            get
            {
                return _EsLoteExistencia;
            }
            set
            {
                if (_EsLoteExistencia != value)
                {
                    _EsLoteExistencia = value;
                    OnPropertyChanged("EsLoteExistencia");
                }
            }
        }
        private global::System.Boolean _EsLoteExistencia;
    
        [DataMemberAttribute()]
        public global::System.Boolean EsLoteExistenciaSubProductos
        {
            get
            {
                return _EsLoteExistenciaSubProductos;
            }
            set
            {
                if (_EsLoteExistenciaSubProductos != value)
                {
                    _EsLoteExistenciaSubProductos = value;
                    OnPropertyChanged("EsLoteExistenciaSubProductos");
                }
            }
        }
        private global::System.Boolean _EsLoteExistenciaSubProductos;
    
        [DataMemberAttribute()]
        public global::System.String MovColumnasDefaultSubProductos
        {
            get
            {
                return _MovColumnasDefaultSubProductos;
            }
            set
            {
                if (_MovColumnasDefaultSubProductos != value)
                {
                    _MovColumnasDefaultSubProductos = value;
                    OnPropertyChanged("MovColumnasDefaultSubProductos");
                }
            }
        }
        private global::System.String _MovColumnasDefaultSubProductos;
    
        [DataMemberAttribute()]
        public global::System.Int16 FactorInventarioTeorico
        {
            get
            {
                return _FactorInventarioTeorico;
            }
            set
            {
                if (_FactorInventarioTeorico != value)
                {
                    _FactorInventarioTeorico = value;
                    OnPropertyChanged("FactorInventarioTeorico");
                }
            }
        }
        private global::System.Int16 _FactorInventarioTeorico;
    
        [DataMemberAttribute()]
        public global::System.Boolean OcultarDocksLaterales
        {
            get
            {
                return _OcultarDocksLaterales;
            }
            set
            {
                if (_OcultarDocksLaterales != value)
                {
                    _OcultarDocksLaterales = value;
                    OnPropertyChanged("OcultarDocksLaterales");
                }
            }
        }
        private global::System.Boolean _OcultarDocksLaterales;
    
        [DataMemberAttribute()]
        public global::System.Boolean EsExcluirIva
        {
            get
            {
                return _EsExcluirIva;
            }
            set
            {
                if (_EsExcluirIva != value)
                {
                    _EsExcluirIva = value;
                    OnPropertyChanged("EsExcluirIva");
                }
            }
        }
        private global::System.Boolean _EsExcluirIva;
    
        /// <summary>
        /// Same pattern; a new instance starts at 0 and setting 0 raises nothing.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Int16 FactorPuntos
        {
            get
            {
                return _FactorPuntos;
            }
            set
            {
                if (_FactorPuntos != value)
                {
                    _FactorPuntos = value;
                    OnPropertyChanged("FactorPuntos");
                }
            }
        }
        private global::System.Int16 _FactorPuntos;
    
        /// <summary>
        /// Nullable Int32 that is only stored; unlike FeIdOperacion, no navigation is tied to it in
        /// this class.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> FeIdDocumentoDian
        {
            get
            {
                return _FeIdDocumentoDian;
            }
            set
            {
                if (_FeIdDocumentoDian != value)
                {
                    _FeIdDocumentoDian = value;
                    OnPropertyChanged("FeIdDocumentoDian");
                }
            }
        }
        private global::System.Nullable<global::System.Int32> _FeIdDocumentoDian;
    
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> FeIdDocumentoBusqueda
        {
            get
            {
                return _FeIdDocumentoBusqueda;
            }
            set
            {
                if (_FeIdDocumentoBusqueda != value)
                {
                    _FeIdDocumentoBusqueda = value;
                    OnPropertyChanged("FeIdDocumentoBusqueda");
                }
            }
        }
        private global::System.Nullable<global::System.Int32> _FeIdDocumentoBusqueda;
    
        [DataMemberAttribute()]
        public global::System.Boolean EsInsertSubProductos
        {
            get
            {
                return _EsInsertSubProductos;
            }
            set
            {
                if (_EsInsertSubProductos != value)
                {
                    _EsInsertSubProductos = value;
                    OnPropertyChanged("EsInsertSubProductos");
                }
            }
        }
        private global::System.Boolean _EsInsertSubProductos;
    
        [DataMemberAttribute()]
        public global::System.Boolean EsValidarValorUnitCosto
        {
            get
            {
                return _EsValidarValorUnitCosto;
            }
            set
            {
                if (_EsValidarValorUnitCosto != value)
                {
                    _EsValidarValorUnitCosto = value;
                    OnPropertyChanged("EsValidarValorUnitCosto");
                }
            }
        }
        private global::System.Boolean _EsValidarValorUnitCosto;
    
        [DataMemberAttribute()]
        public global::System.String ContabFPGrupoCuenta
        {
            get
            {
                return _ContabFPGrupoCuenta;
            }
            set
            {
                if (_ContabFPGrupoCuenta != value)
                {
                    _ContabFPGrupoCuenta = value;
                    OnPropertyChanged("ContabFPGrupoCuenta");
                }
            }
        }
        private global::System.String _ContabFPGrupoCuenta;
    
        [DataMemberAttribute()]
        public global::System.String ContabFPTipoCuenta
        {
            get
            {
                return _ContabFPTipoCuenta;
            }
            set
            {
                if (_ContabFPTipoCuenta != value)
                {
                    _ContabFPTipoCuenta = value;
                    OnPropertyChanged("ContabFPTipoCuenta");
                }
            }
        }
        private global::System.String _ContabFPTipoCuenta;
    
        /// <summary>
        /// Nullable key that mirrors FacturacionElectronica_TipoOperacion.IdOperacion, kept in step
        /// the same way as IdPlantilla with PlantillasImpresionesDocs.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> FeIdOperacion
        {
            get
            {
                return _FeIdOperacion;
            }
            set
            {
                if (_FeIdOperacion != value)
                {
                    // Only a loaded reference can disagree with the new key.
                    if (FacturacionElectronica_TipoOperacion != null)
                    {
                        // Skipped during deserialization so a reference restored before this key
                        // is read is not dropped.
                        if (!IsDeserializing)
                        {
                            // When the referenced operation already has this id, which is what the
                            // fixup writes, the reference stays.
                            if (FacturacionElectronica_TipoOperacion.IdOperacion != value)
                            {
                                // Clearing the reference runs
                                // FixupFacturacionElectronica_TipoOperacion, which detaches this
                                // record from the old operation's Documentos and sets
                                // FeIdOperacion to null before the new value is stored below.
                                FacturacionElectronica_TipoOperacion = null;
                            }
                        }
                    }
                    _FeIdOperacion = value;
                    OnPropertyChanged("FeIdOperacion");
                }
            }
        }
        private global::System.Nullable<global::System.Int32> _FeIdOperacion;
    
        /// <summary>
        /// Plain bool with the standard guarded setter.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Boolean EnviarAnexoFactElect
        {
            get
            {
                return _EnviarAnexoFactElect;
            }
            set
            {
                if (_EnviarAnexoFactElect != value)
                {
                    _EnviarAnexoFactElect = value;
                    OnPropertyChanged("EnviarAnexoFactElect");
                }
            }
        }
        private global::System.Boolean _EnviarAnexoFactElect;
    
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// Single reference whose key is IdPlantilla; the template keeps its own Documentos
        /// collection, which the fixup keeps in step.
        /// </summary>
        [DataMemberAttribute()]
        public PlantillasImpresionesDocs PlantillasImpresionesDocs
        {
            get
            {
                return _PlantillasImpresionesDocs;
            }
            set
            {
                // Compares object identity, not Equals, so assigning a different instance with
                // equal contents still runs the fixup.
                if (!ReferenceEquals(_PlantillasImpresionesDocs, value))
                {
                    // The old reference is kept so the fixup can remove this record from the old
                    // template's Documentos.
                    var previousValue = _PlantillasImpresionesDocs;
                    _PlantillasImpresionesDocs = value;
                    // The field is assigned before the fixup because the fixup reads the property
                    // to attach to the new template and copy its key.
                    FixupPlantillasImpresionesDocs(previousValue);
                    // Raised after the fixup, so by the time listeners hear about the reference,
                    // IdPlantilla has already been updated and notified.
                    OnPropertyChanged("PlantillasImpresionesDocs");
                }
            }
        }
        private PlantillasImpresionesDocs _PlantillasImpresionesDocs;
    
        /// <summary>
        /// Single reference whose key is FeIdOperacion, separate from the
        /// FacturacionElectronica_TipoOperacion1 collection further down.
        /// </summary>
        [DataMemberAttribute()]
        public FacturacionElectronica_TipoOperacion FacturacionElectronica_TipoOperacion
        {
            get
            {
                return _FacturacionElectronica_TipoOperacion;
            }
            set
            {
                // Identity check as above; setting the same instance again does nothing.
                if (!ReferenceEquals(_FacturacionElectronica_TipoOperacion, value))
                {
                    var previousValue = _FacturacionElectronica_TipoOperacion;
                    _FacturacionElectronica_TipoOperacion = value;
                    // Runs after the field is set so the fixup sees the new operation and copies
                    // its IdOperacion into FeIdOperacion.
                    FixupFacturacionElectronica_TipoOperacion(previousValue);
                    OnPropertyChanged("FacturacionElectronica_TipoOperacion");
                }
            }
        }
        private FacturacionElectronica_TipoOperacion _FacturacionElectronica_TipoOperacion;
    
        /// <summary>
        /// One-to-many collection whose items point back through their Documentos reference;
        /// FixupContabilizaciones_Det maintains that back reference.
        /// </summary>
        [DataMemberAttribute()]
        public TrackableCollection<Contabilizaciones_Det> Contabilizaciones_Det
        {
            get
            {
                // The getter never returns null: the first read on a fresh instance creates an
                // empty collection and wires its fixup handler.
                if (_Contabilizaciones_Det == null)
                {
                    _Contabilizaciones_Det = new TrackableCollection<Contabilizaciones_Det>();
                    // Without this subscription, adding items to the new collection would not set
                    // their back reference.
                    _Contabilizaciones_Det.CollectionChanged += FixupContabilizaciones_Det;
                }
                return _Contabilizaciones_Det;
            }
            set
            {
                if (!ReferenceEquals(_Contabilizaciones_Det, value))
                {
                    // Unhooks the old collection so later changes to it no longer touch this
                    // record's relationships. Items already in the old or new collection are not
                    // re-pointed by this setter.
                    if (_Contabilizaciones_Det != null)
                    {
                        _Contabilizaciones_Det.CollectionChanged -= FixupContabilizaciones_Det;
                    }
                    _Contabilizaciones_Det = value;
                    // Null is allowed; the next getter read then creates a fresh empty collection.
                    if (_Contabilizaciones_Det != null)
                    {
                        _Contabilizaciones_Det.CollectionChanged += FixupContabilizaciones_Det;
                    }
                    // Replacing the whole collection counts as a property change, so the record
                    // becomes Modified unless it is Added or Deleted.
                    OnPropertyChanged("Contabilizaciones_Det");
                }
            }
        }
        private TrackableCollection<Contabilizaciones_Det> _Contabilizaciones_Det;
    
        /// <summary>
        /// Same lazy-create and handler-swap pattern; items point back through their Documentos
        /// reference.
        /// </summary>
        [DataMemberAttribute()]
        public TrackableCollection<Empresas_ResolucionesFacturacion> Empresas_ResolucionesFacturacion
        {
            get
            {
                if (_Empresas_ResolucionesFacturacion == null)
                {
                    _Empresas_ResolucionesFacturacion = new TrackableCollection<Empresas_ResolucionesFacturacion>();
                    _Empresas_ResolucionesFacturacion.CollectionChanged += FixupEmpresas_ResolucionesFacturacion;
                }
                return _Empresas_ResolucionesFacturacion;
            }
            set
            {
                if (!ReferenceEquals(_Empresas_ResolucionesFacturacion, value))
                {
                    if (_Empresas_ResolucionesFacturacion != null)
                    {
                        _Empresas_ResolucionesFacturacion.CollectionChanged -= FixupEmpresas_ResolucionesFacturacion;
                    }
                    _Empresas_ResolucionesFacturacion = value;
                    if (_Empresas_ResolucionesFacturacion != null)
                    {
                        _Empresas_ResolucionesFacturacion.CollectionChanged += FixupEmpresas_ResolucionesFacturacion;
                    }
                    OnPropertyChanged("Empresas_ResolucionesFacturacion");
                }
            }
        }
        private TrackableCollection<Empresas_ResolucionesFacturacion> _Empresas_ResolucionesFacturacion;
    
        /// <summary>
        /// Same pattern; FixupDocumentos_Bloqueos sets or clears each item's Documentos reference.
        /// </summary>
        [DataMemberAttribute()]
        public TrackableCollection<Documentos_Bloqueos> Documentos_Bloqueos
        {
            get
            {
                if (_Documentos_Bloqueos == null)
                {
                    _Documentos_Bloqueos = new TrackableCollection<Documentos_Bloqueos>();
                    _Documentos_Bloqueos.CollectionChanged += FixupDocumentos_Bloqueos;
                }
                return _Documentos_Bloqueos;
            }
            set
            {
                if (!ReferenceEquals(_Documentos_Bloqueos, value))
                {
                    if (_Documentos_Bloqueos != null)
                    {
                        _Documentos_Bloqueos.CollectionChanged -= FixupDocumentos_Bloqueos;
                    }
                    _Documentos_Bloqueos = value;
                    if (_Documentos_Bloqueos != null)
                    {
                        _Documentos_Bloqueos.CollectionChanged += FixupDocumentos_Bloqueos;
                    }
                    OnPropertyChanged("Documentos_Bloqueos");
                }
            }
        }
        private TrackableCollection<Documentos_Bloqueos> _Documentos_Bloqueos;
    
        /// <summary>
        /// Same pattern; FixupFacturacionElectronica_Conceptos_Documentos keeps each item's
        /// Documentos reference in step.
        /// </summary>
        [DataMemberAttribute()]
        public TrackableCollection<FacturacionElectronica_Conceptos_Documentos> FacturacionElectronica_Conceptos_Documentos
        {
            get
            {
                if (_FacturacionElectronica_Conceptos_Documentos == null)
                {
                    _FacturacionElectronica_Conceptos_Documentos = new TrackableCollection<FacturacionElectronica_Conceptos_Documentos>();
                    _FacturacionElectronica_Conceptos_Documentos.CollectionChanged += FixupFacturacionElectronica_Conceptos_Documentos;
                }
                return _FacturacionElectronica_Conceptos_Documentos;
            }
            set
            {
                if (!ReferenceEquals(_FacturacionElectronica_Conceptos_Documentos, value))
                {
                    if (_FacturacionElectronica_Conceptos_Documentos != null)
                    {
                        _FacturacionElectronica_Conceptos_Documentos.CollectionChanged -= FixupFacturacionElectronica_Conceptos_Documentos;
                    }
                    _FacturacionElectronica_Conceptos_Documentos = value;
                    if (_FacturacionElectronica_Conceptos_Documentos != null)
                    {
                        _FacturacionElectronica_Conceptos_Documentos.CollectionChanged += FixupFacturacionElectronica_Conceptos_Documentos;
                    }
                    OnPropertyChanged("FacturacionElectronica_Conceptos_Documentos");
                }
            }
        }
        private TrackableCollection<FacturacionElectronica_Conceptos_Documentos> _FacturacionElectronica_Conceptos_Documentos;
    
        /// <summary>
        /// Many-to-many: each Encabezados_Estados item holds its own Documentos collection, and
        /// FixupEncabezados_Estados adds or removes this record there instead of setting a single
        /// reference.
        /// </summary>
        [DataMemberAttribute()]
        public TrackableCollection<Encabezados_Estados> Encabezados_Estados
        {
            get
            {
                if (_Encabezados_Estados == null)
                {
                    _Encabezados_Estados = new TrackableCollection<Encabezados_Estados>();
                    _Encabezados_Estados.CollectionChanged += FixupEncabezados_Estados;
                }
                return _Encabezados_Estados;
            }
            set
            {
                if (!ReferenceEquals(_Encabezados_Estados, value))
                {
                    if (_Encabezados_Estados != null)
                    {
                        _Encabezados_Estados.CollectionChanged -= FixupEncabezados_Estados;
                    }
                    _Encabezados_Estados = value;
                    if (_Encabezados_Estados != null)
                    {
                        _Encabezados_Estados.CollectionChanged += FixupEncabezados_Estados;
                    }
                    OnPropertyChanged("Encabezados_Estados");
                }
            }
        }
        private TrackableCollection<Encabezados_Estados> _Encabezados_Estados;
    
        /// <summary>
        /// Collection kept in step by key only: its fixup writes IdDocumento on each item and sets
        /// no navigation reference.
        /// </summary>
        [DataMemberAttribute()]
        public TrackableCollection<FacturacionElectronica_TipoOperacion> FacturacionElectronica_TipoOperacion1
        {
            get
            {
                if (_FacturacionElectronica_TipoOperacion1 == null)
                {
                    _FacturacionElectronica_TipoOperacion1 = new TrackableCollection<FacturacionElectronica_TipoOperacion>();
                    _FacturacionElectronica_TipoOperacion1.CollectionChanged += FixupFacturacionElectronica_TipoOperacion1;
                }
                return _FacturacionElectronica_TipoOperacion1;
            }
            set
            {
                if (!ReferenceEquals(_FacturacionElectronica_TipoOperacion1, value))
                {
                    if (_FacturacionElectronica_TipoOperacion1 != null)
                    {
                        _FacturacionElectronica_TipoOperacion1.CollectionChanged -= FixupFacturacionElectronica_TipoOperacion1;
                    }
                    _FacturacionElectronica_TipoOperacion1 = value;
                    if (_FacturacionElectronica_TipoOperacion1 != null)
                    {
                        _FacturacionElectronica_TipoOperacion1.CollectionChanged += FixupFacturacionElectronica_TipoOperacion1;
                    }
                    OnPropertyChanged("FacturacionElectronica_TipoOperacion1");
                }
            }
        }
        private TrackableCollection<FacturacionElectronica_TipoOperacion> _FacturacionElectronica_TipoOperacion1;
    
        /// <summary>
        /// Items point back through their Documentos1 reference, set by FixupEncabezados.
        /// </summary>
        [DataMemberAttribute()]
        public TrackableCollection<Encabezados> Encabezados
        {
            get
            {
                if (_Encabezados == null)
                {
                    _Encabezados = new TrackableCollection<Encabezados>();
                    _Encabezados.CollectionChanged += FixupEncabezados;
                }
                return _Encabezados;
            }
            set
            {
                if (!ReferenceEquals(_Encabezados, value))
                {
                    if (_Encabezados != null)
                    {
                        _Encabezados.CollectionChanged -= FixupEncabezados;
                    }
                    _Encabezados = value;
                    if (_Encabezados != null)
                    {
                        _Encabezados.CollectionChanged += FixupEncabezados;
                    }
                    OnPropertyChanged("Encabezados");
                }
            }
        }
        private TrackableCollection<Encabezados> _Encabezados;
    
        /// <summary>
        /// Second collection of the same item type, wired to FixupEncabezados1, which also writes
        /// each item's Documentos1.
        /// </summary>
        [DataMemberAttribute()]
        public TrackableCollection<Encabezados> Encabezados1
        {
            get
            {
                if (_Encabezados1 == null)
                {
                    _Encabezados1 = new TrackableCollection<Encabezados>();
                    _Encabezados1.CollectionChanged += FixupEncabezados1;
                }
                return _Encabezados1;
            }
            set
            {
                if (!ReferenceEquals(_Encabezados1, value))
                {
                    if (_Encabezados1 != null)
                    {
                        _Encabezados1.CollectionChanged -= FixupEncabezados1;
                    }
                    _Encabezados1 = value;
                    if (_Encabezados1 != null)
                    {
                        _Encabezados1.CollectionChanged += FixupEncabezados1;
                    }
                    OnPropertyChanged("Encabezados1");
                }
            }
        }
        private TrackableCollection<Encabezados> _Encabezados1;
    
        #endregion
    
        #region ChangeTracking
    
        /// <summary>
        /// Central change hook for every setter in the class: it updates the change state first and
        /// only then notifies listeners, so a handler reading ChangeTracker.State already sees
        /// Modified.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted are kept as they are: editing a just-added record leaves it Added,
            // and editing a deleted one leaves it Deleted. Any other state becomes Modified.
            // Reading ChangeTracker here also creates the tracker if none exists yet.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // No subscribers means no event; the state update above still happens.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so the event is reachable only through an INotifyPropertyChanged
        /// reference, not directly on a Documentos variable.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
        /// <summary>
        /// Backing delegate for the explicit event; OnPropertyChanged invokes it directly.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Created on first read of ChangeTracker and serialized with the record through that
        /// property.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            // Lazy creation means ChangeTracker never returns null, even right after null has been
            // assigned.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set
            {
                // Accepts null or another tracker as given; after null, the next read creates a
                // fresh tracker and the previous state is gone.
                _changeTracker = value;
            }
        }
    
        private bool _isDeserializing;
        /// <summary>
        /// Readable by derived classes but set only by the two serializer callbacks below; every
        /// Fixup method and the key setters check it.
        /// </summary>
        protected bool IsDeserializing
        {
            get
            {
                return _isDeserializing;
            }
            private set
            {
                _isDeserializing = value;
            }
        }
    
        /// <summary>
        /// The serializer calls this before it fills any member, so setters and collection handlers
        /// that run while fields are restored skip their fixup.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Runs after all members are filled: fixup is switched back on and change tracking is
        /// enabled. Fixups skipped during deserialization are not replayed here, so relationships
        /// stay exactly as the serialized data had them.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// Keeps three things consistent after PlantillasImpresionesDocs changes: the old
        /// template's Documentos, the new template's Documentos, and IdPlantilla. The setters here
        /// call it without skipKeys, so clearing the reference always clears the key.
        /// </summary>
        private void FixupPlantillasImpresionesDocs(PlantillasImpresionesDocs previousValue, bool skipKeys = false)
        {
            // While deserializing, collections and keys come from the data as they are, so no side
            // is rewritten.
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check keeps Remove from running on a template that does not list this
            // record.
            if (previousValue != null && previousValue.Documentos.Contains(this))
            {
                previousValue.Documentos.Remove(this);
            }
            if (PlantillasImpresionesDocs != null)
            {
                // Trace: attaching template 7 adds this record to its Documentos and then sets
                // IdPlantilla to 7. Because the template's key equals that value, the IdPlantilla
                // setter keeps the reference.
                PlantillasImpresionesDocs.Documentos.Add(this);
                IdPlantilla = PlantillasImpresionesDocs.IdPlantilla;
            }
            else if (!skipKeys)
            {
                // With no template and skipKeys false, the key is cleared to match. With skipKeys
                // true, the key would be left as it was.
                IdPlantilla = null;
            }
        }
    
        /// <summary>
        /// Same three-way fixup as FixupPlantillasImpresionesDocs, applied to
        /// FacturacionElectronica_TipoOperacion and FeIdOperacion.
        /// </summary>
        private void FixupFacturacionElectronica_TipoOperacion(FacturacionElectronica_TipoOperacion previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Detaches from the previous operation only if its Documentos actually contains this
            // record.
            if (previousValue != null && previousValue.Documentos.Contains(this))
            {
                previousValue.Documentos.Remove(this);
            }
            if (FacturacionElectronica_TipoOperacion != null)
            {
                // After this, FeIdOperacion takes the operation's IdOperacion; the FeIdOperacion
                // setter sees matching ids and keeps the reference.
                FacturacionElectronica_TipoOperacion.Documentos.Add(this);
                FeIdOperacion = FacturacionElectronica_TipoOperacion.IdOperacion;
            }
            else if (!skipKeys)
            {
                // Clearing the reference clears FeIdOperacion unless skipKeys is true.
                FeIdOperacion = null;
            }
        }
    
        /// <summary>
        /// Handler for CollectionChanged on Contabilizaciones_Det. It handles only the items listed
        /// in the event's NewItems and OldItems; an event that lists neither changes nothing.
        /// </summary>
        private void FixupContabilizaciones_Det(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Skipped while deserializing so restored items keep the references they arrived with.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Contabilizaciones_Det item in e.NewItems)
                {
                    // Every added item points back at this record, replacing any Documentos it had
                    // before.
                    item.Documentos = this;
                }   
            }
            if (e.OldItems != null)
            {
                foreach (Contabilizaciones_Det item in e.OldItems)
                {
                    // Only items still pointing at this record are cleared, so an item already
                    // moved to another record keeps its new owner.
                    if (ReferenceEquals(item.Documentos, this))
                    {
                        item.Documentos = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same add and remove rules as FixupContabilizaciones_Det, for
        /// Empresas_ResolucionesFacturacion items.
        /// </summary>
        private void FixupEmpresas_ResolucionesFacturacion(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Empresas_ResolucionesFacturacion item in e.NewItems)
                {
                    item.Documentos = this;
                }   
            }
            if (e.OldItems != null)
            {
                foreach (Empresas_ResolucionesFacturacion item in e.OldItems)
                {
                    // Identity check: only a reference to this exact instance is cleared.
                    if (ReferenceEquals(item.Documentos, this))
                    {
                        item.Documentos = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same add and remove rules, for Documentos_Bloqueos items.
        /// </summary>
        private void FixupDocumentos_Bloqueos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Documentos_Bloqueos item in e.NewItems)
                {
                    item.Documentos = this;
                }   
            }
            if (e.OldItems != null)
            {
                foreach (Documentos_Bloqueos item in e.OldItems)
                {
                    // An item moved to another record before removal here keeps that record.
                    if (ReferenceEquals(item.Documentos, this))
                    {
                        item.Documentos = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Same add and remove rules, for FacturacionElectronica_Conceptos_Documentos items.
        /// </summary>
        private void FixupFacturacionElectronica_Conceptos_Documentos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (FacturacionElectronica_Conceptos_Documentos item in e.NewItems)
                {
                    item.Documentos = this;
                }   
            }
            if (e.OldItems != null)
            {
                foreach (FacturacionElectronica_Conceptos_Documentos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Documentos, this))
                    {
                        item.Documentos = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Many-to-many fixup: the other side is a collection, so this record is added to or
        /// removed from each item's Documentos instead of a single reference being set.
        /// </summary>
        private void FixupEncabezados_Estados(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Encabezados_Estados item in e.NewItems)
                {
                    // Adds without a Contains check, so this relies on the item's Documentos not
                    // already listing this record.
                    item.Documentos.Add(this);
                }   
            }
            if (e.OldItems != null)
            {
                foreach (Encabezados_Estados item in e.OldItems)
                {
                    // Removes only when present, so removing an item whose list no longer holds
                    // this record is harmless.
                    if (item.Documentos.Contains(this))
                    {
                        item.Documentos.Remove(this);
                    }
                }
            }
        }
    
        /// <summary>
        /// Key-only fixup: each added item receives this record's IdDocumento, and each removed
        /// item gets null. No navigation reference is set on the items.
        /// </summary>
        private void FixupFacturacionElectronica_TipoOperacion1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (FacturacionElectronica_TipoOperacion item in e.NewItems)
                {
                    // Trace: with IdDocumento 12, an added item gets IdDocumento 12. The value is
                    // copied once, so a later change to this record's IdDocumento does not reach
                    // items already in the collection.
                    item.IdDocumento = IdDocumento;
                }   
            }
            if (e.OldItems != null)
            {
                foreach (FacturacionElectronica_TipoOperacion item in e.OldItems)
                {
                    // Cleared without checking which record the item's key currently names.
                    item.IdDocumento = null;
                }
            }
        }
    
        /// <summary>
        /// Handler for the Encabezados collection; added items get Documentos1 pointed at this
        /// record, and removed items lose it only if it still points here.
        /// </summary>
        private void FixupEncabezados(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Encabezados item in e.NewItems)
                {
                    item.Documentos1 = this;
                }   
            }
            if (e.OldItems != null)
            {
                foreach (Encabezados item in e.OldItems)
                {
                    if (ReferenceEquals(item.Documentos1, this))
                    {
                        // Items already re-pointed at another record keep that record.
                        item.Documentos1 = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for the Encabezados1 collection; it writes the same Documentos1 reference on
        /// each item as FixupEncabezados does.
        /// </summary>
        private void FixupEncabezados1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Encabezados item in e.NewItems)
                {
                    item.Documentos1 = this;
                }   
            }
            if (e.OldItems != null)
            {
                foreach (Encabezados item in e.OldItems)
                {
                    // Identity check, so only a Documentos1 that still refers to this record is
                    // cleared.
                    if (ReferenceEquals(item.Documentos1, this))
                    {
                        item.Documentos1 = null;
                    }
                }
            }
        }

        #endregion
    }

    #endregion
}
