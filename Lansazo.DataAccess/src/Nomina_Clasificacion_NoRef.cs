/*
 * Holds one classification record as plain get/set properties over private backing fields, with no
 * validation or logic between them. Its scalar values are an integer id, a name and four flags,
 * one of which is nullable. Five separate collections of Nomina_Items_NoRef hang off the same
 * record. The empty constructor creates no collections, so every collection property reads as null
 * until a caller assigns one.
 */
using System;
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public partial class Nomina_Clasificacion_NoRef
    {
        /// <summary>
        /// Leaves every field at its default: 0 for IdClasif, false for the non-nullable flags, and
        /// null for the name, EsTerceroPpal and all five collections.
        /// </summary>
        public Nomina_Clasificacion_NoRef()
        {
        }
        public int IdClasif
        {
            get
            {
                return this._IdClasif;
            }
            set
            {
                this._IdClasif = value;
            }
        }

        public string NomClasif
        {
            get
            {
                return this._NomClasif;
            }
            set
            {
                this._NomClasif = value;
            }
        }

        public bool EsEspecial
        {
            get
            {
                return this._EsEspecial;
            }
            set
            {
                this._EsEspecial = value;
            }
        }

        public bool EsUsuario
        {
            get
            {
                return this._EsUsuario;
            }
            set
            {
                this._EsUsuario = value;
            }
        }

        /// <summary>
        /// This is a three-state flag. Null means no value was set, and a reader must handle it
        /// separately from false, for example by checking HasValue first.
        /// </summary>
        public System.Nullable<bool> EsTerceroPpal
        {
            get
            {
                return this._EsTerceroPpal;
            }
            set
            {
                this._EsTerceroPpal = value;
            }
        }

        public bool EsNE
        {
            get
            {
                return this._EsNE;
            }
            set
            {
                this._EsNE = value;
            }
        }

        /// <summary>
        /// This property is virtual, so a subclass may override it. The getter returns the stored
        /// reference itself, so adding to or removing from the returned collection changes this
        /// object's contents.
        /// </summary>
        public virtual ICollection<Nomina_Items_NoRef> Nomina_Items
        {
            get
            {
                return this._Nomina_Items;
            }
            set
            {
                this._Nomina_Items = value;
            }
        }

        /// <summary>
        /// This collection has the same element type as Nomina_Items, but all five collections are
        /// independent fields. Nothing here links an item's membership in one collection to the
        /// others.
        /// </summary>
        public virtual ICollection<Nomina_Items_NoRef> Nomina_Items1
        {
            get
            {
                return this._Nomina_Items1;
            }
            set
            {
                this._Nomina_Items1 = value;
            }
        }

        public virtual ICollection<Nomina_Items_NoRef> Nomina_Items2
        {
            get
            {
                return this._Nomina_Items2;
            }
            set
            {
                this._Nomina_Items2 = value;
            }
        }

        public virtual ICollection<Nomina_Items_NoRef> Nomina_Items3
        {
            get
            {
                return this._Nomina_Items3;
            }
            set
            {
                this._Nomina_Items3 = value;
            }
        }

        public virtual ICollection<Nomina_Items_NoRef> Nomina_Items4
        {
            get
            {
                return this._Nomina_Items4;
            }
            set
            {
                this._Nomina_Items4 = value;
            }
        }

        private int _IdClasif;
        private string _NomClasif;
        private bool _EsEspecial;
        private bool _EsUsuario;
        private System.Nullable<bool> _EsTerceroPpal;
        private bool _EsNE;
        /// <summary>
        /// This field is null until assigned. Calling Add or Count through a property whose field
        /// is still null throws NullReferenceException, so assign an instance such as a List first.
        /// </summary>
        private ICollection<Nomina_Items_NoRef> _Nomina_Items;
        private ICollection<Nomina_Items_NoRef> _Nomina_Items1;
        private ICollection<Nomina_Items_NoRef> _Nomina_Items2;
        private ICollection<Nomina_Items_NoRef> _Nomina_Items3;
        private ICollection<Nomina_Items_NoRef> _Nomina_Items4;
    }

}
