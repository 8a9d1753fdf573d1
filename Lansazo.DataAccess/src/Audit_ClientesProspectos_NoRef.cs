/*
 * Holds one record's values as a plain mutable object with no behavior of its own. Each private
 * field is reached only through the public property of matching name, whose getter returns the
 * field and whose setter stores the given value as is, with no validation, conversion, locking or
 * change notification. Properties can be read and written in any order. A fresh instance has every
 * nullable field null, every string null and its one non-nullable integer at 0. Nothing ties one
 * field to another, so related values such as an id and its AdNom text change only when each is
 * set.
 */
namespace Lansazo.DataAccess
{
    public partial class Audit_ClientesProspectos_NoRef
    {
        /// <summary>
        /// The only non-nullable field in the class; a new instance holds 0 until it is set, so 0
        /// cannot be told apart from a value that was never assigned.
        /// </summary>
        private int idAudit_ClientePros;

        /// <summary>
        /// Nullable, so "no value" (null) stays distinct from 0; reading .Value while it is null
        /// throws InvalidOperationException, so callers check HasValue or use GetValueOrDefault
        /// first.
        /// </summary>
        private System.Nullable<int> idProspecto;

        /// <summary>
        /// Text fields start as null, and the setter accepts null, empty and whitespace alike
        /// without trimming or length checks, so any size limit must be enforced by whoever fills
        /// or stores the object.
        /// </summary>
        private string nombres;

        private string correo;

        /// <summary>
        /// Correo and Correo2 are independent; setting one leaves the other untouched, and nothing
        /// checks their format or that they differ.
        /// </summary>
        private string correo2;

        private string cargo;

        private System.Nullable<int> idCliente1;

        private string nomEmpresa;

        private string direccion;

        private string celular;

        private string telefono;

        private System.Nullable<int> idCiudad;

        /// <summary>
        /// This text field and idProducto are stored separately; no code here derives one from the
        /// other, so they can disagree.
        /// </summary>
        private string producto;

        private string nota;

        private System.Nullable<int> idEstado;

        private System.Nullable<int> idGrupo;

        private System.Nullable<int> idMedio;

        private System.Nullable<int> idProducto;

        private System.Nullable<int> idClienteConv;

        /// <summary>
        /// A nullable bool has three states, true, false and null: a test such as Sist_EsProcesado
        /// == true treats null like false, while Sist_EsProcesado != false treats null like true.
        /// </summary>
        private System.Nullable<bool> sist_EsProcesado;

        private System.Nullable<int> sist_TipoOperacion;

        /// <summary>
        /// Kept apart from idUsuario further down; both are nullable and nothing here keeps them
        /// equal, so either may be set without the other.
        /// </summary>
        private System.Nullable<int> sist_IdUsuario;

        private string sist_NomUsuario;

        /// <summary>
        /// DateTime values keep whatever Kind they arrive with; the setter does no conversion to or
        /// from UTC, so two instances filled from different sources may hold the same instant under
        /// different Kinds.
        /// </summary>
        private System.Nullable<System.DateTime> sist_Fecha;

        /// <summary>
        /// Not linked to IdCliente1 in code: assigning IdCliente1 = 5 leaves this text unchanged,
        /// so the id and the name can disagree unless the caller sets both.
        /// </summary>
        private string adNomcliente1;

        private string adNomCiudad;

        private string adNomEstado;

        private string adNomGrupo;

        private string adNomMedio;

        private string adNomProducto;

        private string adNomClienteConv;

        private System.Nullable<System.DateTime> fechaCreacion;

        private System.Nullable<System.DateTime> fechaUltModificacion;

        private System.Nullable<int> idUsuario;

        /// <summary>
        /// decimal keeps its scale, so a value set as 1500.50m reads back as 1500.50m rather than
        /// 1500.5, and no rounding to any currency precision happens here.
        /// </summary>
        private System.Nullable<decimal> valorPropuesta;

        private System.Nullable<System.DateTime> fechaSigContacto;

        /// <summary>
        /// Stored alongside idProducto with no rule between them; both may be null, equal or
        /// different.
        /// </summary>
        private System.Nullable<int> idProductoComp;

        private string adNomUsuario;

        private string adNomProductoComp;

        private System.Nullable<System.DateTime> fechaVigencia;

        private string tituloPref;

        /// <summary>
        /// Second client id held apart from idCliente1; either, both or neither may be null, and
        /// nothing here compares them.
        /// </summary>
        private System.Nullable<int> idCliente2;

        private string adNomCliente2;

        /// <summary>
        /// Getter and setter are plain pass-throughs to the field, like every property below, so
        /// validation or logging added to one property affects only that property.
        /// </summary>
        public int IdAudit_ClientePros
        {
            get
            {
                return idAudit_ClientePros;
            }
            set
            {
                idAudit_ClientePros = value;
            }
        }

        public System.Nullable<int> IdProspecto
        {
            get
            {
                return idProspecto;
            }
            set
            {
                idProspecto = value;
            }
        }

        public string Nombres
        {
            get
            {
                return nombres;
            }
            set
            {
                nombres = value;
            }
        }

        public string Correo
        {
            get
            {
                return correo;
            }
            set
            {
                correo = value;
            }
        }

        public string Correo2
        {
            get
            {
                return correo2;
            }
            set
            {
                correo2 = value;
            }
        }

        public string Cargo
        {
            get
            {
                return cargo;
            }
            set
            {
                cargo = value;
            }
        }

        /// <summary>
        /// Setting this id never touches AdNomcliente1 or IdCliente2; each value changes only
        /// through its own setter.
        /// </summary>
        public System.Nullable<int> IdCliente1
        {
            get
            {
                return idCliente1;
            }
            set
            {
                idCliente1 = value;
            }
        }

        public string NomEmpresa
        {
            get
            {
                return nomEmpresa;
            }
            set
            {
                nomEmpresa = value;
            }
        }

        public string Direccion
        {
            get
            {
                return direccion;
            }
            set
            {
                direccion = value;
            }
        }

        public string Celular
        {
            get
            {
                return celular;
            }
            set
            {
                celular = value;
            }
        }

        public string Telefono
        {
            get
            {
                return telefono;
            }
            set
            {
                telefono = value;
            }
        }

        public System.Nullable<int> IdCiudad
        {
            get
            {
                return idCiudad;
            }
            set
            {
                idCiudad = value;
            }
        }

        public string Producto
        {
            get
            {
                return producto;
            }
            set
            {
                producto = value;
            }
        }

        public string Nota
        {
            get
            {
                return nota;
            }
            set
            {
                nota = value;
            }
        }

        public System.Nullable<int> IdEstado
        {
            get
            {
                return idEstado;
            }
            set
            {
                idEstado = value;
            }
        }

        public System.Nullable<int> IdGrupo
        {
            get
            {
                return idGrupo;
            }
            set
            {
                idGrupo = value;
            }
        }

        public System.Nullable<int> IdMedio
        {
            get
            {
                return idMedio;
            }
            set
            {
                idMedio = value;
            }
        }

        public System.Nullable<int> IdProducto
        {
            get
            {
                return idProducto;
            }
            set
            {
                idProducto = value;
            }
        }

        public System.Nullable<int> IdClienteConv
        {
            get
            {
                return idClienteConv;
            }
            set
            {
                idClienteConv = value;
            }
        }

        /// <summary>
        /// Returns the stored nullable bool directly; a caller needing a plain bool can use
        /// GetValueOrDefault(), which turns null into false.
        /// </summary>
        public System.Nullable<bool> Sist_EsProcesado
        {
            get
            {
                return sist_EsProcesado;
            }
            set
            {
                sist_EsProcesado = value;
            }
        }

        /// <summary>
        /// Any int is accepted, including negatives, and null is kept distinct from 0; no set of
        /// allowed values is checked here.
        /// </summary>
        public System.Nullable<int> Sist_TipoOperacion
        {
            get
            {
                return sist_TipoOperacion;
            }
            set
            {
                sist_TipoOperacion = value;
            }
        }

        public System.Nullable<int> Sist_IdUsuario
        {
            get
            {
                return sist_IdUsuario;
            }
            set
            {
                sist_IdUsuario = value;
            }
        }

        public string Sist_NomUsuario
        {
            get
            {
                return sist_NomUsuario;
            }
            set
            {
                sist_NomUsuario = value;
            }
        }

        /// <summary>
        /// Returns the stored date with its Kind untouched; comparing it with a date of another
        /// Kind compares the raw ticks, not the instant.
        /// </summary>
        public System.Nullable<System.DateTime> Sist_Fecha
        {
            get
            {
                return sist_Fecha;
            }
            set
            {
                sist_Fecha = value;
            }
        }

        public string AdNomcliente1
        {
            get
            {
                return adNomcliente1;
            }
            set
            {
                adNomcliente1 = value;
            }
        }

        public string AdNomCiudad
        {
            get
            {
                return adNomCiudad;
            }
            set
            {
                adNomCiudad = value;
            }
        }

        public string AdNomEstado
        {
            get
            {
                return adNomEstado;
            }
            set
            {
                adNomEstado = value;
            }
        }

        public string AdNomGrupo
        {
            get
            {
                return adNomGrupo;
            }
            set
            {
                adNomGrupo = value;
            }
        }

        public string AdNomMedio
        {
            get
            {
                return adNomMedio;
            }
            set
            {
                adNomMedio = value;
            }
        }

        public string AdNomProducto
        {
            get
            {
                return adNomProducto;
            }
            set
            {
                adNomProducto = value;
            }
        }

        public string AdNomClienteConv
        {
            get
            {
                return adNomClienteConv;
            }
            set
            {
                adNomClienteConv = value;
            }
        }

        public System.Nullable<System.DateTime> FechaCreacion
        {
            get
            {
                return fechaCreacion;
            }
            set
            {
                fechaCreacion = value;
            }
        }

        public System.Nullable<System.DateTime> FechaUltModificacion
        {
            get
            {
                return fechaUltModificacion;
            }
            set
            {
                fechaUltModificacion = value;
            }
        }

        public System.Nullable<int> IdUsuario
        {
            get
            {
                return idUsuario;
            }
            set
            {
                idUsuario = value;
            }
        }

        /// <summary>
        /// Negative and zero amounts are stored as given; no range check applies, and null stays
        /// distinct from 0m.
        /// </summary>
        public System.Nullable<decimal> ValorPropuesta
        {
            get
            {
                return valorPropuesta;
            }
            set
            {
                valorPropuesta = value;
            }
        }

        public System.Nullable<System.DateTime> FechaSigContacto
        {
            get
            {
                return fechaSigContacto;
            }
            set
            {
                fechaSigContacto = value;
            }
        }

        public System.Nullable<int> IdProductoComp
        {
            get
            {
                return idProductoComp;
            }
            set
            {
                idProductoComp = value;
            }
        }

        public string AdNomUsuario
        {
            get
            {
                return adNomUsuario;
            }
            set
            {
                adNomUsuario = value;
            }
        }

        public string AdNomProductoComp
        {
            get
            {
                return adNomProductoComp;
            }
            set
            {
                adNomProductoComp = value;
            }
        }

        /// <summary>
        /// Nothing here orders this date against FechaCreacion or FechaSigContacto; any
        /// combination, including dates earlier than creation, is stored as given.
        /// </summary>
        public System.Nullable<System.DateTime> FechaVigencia
        {
            get
            {
                return fechaVigencia;
            }
            set
            {
                fechaVigencia = value;
            }
        }

        public string TituloPref
        {
            get
            {
                return tituloPref;
            }
            set
            {
                tituloPref = value;
            }
        }

        /// <summary>
        /// Same pass-through pattern as IdCliente1; setting one client id never changes the other
        /// or either AdNom name.
        /// </summary>
        public System.Nullable<int> IdCliente2
        {
            get
            {
                return idCliente2;
            }
            set
            {
                idCliente2 = value;
            }
        }

        /// <summary>
        /// Last of the text fields; like the rest it can be null even when IdCliente2 has a value,
        /// and it can hold text while IdCliente2 is null.
        /// </summary>
        public string AdNomCliente2
        {
            get
            {
                return adNomCliente2;
            }
            set
            {
                adNomCliente2 = value;
            }
        }
    }
}
