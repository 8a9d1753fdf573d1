using System;
using System.Linq;


namespace Lansazo.DataAccess
{
    /// <summary>
    /// Plain data holder for one audit row of a vehicle record. Setters copy values as given and
    /// check nothing, so the length and range limits listed on each property are enforced only by
    /// whatever writes the row.
    /// </summary>
    public partial class Audit_Automotores_NoRef
    {
        //table columns   
        private int idAudit_Automotor;
        /// <summary>
        /// The vehicle key is a string, unlike the other numeric Id fields, so lookups against the
        /// vehicle record must compare text.
        /// </summary>
        private string idAutomotor;
        private string numPlaca;
        private string numChasis;
        private string numMotor;
        private string color;
        /// <summary>
        /// Nullable value fields stay null until set, which keeps "not recorded" apart from a real
        /// zero or date.
        /// </summary>
        private System.Nullable<int> kilometraje;
        private string modelo;
        private System.Nullable<int> idMarca;
        private string cilindroMarca;
        private string cilindroSerie;
        private System.Nullable<System.DateTime> cilindroFabricacion;
        private System.Nullable<System.DateTime> cilindroHidrostatica;
        private string reguladorNumSerie;
        private string reguladorMarca;
        private string nota;
        private System.Nullable<int> idCliente;
        private string nomAutomotor;
        /// <summary>
        /// Non-nullable fields start at their type defaults: false for bool, 0 for int, and
        /// DateTime.MinValue for DateTime.
        /// </summary>
        private bool esActivo;
        private System.Nullable<decimal> valorBase;
        private System.Nullable<int> idAgrup;
        private System.Nullable<int> idUnidad;
        private System.Nullable<int> idServicio;
        private bool sist_EsProcesado;
        private int sist_TipoOperacion;
        private int sist_IdUsuario;
        private string sist_NomUsuario;
        /// <summary>
        /// If this is never assigned, it stays DateTime.MinValue, which lies below the range a SQL
        /// Server datetime column accepts, so saving the entry would fail.
        /// </summary>
        private System.DateTime sist_Fecha;
        private string adNomMarca;
        private string adNomAgrup;
        private string adNomUnidad;
        private string adNomServicio;
        private string adNomCliente;
        private System.Nullable<System.DateTime> fechaCreacion;
        private System.Nullable<System.DateTime> fechaUltModificacion;

        /// <summary>
        /// Leaves every field at its default; callers fill the entry through the property setters.
        /// </summary>
        public Audit_Automotores_NoRef()
        {
        }


        /// <summary>
        /// Set or return value to/from table column[IdAudit_Automotor] type [int] 
        /// </summary>
        public int IdAudit_Automotor
        {
            get
            {
                // The audit entry's own key; 0 means it has not been assigned yet.
                return this.idAudit_Automotor;
            }
            set
            {
                this.idAudit_Automotor = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[IdAutomotor] type [nvarchar(25)] 
        /// </summary>
        public string IdAutomotor
        {
            get
            {
                return this.idAutomotor;
            }
            set
            {
                this.idAutomotor = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[NumPlaca] type [nvarchar(25)] 
        /// </summary>
        public string NumPlaca
        {
            get
            {
                return this.numPlaca;
            }
            set
            {
                this.numPlaca = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[NumChasis] type [nvarchar(25)] 
        /// </summary>
        public string NumChasis
        {
            get
            {
                return this.numChasis;
            }
            set
            {
                this.numChasis = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[NumMotor] type [nvarchar(25)] 
        /// </summary>
        public string NumMotor
        {
            get
            {
                return this.numMotor;
            }
            set
            {
                this.numMotor = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[Color] type [nvarchar(25)] 
        /// </summary>
        public string Color
        {
            get
            {
                return this.color;
            }
            set
            {
                this.color = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[Kilometraje] type [int] Nullable 
        /// </summary>
        public System.Nullable<int> Kilometraje
        {
            get
            {
                return this.kilometraje;
            }
            set
            {
                this.kilometraje = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[Modelo] type [nvarchar(10)] 
        /// </summary>
        public string Modelo
        {
            get
            {
                return this.modelo;
            }
            // The string is passed through unchecked; values longer than the column's ten
            // characters are not trimmed here.
            set
            {
                this.modelo = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[IdMarca] type [int] Nullable 
        /// </summary>
        public System.Nullable<int> IdMarca
        {
            get
            {
                return this.idMarca;
            }
            set
            {
                this.idMarca = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[CilindroMarca] type [varchar(20)] 
        /// </summary>
        public string CilindroMarca
        {
            get
            {
                return this.cilindroMarca;
            }
            set
            {
                this.cilindroMarca = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[CilindroSerie] type [varchar(50)] 
        /// </summary>
        public string CilindroSerie
        {
            get
            {
                return this.cilindroSerie;
            }
            set
            {
                this.cilindroSerie = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[CilindroFabricacion] type [datetime] Nullable 
        /// </summary>
        public System.Nullable<System.DateTime> CilindroFabricacion
        {
            // Null means no cylinder date was recorded, not a date that is still unknown.
            get
            {
                return this.cilindroFabricacion;
            }
            set
            {
                this.cilindroFabricacion = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[CilindroHidrostatica] type [datetime] Nullable 
        /// </summary>
        public System.Nullable<System.DateTime> CilindroHidrostatica
        {
            get
            {
                return this.cilindroHidrostatica;
            }
            set
            {
                this.cilindroHidrostatica = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[ReguladorNumSerie] type [varchar(50)] 
        /// </summary>
        public string ReguladorNumSerie
        {
            get
            {
                return this.reguladorNumSerie;
            }
            set
            {
                this.reguladorNumSerie = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[ReguladorMarca] type [varchar(50)] 
        /// </summary>
        public string ReguladorMarca
        {
            get
            {
                return this.reguladorMarca;
            }
            set
            {
                this.reguladorMarca = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[Nota] type [nvarchar(255)] 
        /// </summary>
        public string Nota
        {
            get
            {
                return this.nota;
            }
            set
            {
                this.nota = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[IdCliente] type [int] Nullable 
        /// </summary>
        public System.Nullable<int> IdCliente
        {
            get
            {
                return this.idCliente;
            }
            set
            {
                this.idCliente = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[NomAutomotor] type [nvarchar(255)] 
        /// </summary>
        public string NomAutomotor
        {
            get
            {
                return this.nomAutomotor;
            }
            set
            {
                this.nomAutomotor = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[EsActivo] type [bit] 
        /// </summary>
        public bool EsActivo
        {
            get
            {
                return this.esActivo;
            }
            set
            {
                this.esActivo = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[ValorBase] type [numeric](9, 2) Nullable 
        /// </summary>
        public System.Nullable<decimal> ValorBase
        {
            // A numeric(9, 2) column holds at most seven digits before the point, for example
            // 9999999.99. A decimal can carry more digits or more decimals than that, and this
            // setter does not round or limit it.
            get
            {
                return this.valorBase;
            }
            set
            {
                this.valorBase = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[IdAgrup] type [int] Nullable 
        /// </summary>
        public System.Nullable<int> IdAgrup
        {
            get
            {
                return this.idAgrup;
            }
            set
            {
                this.idAgrup = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[IdUnidad] type [int] Nullable 
        /// </summary>
        public System.Nullable<int> IdUnidad
        {
            get
            {
                return this.idUnidad;
            }
            set
            {
                this.idUnidad = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[IdServicio] type [int] Nullable 
        /// </summary>
        public System.Nullable<int> IdServicio
        {
            get
            {
                return this.idServicio;
            }
            set
            {
                this.idServicio = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[Sist_EsProcesado] type [bit] 
        /// </summary>
        public bool Sist_EsProcesado
        {
            // Defaults to false, so a newly built entry reads as not yet processed until a caller
            // sets it.
            get
            {
                return this.sist_EsProcesado;
            }
            set
            {
                this.sist_EsProcesado = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[Sist_TipoOperacion] type [int] 
        /// </summary>
        public int Sist_TipoOperacion
        {
            // Plain int with no enum or range check; the meaning of each value is defined outside
            // this class, and 0 is the default when it is not set.
            get
            {
                return this.sist_TipoOperacion;
            }
            set
            {
                this.sist_TipoOperacion = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[Sist_IdUsuario] type [int] 
        /// </summary>
        public int Sist_IdUsuario
        {
            // Both the user id and the user name are stored, so the entry still shows who made the
            // change even if the user record later changes. The two are not kept in step here.
            get
            {
                return this.sist_IdUsuario;
            }
            set
            {
                this.sist_IdUsuario = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[Sist_NomUsuario] type [nvarchar(250)] 
        /// </summary>
        public string Sist_NomUsuario
        {
            get
            {
                return this.sist_NomUsuario;
            }
            set
            {
                this.sist_NomUsuario = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[Sist_Fecha] type [datetime] 
        /// </summary>
        public System.DateTime Sist_Fecha
        {
            get
            {
                return this.sist_Fecha;
            }
            set
            {
                this.sist_Fecha = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[AdNomMarca] type [nvarchar(120)] 
        /// </summary>
        public string AdNomMarca
        {
            // The Ad* names sit next to their matching Id fields (AdNomMarca with IdMarca, and so
            // on) as text for display. Nothing here checks that a name belongs to the id beside
            // it.
            get
            {
                return this.adNomMarca;
            }
            set
            {
                this.adNomMarca = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[AdNomAgrup] type [nvarchar(120)] 
        /// </summary>
        public string AdNomAgrup
        {
            get
            {
                return this.adNomAgrup;
            }
            set
            {
                this.adNomAgrup = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[AdNomUnidad] type [nvarchar(120)] 
        /// </summary>
        public string AdNomUnidad
        {
            get
            {
                return this.adNomUnidad;
            }
            set
            {
                this.adNomUnidad = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[AdNomServicio] type [nvarchar(120)] 
        /// </summary>
        public string AdNomServicio
        {
            get
            {
                return this.adNomServicio;
            }
            set
            {
                this.adNomServicio = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[AdNomCliente] type [nvarchar(120)] 
        /// </summary>
        public string AdNomCliente
        {
            get
            {
                return this.adNomCliente;
            }
            set
            {
                this.adNomCliente = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[FechaCreacion] type [datetime] Nullable 
        /// </summary>
        public System.Nullable<System.DateTime> FechaCreacion
        {
            // Null is allowed, unlike Sist_Fecha, so an entry can exist without creation or
            // last-change stamps for the vehicle itself.
            get
            {
                return this.fechaCreacion;
            }
            set
            {
                this.fechaCreacion = value;
            }
        }

        /// <summary>
        /// Set or return value to/from table column[FechaUltModificacion] type [datetime] Nullable 
        /// </summary>
        public System.Nullable<System.DateTime> FechaUltModificacion
        {
            get
            {
                return this.fechaUltModificacion;
            }
            set
            {
                this.fechaUltModificacion = value;
            }
        }

    }
}
