/*
 * Carries one result row as a serializable data contract: a flat set of private fields, each
 * exposed through a DataMember property that DataContractSerializer reads when writing XML and
 * calls when reading it back. Every setter routes through ValueComparer.AreEqual and writes its
 * field only when that call reports a difference, so the comparer's idea of equality decides what
 * a repeated assignment leaves behind. No member reads or updates any field but its own, so the
 * class keeps no rule across fields and does no arithmetic. Quantities, costs and balances travel
 * exactly as the caller set them, and no call order is required.
 */
namespace Lansazo.DataAccess
{
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference makes DataContractSerializer keep object identity. The XML carries z:Id and
    /// z:Ref attributes, and an instance reached twice in one graph is written only once. Clients
    /// must read the payload with a serializer that understands these references.
    /// </summary>
    [DataContractAttribute(IsReference=true)]
    public partial class GetKardexInventario_Result
    {
    
        /// <summary>
        /// Backing fields hold the values. They are not serialized themselves, because only the
        /// properties carry DataMember. Nullable fields start as null, and the plain int and
        /// decimal fields start as 0.
        /// </summary>
        private System.Nullable<decimal> cantMaxima;

        /// <summary>
        /// cantMinima pairs with cantMaxima by name only. Nothing here checks that the minimum
        /// stays at or below the maximum, so a row with CantMinima 10 and CantMaxima 5 is stored
        /// and sent unchanged.
        /// </summary>
        private System.Nullable<decimal> cantMinima;

        /// <summary>
        /// The getter hands out this same string reference. Strings cannot be changed in place, so
        /// a caller holding it cannot alter this field except through the CodInventario setter.
        /// </summary>
        private string codInventario;

        private string nomInventario;

        private string nomInvCompleto;

        private string nomBodega;

        private string codLote;

        private string nomLote;

        /// <summary>
        /// The two grouping levels, codigoAgrup1 with nomAgrup1 and codigoAgrup2 with nomAgrup2,
        /// are four independent strings. A code can be set without its name, and the payload then
        /// carries text for one element and nil for the other.
        /// </summary>
        private string codigoAgrup1;

        private string nomAgrup1;

        private string codigoAgrup2;

        private string nomAgrup2;

        private string nomUnidadInv;

        private string abreviatura;

        private string nomUnidadMov;

        private string nomCompleto;

        private string empresaNombre;

        private string empresaCodigo;

        /// <summary>
        /// idTipoUnidad and idUnidadMov are separate nullable ids. Neither is checked against the
        /// other or against the unit name strings, so any combination, including both null, is
        /// stored as given.
        /// </summary>
        private System.Nullable<int> idTipoUnidad;

        /// <summary>
        /// Unlike factorInventario below, this factor is a decimal and can hold fractions such as
        /// 0.5 or 12.25, with decimal's precision of 28 to 29 significant digits.
        /// </summary>
        private System.Nullable<decimal> factorEscala;

        /// <summary>
        /// senSaldo is one of seven non-nullable value fields, together with idInventario,
        /// idEncabMov, idEncab, idDocumento, numDocumento and the decimal valorPuntos. These seven
        /// can never appear as nil in the payload, and every other value field can.
        /// </summary>
        private int senSaldo;

        private int idInventario;

        private string numSerial;

        /// <summary>
        /// idTipoReg is a string despite its Id prefix, so it is compared and serialized as text.
        /// The values "01" and "1" are different strings and both survive a round trip unchanged.
        /// </summary>
        private string idTipoReg;

        private System.Nullable<int> idBodega;

        private System.Nullable<int> idLote;

        private System.Nullable<System.DateTime> fecha;

        private int idEncabMov;

        private int idEncab;

        private int idDocumento;

        private string codDocumento;

        private int numDocumento;

        private string idPrefijo;

        /// <summary>
        /// cantConFactor, cantConFactorMov and cant1ConFactorMov are three separate stored
        /// quantities. This class derives none of them from cantidad, factorEscala or
        /// factorInventario, so changing a factor leaves all three as they were.
        /// </summary>
        private System.Nullable<decimal> cantConFactor;

        private System.Nullable<decimal> cantConFactorMov;

        private System.Nullable<decimal> cant1ConFactorMov;

        private System.Nullable<decimal> cantidad;

        private System.Nullable<int> idUnidadMov;

        private System.Nullable<int> idCliente;

        private System.Nullable<int> factorInventario;

        private System.Nullable<int> idEmpresa;

        private System.Nullable<decimal> costoProm;

        private System.Nullable<decimal> valorTRM;

        private System.Nullable<decimal> costoPromExt;

        /// <summary>
        /// idCliente1_IdDir is a nullable int kept apart from idCliente. The two may hold different
        /// values, or one may be null, and this class keeps no link between them.
        /// </summary>
        private System.Nullable<int> idCliente1_IdDir;

        private decimal valorPuntos;

        /// <summary>
        /// cantEntrada, cantSalida and their Uni1 counterparts are four independent values. None is
        /// converted from another through a factor here, so the Uni1 pair matches the plain pair
        /// only if the caller filled them that way.
        /// </summary>
        private System.Nullable<decimal> cantEntrada;

        private System.Nullable<decimal> cantSalida;

        private System.Nullable<decimal> cantEntradaUni1;

        private System.Nullable<decimal> cantSalidaUni1;

        private System.Nullable<decimal> cantSaldo;

        private System.Nullable<decimal> cantSaldo1;

        private System.Nullable<decimal> costoTotal;

        private System.Nullable<decimal> costoSum;

        private string automotor;

        private string nomTalla;

        private string agrupTalla1;

        private string agrupTalla2;

        private string agrupTalla3;

        /// <summary>
        /// direccion, identificacion and nomCiudad are independent strings. None is looked up from
        /// idCliente or idCliente1_IdDir, so they hold only what the caller assigned.
        /// </summary>
        private string direccion;

        private string identificacion;

        private string codigoInterno;

        private string nomCiudad;

        /// <summary>
        /// Quantity fields are Nullable&lt;decimal&gt;, so a missing value reaches the client as an
        /// xsi:nil element rather than as 0. Code that sums or compares them must handle null
        /// separately from zero.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> CantMaxima
        {
            // The getter returns the field with no computation. A Nullable<decimal> is a value
            // type, so the caller receives a copy, and changing that copy never reaches this
            // instance without going through the setter.
            get
            {
                return this.cantMaxima;
            }
            set
            {
                // Every setter below follows the same pattern. The field is written only when
                // ValueComparer.AreEqual reports a difference from the current value. The int flag
                // only decides whether that write happens, and nothing else runs on a change.
                int changed;
                // Comparing before writing keeps the stored value when an equal one is assigned.
                // Any change to equality here, such as decimal scale or string case, changes which
                // assignments take effect.
                if ((ValueComparer.AreEqual(value, this.cantMaxima) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                // Both branches above assign changed. That lets the compiler accept reading it
                // here, and removing either assignment would stop the class from building.
                if ((changed != 0))
                {
                    // When the values compare equal, the earlier value stays, not the one just
                    // assigned.
                    this.cantMaxima = value;
                }
            }
        }
  
        /// <summary>
        /// DataMemberAttribute with no arguments leaves Name, Order, IsRequired and
        /// EmitDefaultValue at their defaults. The element is named CantMinima, ordering falls back
        /// to member names, a missing element on input is accepted, and a null value is still
        /// written as nil.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> CantMinima
        {
            get
            {
                return this.cantMinima;
            }
            set
            {
                int changed;
                // During deserialization DataContractSerializer calls this setter rather than
                // writing the field, and it does so without running a constructor. The first
                // comparison is therefore against the field's default, null. If AreEqual treats
                // null and null as equal, an incoming nil skips the write, and the field ends as
                // the same null either way.
                if ((ValueComparer.AreEqual(value, this.cantMinima) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.cantMinima = value;
                }
            }
        }
  
        /// <summary>
        /// A string member goes out as an element whose text is the value. Null is written as nil,
        /// while an empty string is written as an empty element, so a client can tell an unset code
        /// from a blank one.
        /// </summary>
        [DataMemberAttribute()]
        public string CodInventario
        {
            get
            {
                return this.codInventario;
            }
            set
            {
                int changed;
                // For strings the outcome depends on how AreEqual compares text. Under ordinal
                // equality, assigning "ab01" over a stored "AB01" replaces it. Under a
                // case-insensitive rule, the stored "AB01" stays and is what gets serialized.
                if ((ValueComparer.AreEqual(value, this.codInventario) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.codInventario = value;
                }
            }
        }
 
        /// <summary>
        /// NomInventario and NomInvCompleto are stored independently. Setting one never fills,
        /// trims or clears the other.
        /// </summary>
        [DataMemberAttribute()]
        public string NomInventario
        {
            get
            {
                return this.nomInventario;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.nomInventario) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.nomInventario = value;
                }
            }
        }
 
        /// <summary>
        /// The XML lists members in ordinal order of their names, not in declaration order. Ordinal
        /// order compares character codes, so uppercase sorts before lowercase: NomInvCompleto is
        /// written before NomInventario because 'C' comes before 'e'. For the same reason,
        /// reordering these properties in the source does not change the payload.
        /// </summary>
        [DataMemberAttribute()]
        public string NomInvCompleto
        {
            get
            {
                return this.nomInvCompleto;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.nomInvCompleto) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.nomInvCompleto = value;
                }
            }
        }
 
        /// <summary>
        /// NomBodega and IdBodega are not linked. Changing IdBodega leaves the name as it was, so a
        /// caller that reassigns the identifier must also set the name if the two are to keep
        /// matching.
        /// </summary>
        [DataMemberAttribute()]
        public string NomBodega
        {
            get
            {
                return this.nomBodega;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.nomBodega) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.nomBodega = value;
                }
            }
        }
 
        /// <summary>
        /// CodLote, NomLote and IdLote can each be nil on their own. A row with IdLote null may
        /// still carry a lot code, and nothing here rejects that combination.
        /// </summary>
        [DataMemberAttribute()]
        public string CodLote
        {
            get
            {
                return this.codLote;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.codLote) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.codLote = value;
                }
            }
        }
 
        [DataMemberAttribute()]
        public string NomLote
        {
            get
            {
                return this.nomLote;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.nomLote) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.nomLote = value;
                }
            }
        }
 
        [DataMemberAttribute()]
        public string CodigoAgrup1
        {
            get
            {
                return this.codigoAgrup1;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.codigoAgrup1) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.codigoAgrup1 = value;
                }
            }
        }
 
        /// <summary>
        /// NomAgrup1 is written after NomAgrup... nothing else; in ordinal order NomAgrup1 directly
        /// precedes NomAgrup2, and both come before NomBodega because 'A' sorts before 'B'.
        /// </summary>
        [DataMemberAttribute()]
        public string NomAgrup1
        {
            get
            {
                return this.nomAgrup1;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.nomAgrup1) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.nomAgrup1 = value;
                }
            }
        }
 
        [DataMemberAttribute()]
        public string CodigoAgrup2
        {
            get
            {
                return this.codigoAgrup2;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.codigoAgrup2) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.codigoAgrup2 = value;
                }
            }
        }
 
        [DataMemberAttribute()]
        public string NomAgrup2
        {
            get
            {
                return this.nomAgrup2;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.nomAgrup2) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.nomAgrup2 = value;
                }
            }
        }
 
        /// <summary>
        /// NomUnidadInv, NomUnidadMov and Abreviatura are plain text with no lookup behind them.
        /// They do not follow IdUnidadMov or IdTipoUnidad when those change, so updating a unit id
        /// alone leaves the old unit names in the row.
        /// </summary>
        [DataMemberAttribute()]
        public string NomUnidadInv
        {
            get
            {
                return this.nomUnidadInv;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.nomUnidadInv) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.nomUnidadInv = value;
                }
            }
        }
 
        [DataMemberAttribute()]
        public string Abreviatura
        {
            get
            {
                return this.abreviatura;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.abreviatura) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.abreviatura = value;
                }
            }
        }
 
        [DataMemberAttribute()]
        public string NomUnidadMov
        {
            get
            {
                return this.nomUnidadMov;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.nomUnidadMov) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.nomUnidadMov = value;
                }
            }
        }
 
        /// <summary>
        /// NomCompleto is free text. A null here is written as nil, and a missing element on input
        /// also leaves the field null, so once the row is rebuilt a client cannot tell the two
        /// cases apart.
        /// </summary>
        [DataMemberAttribute()]
        public string NomCompleto
        {
            get
            {
                return this.nomCompleto;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.nomCompleto) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.nomCompleto = value;
                }
            }
        }
  
        /// <summary>
        /// EmpresaNombre and EmpresaCodigo are written next to each other, with EmpresaCodigo first
        /// because 'C' sorts before 'N'. Neither is tied to IdEmpresa, so a row may carry IdEmpresa
        /// 3 with both text fields nil.
        /// </summary>
        [DataMemberAttribute()]
        public string EmpresaNombre
        {
            get
            {
                return this.empresaNombre;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.empresaNombre) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.empresaNombre = value;
                }
            }
        }
  
        [DataMemberAttribute()]
        public string EmpresaCodigo
        {
            get
            {
                return this.empresaCodigo;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.empresaCodigo) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.empresaCodigo = value;
                }
            }
        }
 
        /// <summary>
        /// For a Nullable&lt;int&gt;, the payload carries either an integer or nil. A client that
        /// wants 0 for an absent value has to map nil to 0 itself, because this class never does.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> IdTipoUnidad
        {
            get
            {
                return this.idTipoUnidad;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.idTipoUnidad) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.idTipoUnidad = value;
                }
            }
        }
  
        /// <summary>
        /// DataContractSerializer writes decimals in a culture-invariant form, so 1.5 is written
        /// with a dot as its separator whatever the server culture, and a reader must parse it the
        /// same way.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> FactorEscala
        {
            get
            {
                return this.factorEscala;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.factorEscala) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.factorEscala = value;
                }
            }
        }
 
        /// <summary>
        /// SenSaldo is a plain int, so it can never be null. If it is never assigned, it is sent as
        /// 0, and a client cannot tell that apart from an explicit 0.
        /// </summary>
        [DataMemberAttribute()]
        public int SenSaldo
        {
            get
            {
                return this.senSaldo;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.senSaldo) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.senSaldo = value;
                }
            }
        }
 
        /// <summary>
        /// IdInventario is non-nullable, so it is always present in the payload. Its default is 0
        /// when it is never assigned.
        /// </summary>
        [DataMemberAttribute()]
        public int IdInventario
        {
            get
            {
                return this.idInventario;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.idInventario) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.idInventario = value;
                }
            }
        }
 
        /// <summary>
        /// NumSerial is text, so leading zeros, as in "000123", are kept exactly. Treating the
        /// value as a number would drop them and could merge distinct serials.
        /// </summary>
        [DataMemberAttribute()]
        public string NumSerial
        {
            get
            {
                return this.numSerial;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.numSerial) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.numSerial = value;
                }
            }
        }

        [DataMemberAttribute()]
        public string IdTipoReg
        {
            get
            {
                return this.idTipoReg;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.idTipoReg) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.idTipoReg = value;
                }
            }
        }

        /// <summary>
        /// Assigning null over a stored id goes through the same comparison. If AreEqual reports
        /// null and 5 as different, the field becomes null and the element is then written as nil.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> IdBodega
        {
            get
            {
                return this.idBodega;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.idBodega) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.idBodega = value;
                }
            }
        }
 
        [DataMemberAttribute()]
        public System.Nullable<int> IdLote
        {
            get
            {
                return this.idLote;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.idLote) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.idLote = value;
                }
            }
        }

        /// <summary>
        /// Fecha is nullable, so a row without a date is sent as nil. DataContractSerializer writes
        /// a DateTime according to its Kind, so a Local or Utc value carries an offset and an
        /// Unspecified one does not.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fecha
        {
            get
            {
                return this.fecha;
            }
            set
            {
                int changed;
                // If AreEqual relies on DateTime equality, which compares ticks only, then
                // assigning the same instant with a different Kind counts as equal. The earlier
                // Kind stays, and it decides how the date is written.
                if ((ValueComparer.AreEqual(value, this.fecha) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.fecha = value;
                }
            }
        }
 
        /// <summary>
        /// IdEncabMov is non-nullable, so it defaults to 0 when not set. The same applies to
        /// IdEncab, IdDocumento and NumDocumento below.
        /// </summary>
        [DataMemberAttribute()]
        public int IdEncabMov
        {
            get
            {
                return this.idEncabMov;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.idEncabMov) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.idEncabMov = value;
                }
            }
        }
 
        /// <summary>
        /// IdEncab and IdEncabMov are two distinct ints, and no relation between them is enforced
        /// here. A row can carry equal or different values, and both are always written.
        /// </summary>
        [DataMemberAttribute()]
        public int IdEncab
        {
            get
            {
                return this.idEncab;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.idEncab) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.idEncab = value;
                }
            }
        }
 
        /// <summary>
        /// IdDocumento is an int and CodDocumento is a string, and this class keeps them apart.
        /// Setting the id does not fill the code, so a row can go out with IdDocumento 7 and a nil
        /// CodDocumento.
        /// </summary>
        [DataMemberAttribute()]
        public int IdDocumento
        {
            get
            {
                return this.idDocumento;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.idDocumento) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.idDocumento = value;
                }
            }
        }
 
        [DataMemberAttribute()]
        public string CodDocumento
        {
            get
            {
                return this.codDocumento;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.codDocumento) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.codDocumento = value;
                }
            }
        }
 
        /// <summary>
        /// NumDocumento is an int, so its range is that of Int32. A value outside that range cannot
        /// be stored here.
        /// </summary>
        [DataMemberAttribute()]
        public int NumDocumento
        {
            get
            {
                return this.numDocumento;
            }
            // Assigning a long such as 3000000000 needs an explicit cast to int. In an unchecked
            // context that cast wraps to -1294967296 rather than failing, so any range check has
            // to happen before this setter is called.
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.numDocumento) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.numDocumento = value;
                }
            }
        }
 
        /// <summary>
        /// IdPrefijo is text even though its name begins with Id, so any comparison or sorting on
        /// it is textual. Under ordinal order, "10" sorts before "9" because '1' comes before '9'.
        /// </summary>
        [DataMemberAttribute()]
        public string IdPrefijo
        {
            get
            {
                return this.idPrefijo;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.idPrefijo) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.idPrefijo = value;
                }
            }
        }
 
        [DataMemberAttribute()]
        public System.Nullable<decimal> CantConFactor
        {
            get
            {
                return this.cantConFactor;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.cantConFactor) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.cantConFactor = value;
                }
            }
        }
 
        [DataMemberAttribute()]
        public System.Nullable<decimal> CantConFactorMov
        {
            get
            {
                return this.cantConFactorMov;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.cantConFactorMov) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.cantConFactorMov = value;
                }
            }
        }
 
        [DataMemberAttribute()]
        public System.Nullable<decimal> Cant1ConFactorMov
        {
            get
            {
                return this.cant1ConFactorMov;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.cant1ConFactorMov) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.cant1ConFactorMov = value;
                }
            }
        }
 
        /// <summary>
        /// Renaming Cantidad, or any other DataMember property, renames its XML element. Because
        /// IsRequired is false, a client still sending the old name gets no error, and the value is
        /// simply left at null.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> Cantidad
        {
            get
            {
                return this.cantidad;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.cantidad) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.cantidad = value;
                }
            }
        }
 
        /// <summary>
        /// IdUnidadMov is nullable, so a movement row without a unit goes out as nil, not as 0. A
        /// reader must not assume it always holds a usable id.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> IdUnidadMov
        {
            get
            {
                return this.idUnidadMov;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.idUnidadMov) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.idUnidadMov = value;
                }
            }
        }
 
        /// <summary>
        /// IdCliente is written right before IdCliente1_IdDir, because in ordinal order a name that
        /// is a prefix of another sorts first.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> IdCliente
        {
            get
            {
                return this.idCliente;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.idCliente) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.idCliente = value;
                }
            }
        }
 
        /// <summary>
        /// FactorInventario is a nullable int, while FactorEscala is a nullable decimal. A
        /// fractional value assigned through this member must already be a whole number.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> FactorInventario
        {
            get
            {
                return this.factorInventario;
            }
            set
            {
                int changed;
                // The field is an int?, so a decimal value such as 2.5 must be converted by the
                // caller before it is assigned. C# has no implicit conversion from decimal to
                // int?, so the cast, and any truncation it causes, happens outside this setter.
                if ((ValueComparer.AreEqual(value, this.factorInventario) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.factorInventario = value;
                }
            }
        }
 
        [DataMemberAttribute()]
        public System.Nullable<int> IdEmpresa
        {
            get
            {
                return this.idEmpresa;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.idEmpresa) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.idEmpresa = value;
                }
            }
        }
 
        /// <summary>
        /// CostoProm holds whatever amount is assigned, including zero or a negative value, and no
        /// range is checked. Precision beyond decimal's 28 to 29 significant digits is already lost
        /// before the value reaches this setter.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> CostoProm
        {
            get
            {
                return this.costoProm;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.costoProm) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.costoProm = value;
                }
            }
        }
 
        /// <summary>
        /// ValorTRM and CostoPromExt are independent fields. This class does not convert or check
        /// one against the other.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> ValorTRM
        {
            get
            {
                return this.valorTRM;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.valorTRM) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.valorTRM = value;
                }
            }
        }
 
        /// <summary>
        /// In the XML the cost members appear as CostoProm, CostoPromExt, CostoSum, CostoTotal.
        /// CostoProm is a prefix of CostoPromExt, so it comes first, and 'P' sorts before 'S' and
        /// 'T'.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> CostoPromExt
        {
            get
            {
                return this.costoPromExt;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.costoPromExt) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.costoPromExt = value;
                }
            }
        }
 
        /// <summary>
        /// The underscore in this name is kept on the wire as it is. Clients match the element by
        /// this exact name.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> IdCliente1_IdDir
        {
            get
            {
                return this.idCliente1_IdDir;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.idCliente1_IdDir) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.idCliente1_IdDir = value;
                }
            }
        }
 
        /// <summary>
        /// ValorPuntos is a plain decimal, unlike the other amounts in this class. It is always
        /// sent and defaults to 0, never nil.
        /// </summary>
        [DataMemberAttribute()]
        public decimal ValorPuntos
        {
            get
            {
                return this.valorPuntos;
            }
            set
            {
                int changed;
                // Here AreEqual receives two plain decimals. If it reports 0 and 0 as equal,
                // assigning 0 to a fresh instance leaves the default in place, with the same
                // result an assignment would have had.
                if ((ValueComparer.AreEqual(value, this.valorPuntos) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.valorPuntos = value;
                }
            }
        }
 
        /// <summary>
        /// CantEntrada and CantSalida are both stored as entered. The class does not require either
        /// one to be null or zero, so a row carrying 5 in and 3 out is accepted and sent with both
        /// values.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> CantEntrada
        {
            get
            {
                return this.cantEntrada;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.cantEntrada) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.cantEntrada = value;
                }
            }
        }
 
        [DataMemberAttribute()]
        public System.Nullable<decimal> CantSalida
        {
            get
            {
                return this.cantSalida;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.cantSalida) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.cantSalida = value;
                }
            }
        }
 
        [DataMemberAttribute()]
        public System.Nullable<decimal> CantEntradaUni1
        {
            get
            {
                return this.cantEntradaUni1;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.cantEntradaUni1) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.cantEntradaUni1 = value;
                }
            }
        }
 
        [DataMemberAttribute()]
        public System.Nullable<decimal> CantSalidaUni1
        {
            get
            {
                return this.cantSalidaUni1;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.cantSalidaUni1) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.cantSalidaUni1 = value;
                }
            }
        }
 
        /// <summary>
        /// CantSaldo and CantSaldo1 are stored exactly as assigned. This class does not derive them
        /// from CantEntrada or CantSalida, so their consistency depends on whoever fills the row.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> CantSaldo
        {
            get
            {
                return this.cantSaldo;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.cantSaldo) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.cantSaldo = value;
                }
            }
        }
  
        /// <summary>
        /// Ordinal ordering writes these four as CantSaldo, CantSaldo1, CantSalida, CantSalidaUni1.
        /// CantSaldo is a prefix of CantSaldo1, and 'd' sorts before 'i'. A client that reads by
        /// position depends on exactly this sequence.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> CantSaldo1
        {
            get
            {
                return this.cantSaldo1;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.cantSaldo1) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.cantSaldo1 = value;
                }
            }
        }
 
        /// <summary>
        /// CostoTotal and CostoSum are stored values, not computed ones. Nothing here recalculates
        /// them when the quantities or CostoProm change.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> CostoTotal
        {
            get
            {
                return this.costoTotal;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.costoTotal) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.costoTotal = value;
                }
            }
        }
 
        /// <summary>
        /// CostoSum may be null while CostoTotal has a value, or the reverse. Code that adds them
        /// up across rows must decide whether a nil counts as 0 or excludes the row.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> CostoSum
        {
            get
            {
                return this.costoSum;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.costoSum) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.costoSum = value;
                }
            }
        }
  
        /// <summary>
        /// By ordinal order, Automotor is the fifth element of every row, after Abreviatura,
        /// AgrupTalla1, AgrupTalla2 and AgrupTalla3, because 'b' and 'g' both sort before 'u'.
        /// </summary>
        [DataMemberAttribute()]
        public string Automotor
        {
            get
            {
                return this.automotor;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.automotor) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.automotor = value;
                }
            }
        }
 
        /// <summary>
        /// NomTalla and the three AgrupTalla strings are independent text. Nothing requires
        /// AgrupTalla2 to be set only when AgrupTalla1 is, so a row may carry level 3 with levels 1
        /// and 2 nil.
        /// </summary>
        [DataMemberAttribute()]
        public string NomTalla
        {
            get
            {
                return this.nomTalla;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.nomTalla) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.nomTalla = value;
                }
            }
        }
 
        [DataMemberAttribute()]
        public string AgrupTalla1
        {
            get
            {
                return this.agrupTalla1;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.agrupTalla1) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.agrupTalla1 = value;
                }
            }
        }
 
        [DataMemberAttribute()]
        public string AgrupTalla2
        {
            get
            {
                return this.agrupTalla2;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.agrupTalla2) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.agrupTalla2 = value;
                }
            }
        }
 
        [DataMemberAttribute()]
        public string AgrupTalla3
        {
            get
            {
                return this.agrupTalla3;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.agrupTalla3) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.agrupTalla3 = value;
                }
            }
        }

        /// <summary>
        /// Direccion, Identificacion and the other strings below may be null. They are sent as they
        /// are, with no trimming or length check in this class.
        /// </summary>
        [DataMemberAttribute()]
        public string Direccion
        {
            get
            {
                return this.direccion;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.direccion) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.direccion = value;
                }
            }
        }

        /// <summary>
        /// Identificacion is text, so leading zeros and separators such as dashes are kept and
        /// written exactly as they were assigned.
        /// </summary>
        [DataMemberAttribute()]
        public string Identificacion
        {
            get
            {
                return this.identificacion;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.identificacion) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.identificacion = value;
                }
            }
        }

        /// <summary>
        /// CodigoInterno is optional text. It is not compared with CodInventario here, so the two
        /// may hold the same or different codes.
        /// </summary>
        [DataMemberAttribute()]
        public string CodigoInterno
        {
            get
            {
                return this.codigoInterno;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.codigoInterno) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.codigoInterno = value;
                }
            }
        }

        /// <summary>
        /// DataContractSerializer expects elements in ordinal name order when reading as well as
        /// writing. A client that sends NomCiudad or any other element out of that order can have
        /// the misplaced value ignored and left at its default, with no error raised. A member
        /// added after NomCiudad in the source still takes its place by name, not at the end of the
        /// XML.
        /// </summary>
        [DataMemberAttribute()]
        public string NomCiudad
        {
            get
            {
                return this.nomCiudad;
            }
            set
            {
                int changed;
                if ((ValueComparer.AreEqual(value, this.nomCiudad) == false))
                {
                    changed = 1;
                }
                else
                {
                    changed = 0;
                }
                if ((changed != 0))
                {
                    this.nomCiudad = value;
                }
            }
        }
    }
}
