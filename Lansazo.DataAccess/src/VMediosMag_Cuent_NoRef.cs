/*
 * Holds the same six values as VMediosMag_Cuent in plain properties, with no data contract, change
 * tracking or notification. Each setter stores whatever it is given, including an unchanged value.
 * The class is partial, so other declarations of it may add members.
 */
using System;
using System.Runtime.CompilerServices;
using obs = System.Collections.ObjectModel;
using snr = System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    public partial class VMediosMag_Cuent_NoRef
    {
        /// <summary>
        /// With no constructor, IdFormato and IdVersion start as null, the integer fields as 0 and
        /// EsActivo as false.
        /// </summary>
        private Nullable<int> _IdFormato;
        private Nullable<int> _IdVersion;
        private int _IdCuenta;
        private int _IdConcepto;
        private bool _EsActivo;
        private int _IdPrincipal;
        
        #region Propiedades primitivas

        /// <summary>
        /// No setter here raises events or touches any state, so a change leaves no trace for
        /// anything watching the object.
        /// </summary>
        public Nullable<int> IdFormato
        {
            get
            {
                return this._IdFormato;
            }
            set
            {
                this._IdFormato = value;
            }
        }

        public Nullable<int> IdVersion
        {
            get
            {
                return this._IdVersion;
            }
            set
            {
                this._IdVersion = value;
            }
        }

        public int IdCuenta
        {
            get
            {
                return this._IdCuenta;
            }
            set
            {
                this._IdCuenta = value;
            }
        }

        public int IdConcepto
        {
            get
            {
                return this._IdConcepto;
            }
            set
            {
                this._IdConcepto = value;
            }
        }

        public bool EsActivo
        {
            get
            {
                return this._EsActivo;
            }
            set
            {
                this._EsActivo = value;
            }
        }

        public int IdPrincipal
        {
            get
            {
                return this._IdPrincipal;
            }
            set
            {
                this._IdPrincipal = value;
            }
        }

        #endregion
    }
}
