/*
 * Holds one tax-calendar entry as plain data: an integer id, a final date, three optional
 * integers, a description and a related Permisos_Alertas_NoRef object, each read and written
 * through a get/set property with no checks or conversion.
 */
namespace Lansazo.DataAccess
{
    using System;

    public partial class Calendario_Impuestos_NoRef
    {
        private int idCalImpto;
        /// <summary>
        /// DateTime is a value type, so an unset final date reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        private System.DateTime fechaFinal;
        /// <summary>
        /// Nullable fields stay null until set, so readers should check HasValue before using the
        /// value.
        /// </summary>
        private Nullable<int> idPeriodo;
        private Nullable<int> idPermAlerta;
        private Nullable<int> digitoNit;
        private System.String descripcion;
        /// <summary>
        /// Kept apart from idPermAlerta; setting one never updates the other, so callers must keep
        /// them consistent.
        /// </summary>
        private Permisos_Alertas_NoRef permisosAlertas;

        public int IdCalImpto
        {
            get
            {
                return idCalImpto;
            }
            set
            {
                idCalImpto = value;
            }
        }

        public System.DateTime FechaFinal
        {
            get
            {
                return fechaFinal;
            }
            set
            {
                fechaFinal = value;
            }
        }

        public Nullable<int> IdPeriodo
        {
            get
            {
                return idPeriodo;
            }
            set
            {
                idPeriodo = value;
            }
        }

        public Nullable<int> IdPermAlerta
        {
            get
            {
                return idPermAlerta;
            }
            set
            {
                idPermAlerta = value;
            }
        }

        public Nullable<int> DigitoNit
        {
            get
            {
                return digitoNit;
            }
            set
            {
                digitoNit = value;
            }
        }

        public string Descripcion
        {
            get
            {
                return descripcion;
            }
            set
            {
                descripcion = value;
            }
        }

        /// <summary>
        /// Virtual, so a subclass can override how the related object is read or written.
        /// </summary>
        public virtual Permisos_Alertas_NoRef Permisos_Alertas
        {
            get
            {
                return permisosAlertas;
            }
            set
            {
                permisosAlertas = value;
            }
        }
    }
}
