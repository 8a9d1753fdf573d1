/*
 * Carries the same template data as Nomina_Plantillas as a plain object, with no change tracking,
 * notification or fixup, and holds related items as _NoRef types.
 */
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public class Nomina_Plantillas_NoRef
    {
        public int IdPlantilla
        {
            get;
            set;
        }
        public string NomPlantilla
        {
            get;
            set;
        }
        public bool EsEspecial
        {
            get;
            set;
        }
        /// <summary>
        /// These auto-property collections stay null until assigned; virtual lets derived types
        /// override them.
        /// </summary>
        public virtual ICollection<Nomina_Configuracion_NoRef> Nomina_Configuracion
        {
            get;
            set;
        }
        public virtual ICollection<Nomina_Contratos_NoRef> Nomina_Contratos
        {
            get;
            set;
        }
        public virtual ICollection<Nomina_Contratos_NoRef> Nomina_Contratos1
        {
            get;
            set;
        }
        public virtual ICollection<Nomina_Contratos_NoRef> Nomina_Contratos2
        {
            get;
            set;
        }
    }
}
