/*
 * Holds one row of item data in nine public properties, each of which reads or writes its own
 * private field directly. With no constructor, validation or shared state, each instance stands
 * alone and properties can be set in any order. A new instance holds 0 in the int fields and null
 * in the nullable ints and strings.
 */
namespace Lansazo.DataAccess
{
    using System;

    /// <summary>
    /// Plain copy of VItemsPos with no data contract, tracker or change events, so edits here are
    /// never marked as modified.
    /// </summary>
    public partial class VItemsPos_NoRef
    {
        private int _idItem;

        private int _idUsuario;

        /// <summary>
        /// Null means no value and is kept distinct from 0; the field starts as null.
        /// </summary>
        private Nullable<int> _idInventario;

        private Nullable<int> _idAgrup;

        private int _idTipo;

        private int _orden;

        /// <summary>
        /// Strings are not trimmed or checked, so null and empty values are stored unchanged.
        /// </summary>
        private string _codInventario;

        private string _nomInventario;

        private string _nomAgrup1;

        /// <summary>
        /// Setters always assign and never compare or notify, so nothing observes changes to these
        /// values.
        /// </summary>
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

            // Accepts null, so readers must check HasValue before using Value.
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
        /// Any int is stored, including negatives or values repeated across instances; ordering is
        /// not enforced here.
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
    }
}
