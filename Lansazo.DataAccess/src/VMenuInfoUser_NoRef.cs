/*
 * Holds the same eight user values as VMenuInfoUser in plain get/set properties. It has no data
 * contract attributes, no change tracker and no change events. Every assignment simply overwrites
 * the field, even with an equal value or null.
 */
using System.Runtime.CompilerServices;
using obs = System.Collections.ObjectModel;
using snr = System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Unlike VMediosMag_Cuent_NoRef, this class is not partial, so its members are exactly the
    /// ones declared here.
    /// </summary>
    public class VMenuInfoUser_NoRef
    {
        /// <summary>
        /// Without a constructor, each string property reads null, IdUsuario reads 0 and EsActivo
        /// reads false until assigned, and no setter checks what it receives.
        /// </summary>
        private int _IdUsuario;
        private string _Clave;
        private string _ClaveSalt;
        private string _CorreoElectronico;
        private bool _EsActivo;
        private string _NomUsuario;
        private string _PreguntaSecreta;
        private string _RespuestaSecreta;
        
        #region Propiedades primitivas

        public int IdUsuario
        {
            get
            {
                return this._IdUsuario;
            }
            set
            {
                this._IdUsuario = value;
            }
        }

        /// <summary>
        /// Clave and ClaveSalt are stored and returned exactly as given; this class applies no
        /// transformation to either.
        /// </summary>
        public string Clave
        {
            get
            {
                return this._Clave;
            }
            set
            {
                this._Clave = value;
            }
        }

        public string ClaveSalt
        {
            get
            {
                return this._ClaveSalt;
            }
            set
            {
                this._ClaveSalt = value;
            }
        }

        public string CorreoElectronico
        {
            get
            {
                return this._CorreoElectronico;
            }
            set
            {
                this._CorreoElectronico = value;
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

        public string NomUsuario
        {
            get
            {
                return this._NomUsuario;
            }
            set
            {
                this._NomUsuario = value;
            }
        }

        public string PreguntaSecreta
        {
            get
            {
                return this._PreguntaSecreta;
            }
            set
            {
                this._PreguntaSecreta = value;
            }
        }

        /// <summary>
        /// Reading any property returns the stored field directly, so two reads with no assignment
        /// in between give the same value.
        /// </summary>
        public string RespuestaSecreta
        {
            get
            {
                return this._RespuestaSecreta;
            }
            set
            {
                this._RespuestaSecreta = value;
            }
        }

        #endregion
    }
}
