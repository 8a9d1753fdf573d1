/*
 * A plain data record: each value lives in a private backing field and is exposed through a
 * serializable property. Every setter compares the incoming value with the current one through
 * object.Equals and writes the field only when they differ. Nothing else happens in a setter, so
 * callers may set properties in any order and no state is shared between instances.
 */
using System;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference = true makes DataContractSerializer keep object identity. An instance reached
    /// twice in one graph is written once and then referenced, so consumers of the XML must resolve
    /// those references.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public class GetArqueoCaja_Result
    {
        /// <summary>
        /// Nullable backing fields start as null. Values with no counterpart stay null until a
        /// setter runs, and null means "no value", not zero.
        /// </summary>
        private Nullable<int> _KeyRow;
        /// <summary>
        /// Non-nullable fields such as this one start at 0. An unset id cannot be told apart from a
        /// real 0.
        /// </summary>
        private int _IdEncab;
        private string _NomEmpresa;
        private string _NitEmpresa;
        private string _NomSucursal;
        private Nullable<System.DateTime> _Fecha;
        private string _Prefijo;
        private int _IdDocumento;
        private string _NomDocumento;
        private string _Documento;
        private int _NumDocumento;
        /// <summary>
        /// Kept as short, so values outside -32768 to 32767 cannot be stored here; wider values
        /// must be narrowed before they reach the setter.
        /// </summary>
        private short _FactorInventario;
        /// <summary>
        /// Amounts use decimal for exact base-10 arithmetic, and each may be null independently of
        /// the others.
        /// </summary>
        private Nullable<decimal> _SubTotGravado;
        private Nullable<decimal> _SubTotExento;
        private string _FormaPagoDet;
        private string _NumDoc;
        private string _NombreCliente;
        private Nullable<decimal> _ValorPago;
        private Nullable<decimal> _SubTotal;
        private Nullable<decimal> _TotalDcto;
        private Nullable<decimal> _TotalIVA;
        private Nullable<decimal> _TotalImptoCosumo;
        private Nullable<decimal> _GranTotal;
        private Nullable<decimal> _ReteFuente;
        private string _NomPc;

        /// <summary>
        /// Under the data-contract opt-in model only members marked DataMember are serialized. Each
        /// property carries the attribute, and the private fields themselves are not serialized, so
        /// the property names are the wire names.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> KeyRow
        {
            get { return _KeyRow; }
            set
            {
                // Both sides are boxed for object.Equals. A null Nullable boxes to a null
                // reference, so null compared with null counts as equal and the field is left as
                // is. A change from null to a value, or back, is stored.
                if (!object.Equals(value, _KeyRow))
                {
                    _KeyRow = value;
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdEncab
        {
            get { return _IdEncab; }
            set
            {
                // Boxed ints compare by value, so assigning the number already held skips the
                // write. The end state matches a plain assignment.
                if (!object.Equals(value, _IdEncab))
                {
                    _IdEncab = value;
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomEmpresa
        {
            get { return _NomEmpresa; }
            set
            {
                // String equality here is ordinal and case-sensitive. Replacing "ABC" with "abc"
                // is stored, while an equal string of different identity keeps the existing
                // instance.
                if (!object.Equals(value, _NomEmpresa))
                {
                    _NomEmpresa = value;
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NitEmpresa
        {
            get { return _NitEmpresa; }
            set
            {
                if (!object.Equals(value, _NitEmpresa))
                {
                    _NitEmpresa = value;
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomSucursal
        {
            get { return _NomSucursal; }
            set
            {
                if (!object.Equals(value, _NomSucursal))
                {
                    _NomSucursal = value;
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> Fecha
        {
            get { return _Fecha; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. Setting a Utc value with
                // the same ticks as a stored Local value is treated as equal, and the stored Kind
                // stays Local.
                if (!object.Equals(value, _Fecha))
                {
                    _Fecha = value;
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Prefijo
        {
            get { return _Prefijo; }
            set
            {
                if (!object.Equals(value, _Prefijo))
                {
                    _Prefijo = value;
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdDocumento
        {
            get { return _IdDocumento; }
            set
            {
                if (!object.Equals(value, _IdDocumento))
                {
                    _IdDocumento = value;
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomDocumento
        {
            get { return _NomDocumento; }
            set
            {
                if (!object.Equals(value, _NomDocumento))
                {
                    _NomDocumento = value;
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Documento
        {
            get { return _Documento; }
            set
            {
                if (!object.Equals(value, _Documento))
                {
                    _Documento = value;
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumDocumento
        {
            get { return _NumDocumento; }
            set
            {
                if (!object.Equals(value, _NumDocumento))
                {
                    _NumDocumento = value;
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short FactorInventario
        {
            get { return _FactorInventario; }
            set
            {
                // Both shorts are boxed and compared by value. Any change notification added later
                // belongs inside this branch so it fires only on real changes.
                if (!object.Equals(value, _FactorInventario))
                {
                    _FactorInventario = value;
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> SubTotGravado
        {
            get { return _SubTotGravado; }
            set
            {
                // Decimal equality ignores scale: 1.0m equals 1.00m. If the field holds 1.0m and
                // 1.00m is assigned, the write is skipped and 1.0m remains. Formatting then shows
                // "1.0", not "1.00".
                if (!object.Equals(value, _SubTotGravado))
                {
                    _SubTotGravado = value;
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> SubTotExento
        {
            get { return _SubTotExento; }
            set
            {
                if (!object.Equals(value, _SubTotExento))
                {
                    _SubTotExento = value;
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FormaPagoDet
        {
            get { return _FormaPagoDet; }
            set
            {
                if (!object.Equals(value, _FormaPagoDet))
                {
                    _FormaPagoDet = value;
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumDoc
        {
            get { return _NumDoc; }
            set
            {
                if (!object.Equals(value, _NumDoc))
                {
                    _NumDoc = value;
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NombreCliente
        {
            get { return _NombreCliente; }
            set
            {
                if (!object.Equals(value, _NombreCliente))
                {
                    _NombreCliente = value;
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ValorPago
        {
            get { return _ValorPago; }
            set
            {
                // The same scale rule applies to this amount. A payment of 5000.00m over a stored
                // 5000m keeps 5000m, which affects how many decimals appear when it is printed.
                if (!object.Equals(value, _ValorPago))
                {
                    _ValorPago = value;
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> SubTotal
        {
            get { return _SubTotal; }
            set
            {
                if (!object.Equals(value, _SubTotal))
                {
                    _SubTotal = value;
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> TotalDcto
        {
            get { return _TotalDcto; }
            set
            {
                if (!object.Equals(value, _TotalDcto))
                {
                    _TotalDcto = value;
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> TotalIVA
        {
            get { return _TotalIVA; }
            set
            {
                if (!object.Equals(value, _TotalIVA))
                {
                    _TotalIVA = value;
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> TotalImptoCosumo
        {
            get { return _TotalImptoCosumo; }
            set
            {
                if (!object.Equals(value, _TotalImptoCosumo))
                {
                    _TotalImptoCosumo = value;
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> GranTotal
        {
            get { return _GranTotal; }
            set
            {
                // This total is stored as given, not recomputed from the subtotal, discount or tax
                // properties. Keeping it consistent with them is up to whoever fills the record.
                if (!object.Equals(value, _GranTotal))
                {
                    _GranTotal = value;
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ReteFuente
        {
            get { return _ReteFuente; }
            set
            {
                if (!object.Equals(value, _ReteFuente))
                {
                    _ReteFuente = value;
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomPc
        {
            get { return _NomPc; }
            set
            {
                // This is the last property and follows the same compare-then-store pattern. A new
                // column added to this record needs both a backing field and a DataMember
                // property, or it will not be serialized.
                if (!object.Equals(value, _NomPc))
                {
                    _NomPc = value;
                }
            }
        }
    }
}
