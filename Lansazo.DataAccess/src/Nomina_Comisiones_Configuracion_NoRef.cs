/*
 * Holds one commission configuration as plain get/set properties over private backing fields. Its
 * values are an id, a date range, two short type codes, an EsConIva flag, a TiposDocs string, an
 * optional TipoComiVentas code and a collection of Clientes_NoRef. No setter validates or
 * transforms its input. The empty constructor allocates nothing, so TiposDocs and Clientes start
 * as null.
 */
using System;
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public class Nomina_Comisiones_Configuracion_NoRef
    {
        public Nomina_Comisiones_Configuracion_NoRef()
        {
        }
        public int IdNomComision
        {
            get
            {
                return this._IdNomComision;
            }
            set
            {
                this._IdNomComision = value;
            }
        }

        /// <summary>
        /// DateTime is a value type, so an unset FechaIni reads as DateTime.MinValue rather than
        /// null, and the same holds for FechaFin. Neither setter compares the two dates.
        /// </summary>
        public System.DateTime FechaIni
        {
            get
            {
                return this._FechaIni;
            }
            set
            {
                this._FechaIni = value;
            }
        }

        public System.DateTime FechaFin
        {
            get
            {
                return this._FechaFin;
            }
            set
            {
                this._FechaFin = value;
            }
        }

        /// <summary>
        /// This code is stored as a raw short. The class gives it no meaning or range, so any short
        /// value is accepted.
        /// </summary>
        public short TipoComi
        {
            get
            {
                return this._TipoComi;
            }
            set
            {
                this._TipoComi = value;
            }
        }

        public short TipoVend
        {
            get
            {
                return this._TipoVend;
            }
            set
            {
                this._TipoVend = value;
            }
        }

        public bool EsConIva
        {
            get
            {
                return this._EsConIva;
            }
            set
            {
                this._EsConIva = value;
            }
        }

        public string TiposDocs
        {
            get
            {
                return this._TiposDocs;
            }
            set
            {
                this._TiposDocs = value;
            }
        }

        /// <summary>
        /// Unlike TipoComi this code is nullable, so a missing value (null) stays distinct from 0.
        /// </summary>
        public System.Nullable<short> TipoComiVentas
        {
            get
            {
                return this._TipoComiVentas;
            }
            set
            {
                this._TipoComiVentas = value;
            }
        }

        /// <summary>
        /// This property is virtual and null until assigned. The getter hands back the stored
        /// collection reference, so edits made through it alter this object.
        /// </summary>
        public virtual ICollection<Clientes_NoRef> Clientes
        {
            get
            {
                return this._Clientes;
            }
            set
            {
                this._Clientes = value;
            }
        }

        private int _IdNomComision;
        private System.DateTime _FechaIni;
        private System.DateTime _FechaFin;
        private short _TipoComi;
        private short _TipoVend;
        private bool _EsConIva;
        private string _TiposDocs;
        private System.Nullable<short> _TipoComiVentas;
        private ICollection<Clientes_NoRef> _Clientes;
    }

}
