/*
 * Holds one row of values as 28 plain read/write properties, each backed by its own private field:
 * the getter returns the field and the setter stores the incoming value as is, with no validation,
 * change check, notification or serialization attribute. Nothing here derives one value from
 * another, so callers may set and read properties in any order, and an instance holds only what
 * was last assigned. The class is partial, so other declarations may add members to it.
 */
using System;

namespace Lansazo.DataAccess
{
    public partial class GetLibroDiario_Result_NoRef
    {
        /// <summary>
        /// Non-nullable int fields such as this one start at 0, so an instance whose Orden was
        /// never set cannot be told apart from one set to 0.
        /// </summary>
        private int ordenField;
        /// <summary>
        /// Anno and Mess are Nullable&lt;int&gt;, so null stays distinct from 0. Reading .Value on
        /// an unset one throws InvalidOperationException, so check HasValue or use
        /// GetValueOrDefault first.
        /// </summary>
        private Nullable<int> annoField;
        private Nullable<int> messField;
        /// <summary>
        /// All string fields begin as null rather than empty, and the setters store null or empty
        /// text unchanged. Code reading CodCuenta, NomCuenta and the other text properties must
        /// handle both.
        /// </summary>
        private string codCuentaField;
        private string nomCuentaField;
        private string descripCuentaField;
        private int idClienteField;
        private string nomTerceroField;
        private string mesLetrasField;
        /// <summary>
        /// Fecha is nullable, so an unset date reads as null instead of DateTime.MinValue.
        /// </summary>
        private Nullable<System.DateTime> fechaField;
        /// <summary>
        /// Debito and Credito are non-nullable decimals starting at 0, so an amount that was never
        /// assigned reads the same as a real zero. For example, a row given Debito 250.00 and no
        /// Credito assignment reports Credito 0.
        /// </summary>
        private decimal debitoField;
        private decimal creditoField;
        private string notaField;
        private string docRefField;
        private string docField;
        private string doc_FCField;
        private int idEncabContField;
        /// <summary>
        /// Factor is stored without any range check, so 0, negative or large values are kept
        /// exactly as assigned.
        /// </summary>
        private int factorField;
        private int idEmpresaField;
        private string codDocumentoField;
        private int idCuentaTipoField;
        /// <summary>
        /// IdInventario, IdAbonaDoc, IdAbonaDif and IdCentroCosto may be null. IdCliente,
        /// IdEncabCont, IdEmpresa, IdCuentaTipo and IdClase are plain ints that read 0 when unset.
        /// </summary>
        private Nullable<int> idInventarioField;
        private Nullable<int> idAbonaDocField;
        private Nullable<int> idAbonaDifField;
        private string empresaCodigoField;
        private int idClaseField;
        private Nullable<int> idCentroCostoField;
        private string nomCentroCostoField;
        /// <summary>
        /// Every property below has this shape, so assigning a value equal to the current one still
        /// performs the store and has no other effect.
        /// </summary>
        public int Orden
        {
            get
            {
                return this.ordenField;
            }
            set
            {
                this.ordenField = value;
            }
        }
        public Nullable<int> Anno
        {
            get
            {
                return this.annoField;
            }
            set
            {
                this.annoField = value;
            }
        }
        public Nullable<int> Mess
        {
            get
            {
                return this.messField;
            }
            set
            {
                this.messField = value;
            }
        }
        public string CodCuenta
        {
            get
            {
                return this.codCuentaField;
            }
            set
            {
                this.codCuentaField = value;
            }
        }
        public string NomCuenta
        {
            get
            {
                return this.nomCuentaField;
            }
            set
            {
                this.nomCuentaField = value;
            }
        }
        public string DescripCuenta
        {
            get
            {
                return this.descripCuentaField;
            }
            set
            {
                this.descripCuentaField = value;
            }
        }
        public int IdCliente
        {
            get
            {
                return this.idClienteField;
            }
            set
            {
                this.idClienteField = value;
            }
        }
        public string NomTercero
        {
            get
            {
                return this.nomTerceroField;
            }
            set
            {
                this.nomTerceroField = value;
            }
        }
        public string MesLetras
        {
            get
            {
                return this.mesLetrasField;
            }
            set
            {
                this.mesLetrasField = value;
            }
        }
        public Nullable<System.DateTime> Fecha
        {
            get
            {
                return this.fechaField;
            }
            set
            {
                this.fechaField = value;
            }
        }
        /// <summary>
        /// Decimals keep their scale through the setter. Assigning 10.50m stores two decimal
        /// places, so Debito.ToString() later gives "10.50", while assigning 10.5m gives "10.5".
        /// </summary>
        public decimal Debito
        {
            get
            {
                return this.debitoField;
            }
            set
            {
                this.debitoField = value;
            }
        }
        public decimal Credito
        {
            get
            {
                return this.creditoField;
            }
            set
            {
                this.creditoField = value;
            }
        }
        public string Nota
        {
            get
            {
                return this.notaField;
            }
            set
            {
                this.notaField = value;
            }
        }
        public string DocRef
        {
            get
            {
                return this.docRefField;
            }
            set
            {
                this.docRefField = value;
            }
        }
        /// <summary>
        /// Doc, DocRef, Doc_FC and CodDocumento are separate strings with no link between them, so
        /// setting one leaves the others untouched.
        /// </summary>
        public string Doc
        {
            get
            {
                return this.docField;
            }
            set
            {
                this.docField = value;
            }
        }
        public string Doc_FC
        {
            get
            {
                return this.doc_FCField;
            }
            set
            {
                this.doc_FCField = value;
            }
        }
        public int IdEncabCont
        {
            get
            {
                return this.idEncabContField;
            }
            set
            {
                this.idEncabContField = value;
            }
        }
        public int Factor
        {
            get
            {
                return this.factorField;
            }
            set
            {
                this.factorField = value;
            }
        }
        public int IdEmpresa
        {
            get
            {
                return this.idEmpresaField;
            }
            set
            {
                this.idEmpresaField = value;
            }
        }
        public string CodDocumento
        {
            get
            {
                return this.codDocumentoField;
            }
            set
            {
                this.codDocumentoField = value;
            }
        }
        public int IdCuentaTipo
        {
            get
            {
                return this.idCuentaTipoField;
            }
            set
            {
                this.idCuentaTipoField = value;
            }
        }
        public Nullable<int> IdInventario
        {
            get
            {
                return this.idInventarioField;
            }
            set
            {
                this.idInventarioField = value;
            }
        }
        public Nullable<int> IdAbonaDoc
        {
            get
            {
                return this.idAbonaDocField;
            }
            set
            {
                this.idAbonaDocField = value;
            }
        }
        public Nullable<int> IdAbonaDif
        {
            get
            {
                return this.idAbonaDifField;
            }
            set
            {
                this.idAbonaDifField = value;
            }
        }
        public string EmpresaCodigo
        {
            get
            {
                return this.empresaCodigoField;
            }
            set
            {
                this.empresaCodigoField = value;
            }
        }
        public int IdClase
        {
            get
            {
                return this.idClaseField;
            }
            set
            {
                this.idClaseField = value;
            }
        }
        public Nullable<int> IdCentroCosto
        {
            get
            {
                return this.idCentroCostoField;
            }
            set
            {
                this.idCentroCostoField = value;
            }
        }
        /// <summary>
        /// NomCentroCosto and IdCentroCosto are set independently, and nothing here keeps the name
        /// consistent with the id. A row may carry one without the other.
        /// </summary>
        public string NomCentroCosto
        {
            get
            {
                return this.nomCentroCostoField;
            }
            set
            {
                this.nomCentroCostoField = value;
            }
        }
    }
}
