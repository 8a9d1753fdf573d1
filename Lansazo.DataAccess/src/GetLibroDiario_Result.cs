/*
 * Carries one row of column values in a form the DataContractSerializer can write and read. The
 * class is a data contract with IsReference = true, so an instance reached several times in one
 * object graph is written once with an id and afterwards as a reference to it. Each of the 28
 * properties is a data member and the private fields are not, so serialization goes through the
 * properties. Every setter compares the incoming value with the stored one and assigns only when
 * they differ. Compared with GetLibroAuxiliar_Result_NoRef it has fewer members and declares
 * IdCliente, Debito and Credito as non-nullable.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public partial class GetLibroDiario_Result
    {
        /// <summary>
        /// Plain int, defaulting to 0 until set; the contract exposes it only through the Orden
        /// property, since fields carry no DataMember attribute.
        /// </summary>
        private int orden;
        /// <summary>
        /// Nullable, so an Anno that was never set is written to the serialized output as a nil
        /// element rather than omitted.
        /// </summary>
        private System.Nullable<int> anno;
        private System.Nullable<int> mess;
        private string codCuenta;
        private string nomCuenta;
        private string descripCuenta;
        /// <summary>
        /// Plain int here, while GetLibroAuxiliar_Result_NoRef keeps IdCliente as int?; a row with
        /// no value therefore reads 0 in this class.
        /// </summary>
        private int idCliente;
        private string nomTercero;
        private string mesLetras;
        private System.Nullable<System.DateTime> fecha;
        /// <summary>
        /// Debito and Credito are non-nullable, so an entry carrying only Credito = 150m still has
        /// Debito = 0m, and Debito - Credito always yields a number, here -150m.
        /// </summary>
        private decimal debito;
        private decimal credito;
        private string nota;
        private string docRef;
        private string doc;
        /// <summary>
        /// Backs Doc_FC; with no Name on the DataMember, the contract member is named after the
        /// property, so serialized data uses Doc_FC.
        /// </summary>
        private string docFC;
        private int idEncabCont;
        private int factor;
        private int idEmpresa;
        private string codDocumento;
        private int idCuentaTipo;
        private System.Nullable<int> idInventario;
        private System.Nullable<int> idAbonaDoc;
        private System.Nullable<int> idAbonaDif;
        private string empresaCodigo;
        private int idClase;
        private System.Nullable<int> idCentroCosto;
        private string nomCentroCosto;

        /// <summary>
        /// Does nothing, so each field starts at its CLR default (0 or null);
        /// DataContractSerializer creates instances without calling constructors, so logic added
        /// here would not run when an object is deserialized.
        /// </summary>
        public GetLibroDiario_Result()
        {
        }


        /// <summary>
        /// With no Name or Order given, the member is written under the property name, and
        /// DataContractSerializer orders such members alphabetically rather than by declaration, so
        /// Anno comes before Orden in the output.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Orden
        {
            get
            {
                return this.orden;
            }
            set
            {
                // The comparison only guards the assignment and the block holds nothing else, so
                // assigning 5 over 5 skips the write and assigning 6 over 5 stores it; the field
                // ends up equal to value in both cases. Every setter below repeats this pattern.
                if ((this.orden != value))
                {
                    this.orden = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Anno
        {
            get
            {
                return this.anno;
            }
            set
            {
                // For int? the lifted != treats two nulls as equal and null against any number as
                // different, so null over 3 stores null while null over null skips.
                if ((this.anno != value))
                {
                    this.anno = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Mess
        {
            get
            {
                return this.mess;
            }
            set
            {
                if ((this.mess != value))
                {
                    this.mess = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodCuenta
        {
            get
            {
                return this.codCuenta;
            }
            set
            {
                // String != compares contents ordinally, not references, so an equal string from
                // another source is skipped and the previously stored instance is kept.
                if ((this.codCuenta != value))
                {
                    this.codCuenta = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCuenta
        {
            get
            {
                return this.nomCuenta;
            }
            set
            {
                if ((this.nomCuenta != value))
                {
                    this.nomCuenta = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DescripCuenta
        {
            get
            {
                return this.descripCuenta;
            }
            set
            {
                if ((this.descripCuenta != value))
                {
                    this.descripCuenta = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdCliente
        {
            get
            {
                return this.idCliente;
            }
            set
            {
                // Plain int comparison; assigning 0 to a fresh instance is skipped because the
                // field already holds the default 0.
                if ((this.idCliente != value))
                {
                    this.idCliente = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomTercero
        {
            get
            {
                return this.nomTercero;
            }
            set
            {
                if ((this.nomTercero != value))
                {
                    this.nomTercero = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MesLetras
        {
            get
            {
                return this.mesLetras;
            }
            set
            {
                if ((this.mesLetras != value))
                {
                    this.mesLetras = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fecha
        {
            get
            {
                return this.fecha;
            }
            set
            {
                // DateTime inequality compares ticks and ignores Kind, so a value equal in ticks
                // but with a different Kind is skipped and the stored Kind remains.
                if ((this.fecha != value))
                {
                    this.fecha = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Debito
        {
            get
            {
                return this.debito;
            }
            set
            {
                // Decimal inequality compares numeric value, not scale, so 1.00m over a stored
                // 1.0m is skipped and ToString() still gives "1.0".
                if ((this.debito != value))
                {
                    this.debito = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Credito
        {
            get
            {
                return this.credito;
            }
            set
            {
                // Since Credito is non-nullable, deserializing data that lacks this member leaves
                // the field at 0m rather than null.
                if ((this.credito != value))
                {
                    this.credito = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nota
        {
            get
            {
                return this.nota;
            }
            set
            {
                if ((this.nota != value))
                {
                    this.nota = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DocRef
        {
            get
            {
                return this.docRef;
            }
            set
            {
                if ((this.docRef != value))
                {
                    this.docRef = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Doc
        {
            get
            {
                return this.doc;
            }
            set
            {
                if ((this.doc != value))
                {
                    this.doc = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Doc_FC
        {
            get
            {
                return this.docFC;
            }
            set
            {
                if ((this.docFC != value))
                {
                    this.docFC = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdEncabCont
        {
            get
            {
                return this.idEncabCont;
            }
            set
            {
                if ((this.idEncabCont != value))
                {
                    this.idEncabCont = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Factor
        {
            get
            {
                return this.factor;
            }
            set
            {
                // No range or sign check applies; any int, including 0 or negatives, is stored as
                // given.
                if ((this.factor != value))
                {
                    this.factor = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdEmpresa
        {
            get
            {
                return this.idEmpresa;
            }
            set
            {
                if ((this.idEmpresa != value))
                {
                    this.idEmpresa = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodDocumento
        {
            get
            {
                return this.codDocumento;
            }
            set
            {
                if ((this.codDocumento != value))
                {
                    this.codDocumento = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdCuentaTipo
        {
            get
            {
                return this.idCuentaTipo;
            }
            set
            {
                if ((this.idCuentaTipo != value))
                {
                    this.idCuentaTipo = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdInventario
        {
            get
            {
                return this.idInventario;
            }
            set
            {
                if ((this.idInventario != value))
                {
                    this.idInventario = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdAbonaDoc
        {
            get
            {
                return this.idAbonaDoc;
            }
            set
            {
                if ((this.idAbonaDoc != value))
                {
                    this.idAbonaDoc = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdAbonaDif
        {
            get
            {
                return this.idAbonaDif;
            }
            set
            {
                if ((this.idAbonaDif != value))
                {
                    this.idAbonaDif = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpresaCodigo
        {
            get
            {
                return this.empresaCodigo;
            }
            set
            {
                if ((this.empresaCodigo != value))
                {
                    this.empresaCodigo = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdClase
        {
            get
            {
                return this.idClase;
            }
            set
            {
                if ((this.idClase != value))
                {
                    this.idClase = value;
                }
            }
        }

        /// <summary>
        /// IdCentroCosto and NomCentroCosto are set independently; nothing keeps the id and the
        /// name consistent, so one can be null while the other holds a value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdCentroCosto
        {
            get
            {
                return this.idCentroCosto;
            }
            set
            {
                if ((this.idCentroCosto != value))
                {
                    this.idCentroCosto = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCentroCosto
        {
            get
            {
                return this.nomCentroCosto;
            }
            set
            {
                // Last member of the contract; like the other string setters, assigning null over
                // null is skipped and null over text stores null.
                if ((this.nomCentroCosto != value))
                {
                    this.nomCentroCosto = value;
                }
            }
        }
    }
}
