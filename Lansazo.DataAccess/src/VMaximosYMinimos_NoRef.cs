/*
 * Carries the same set of values as VMaximosYMinimos in plain read-write properties with no
 * serialization attributes, change tracking or notifications. Each setter stores its value
 * unconditionally, and nothing records that an edit happened. Property types match the tracked
 * class: int? and decimal? are the same types as Nullable<int> and Nullable<decimal>. Values can
 * therefore be copied property by property between the two classes without conversion. The class
 * is partial, so other declarations may add members.
 */
namespace Lansazo.DataAccess
{
    public partial class VMaximosYMinimos_NoRef
    {
        /// <summary>
        /// Backing fields. Unlike in the tracked class, writing these or writing the properties has
        /// the same effect, since the setters add no logic.
        /// </summary>
        private int _IdMaximo;
        private int _IdInventario;
        private bool _EsBodega;
        /// <summary>
        /// Null means no value is set; int? is shorthand for Nullable&lt;int&gt;, the field type
        /// used in the tracked class.
        /// </summary>
        private int? _IdBodega;
        private bool _EsLote;
        private int? _IdLote;
        private bool _EsSerial;
        /// <summary>
        /// Strings are stored as given, including null or empty, with no trimming or validation.
        /// </summary>
        private string _NumSerial;
        private decimal _CantMaxima;
        private decimal _CantMinima;
        private decimal _PuntoReorden;
        private bool _EsOk;
        private bool _EsError;
        private bool _EsWarning;
        private decimal? _TimeIni;
        private decimal? _TimeFinal;
        private decimal? _TimeReminder;
        private bool _EsPrincipal;
        private string _IdUsuarios;
        private string _IdRoles;
        private string _Usuarios;
        private string _Roles;

        public int IdMaximo
        {
            get
            {
                return this._IdMaximo;
            }
            set
            {
                // Plain assignment with no equality check or event, so listeners that rely on
                // INotifyPropertyChanged will not see changes made to this type, and no state is
                // marked Modified. The remaining setters work the same way.
                this._IdMaximo = value;
            }
        }

        public int IdInventario
        {
            get
            {
                return this._IdInventario;
            }
            set
            {
                this._IdInventario = value;
            }
        }

        public bool EsBodega
        {
            get
            {
                return this._EsBodega;
            }
            set
            {
                this._EsBodega = value;
            }
        }

        public int? IdBodega
        {
            get
            {
                return this._IdBodega;
            }
            set
            {
                this._IdBodega = value;
            }
        }

        public bool EsLote
        {
            get
            {
                return this._EsLote;
            }
            set
            {
                this._EsLote = value;
            }
        }

        public int? IdLote
        {
            get
            {
                return this._IdLote;
            }
            set
            {
                this._IdLote = value;
            }
        }

        public bool EsSerial
        {
            get
            {
                return this._EsSerial;
            }
            set
            {
                this._EsSerial = value;
            }
        }

        public string NumSerial
        {
            get
            {
                return this._NumSerial;
            }
            set
            {
                this._NumSerial = value;
            }
        }

        public decimal CantMaxima
        {
            get
            {
                return this._CantMaxima;
            }
            set
            {
                // Nothing compares the old and new values, so the decimal keeps the scale it was
                // assigned: replacing 1.0m with 1.00m stores 1.00m, whereas the tracked class
                // would ignore that assignment.
                this._CantMaxima = value;
            }
        }

        public decimal CantMinima
        {
            get
            {
                return this._CantMinima;
            }
            set
            {
                this._CantMinima = value;
            }
        }

        public decimal PuntoReorden
        {
            get
            {
                return this._PuntoReorden;
            }
            set
            {
                this._PuntoReorden = value;
            }
        }

        public bool EsOk
        {
            get
            {
                return this._EsOk;
            }
            set
            {
                this._EsOk = value;
            }
        }

        public bool EsError
        {
            get
            {
                return this._EsError;
            }
            set
            {
                this._EsError = value;
            }
        }
       
        public bool EsWarning
        {
            get
            {
                return this._EsWarning;
            }
            set
            {
                this._EsWarning = value;
            }
        }

        public decimal? TimeIni
        {
            get
            {
                return this._TimeIni;
            }
            set
            {
                // Optional value: HasValue is false until a number is assigned, and assigning null
                // clears it again.
                this._TimeIni = value;
            }
        }

        public decimal? TimeFinal
        {
            get
            {
                return this._TimeFinal;
            }
            set
            {
                this._TimeFinal = value;
            }
        }

        public decimal? TimeReminder
        {
            get
            {
                return this._TimeReminder;
            }
            set
            {
                this._TimeReminder = value;
            }
        }

        public bool EsPrincipal
        {
            get
            {
                return this._EsPrincipal;
            }
            set
            {
                this._EsPrincipal = value;
            }
        }

        public string IdUsuarios
        {
            get
            {
                return this._IdUsuarios;
            }
            set
            {
                this._IdUsuarios = value;
            }
        }

        public string IdRoles
        {
            get
            {
                return this._IdRoles;
            }
            set
            {
                this._IdRoles = value;
            }
        }

        public string Usuarios
        {
            get
            {
                return this._Usuarios;
            }
            set
            {
                this._Usuarios = value;
            }
        }

        public string Roles
        {
            get
            {
                return this._Roles;
            }
            set
            {
                this._Roles = value;
            }
        }
    }
}
