/*
 * Holds one row of item data in ten public properties, each of which reads or writes its own
 * private field directly. There is no constructor, validation or link between fields, so
 * properties can be set in any order. A new instance holds 0 in the int fields and null in the
 * nullable ints, the strings and the byte array.
 */
namespace Lansazo.DataAccess
{
    using System;

    /// <summary>
    /// Plain copy of VItemsPosImagen with no data contract, change tracking or notifications;
    /// setters always overwrite, even with an equal value.
    /// </summary>
    public partial class VItemsPosImagen_NoRef
    {
        private int _idItem;

        private int _idUsuario;

        /// <summary>
        /// Null here means no value, which is distinct from 0; this field starts as null, while the
        /// plain int fields above start at 0.
        /// </summary>
        private Nullable<int> _idInventario;

        private Nullable<int> _idAgrup;

        private int _idTipo;

        private int _orden;

        private string _codInventario;

        private string _nomInventario;

        private string _nomAgrup1;

        /// <summary>
        /// Raw bytes with no size limit or format check, null until assigned.
        /// </summary>
        private byte[] _recurso;

        public int IdItem
        {
            get
            {
                return this._idItem;
            }

            set
            {
                this._idItem = value;
            }
        }

        public int IdUsuario
        {
            get
            {
                return this._idUsuario;
            }

            set
            {
                this._idUsuario = value;
            }
        }

        /// <summary>
        /// Null is accepted and read back as null, so callers must check HasValue before using
        /// Value.
        /// </summary>
        public Nullable<int> IdInventario
        {
            get
            {
                return this._idInventario;
            }

            set
            {
                this._idInventario = value;
            }
        }

        public Nullable<int> IdAgrup
        {
            get
            {
                return this._idAgrup;
            }

            set
            {
                this._idAgrup = value;
            }
        }

        public int IdTipo
        {
            get
            {
                return this._idTipo;
            }

            set
            {
                this._idTipo = value;
            }
        }

        /// <summary>
        /// Any int is accepted, including negative values or the same value on several objects;
        /// nothing here enforces a sequence.
        /// </summary>
        public int Orden
        {
            get
            {
                return this._orden;
            }

            set
            {
                this._orden = value;
            }
        }

        /// <summary>
        /// Strings are stored exactly as given, so null, empty and whitespace-only values pass
        /// through unchanged.
        /// </summary>
        public string CodInventario
        {
            get
            {
                return this._codInventario;
            }

            set
            {
                this._codInventario = value;
            }
        }

        public string NomInventario
        {
            get
            {
                return this._nomInventario;
            }

            set
            {
                this._nomInventario = value;
            }
        }

        public string NomAgrup1
        {
            get
            {
                return this._nomAgrup1;
            }

            set
            {
                this._nomAgrup1 = value;
            }
        }

        /// <summary>
        /// The array is stored and returned by reference, so a caller that changes its bytes
        /// changes this object's image too.
        /// </summary>
        public byte[] Recurso
        {
            get
            {
                return this._recurso;
            }

            // Assigning null clears the image, and a later get returns null.
            set
            {
                this._recurso = value;
            }
        }
    }
}
