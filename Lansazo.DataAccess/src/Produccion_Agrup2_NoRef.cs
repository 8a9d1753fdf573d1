/*
 * Holds a second-level grouping record as a plain data object: a numeric id, a code, a name,
 * special and active flags, a note and the linked Inventarios_NoRef items. Unlike
 * Produccion_Agrup2, it has no change tracking, no PropertyChanged notice and no serialization
 * attributes. Each setter stores its value directly, even when that value equals the current one.
 */
namespace Lansazo.DataAccess
{
    using System.Collections.Generic;

    public class Produccion_Agrup2_NoRef
    {
        private int idAgrup2;
        private string codigoAgrup2;
        private string nomAgrup2;
        private bool esEspecial;
        private string nota;
        private bool esActivo;
        /// <summary>
        /// Null until assigned, because the getter never creates a collection. Nothing here updates
        /// the items when the collection changes, so callers keep both sides in step themselves.
        /// </summary>
        private System.Collections.Generic.ICollection<Inventarios_NoRef> inventarios;

        public Produccion_Agrup2_NoRef()
        {
        }

        public int IdAgrup2
        {
            get
            {
                return idAgrup2;
            }
            set
            {
                idAgrup2 = value;
            }
        }

        public string CodigoAgrup2
        {
            get
            {
                return codigoAgrup2;
            }
            set
            {
                codigoAgrup2 = value;
            }
        }

        public string NomAgrup2
        {
            get
            {
                return nomAgrup2;
            }
            set
            {
                nomAgrup2 = value;
            }
        }

        public bool EsEspecial
        {
            get
            {
                return esEspecial;
            }
            set
            {
                esEspecial = value;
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

        public bool EsActivo
        {
            get
            {
                return esActivo;
            }
            set
            {
                esActivo = value;
            }
        }

        public virtual System.Collections.Generic.ICollection<Inventarios_NoRef> Inventarios
        {
            get
            {
                return inventarios;
            }
            set
            {
                inventarios = value;
            }
        }

    }
}
