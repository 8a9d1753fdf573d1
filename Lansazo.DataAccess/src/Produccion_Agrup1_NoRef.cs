/*
 * Holds one grouping record as a plain data object: a numeric id, a code, a name, special and
 * active flags, a free-text note and the Inventarios_NoRef items linked to it. Every property
 * reads and writes its backing field directly. There is no comparison, validation, change notice
 * or state tracking, so a write is stored even when it equals the current value.
 */
namespace Lansazo.DataAccess
{
    using System.Collections.Generic;

    public partial class Produccion_Agrup1_NoRef
    {
        private int idAgrup1;
        private string codigoAgrup1;
        private string nomAgrup1;
        private bool esEspecial;
        private string nota;
        private bool esActivo;
        /// <summary>
        /// Starts null and is never created here, so a caller must assign a collection before
        /// adding items through Inventarios.
        /// </summary>
        private System.Collections.Generic.ICollection<Inventarios_NoRef> inventarios;

        public Produccion_Agrup1_NoRef()
        {
        }

        public int IdAgrup1
        {
            get
            {
                return idAgrup1;
            }
            set
            {
                idAgrup1 = value;
            }
        }

        public string CodigoAgrup1
        {
            get
            {
                return codigoAgrup1;
            }
            set
            {
                codigoAgrup1 = value;
            }
        }

        public string NomAgrup1
        {
            get
            {
                return nomAgrup1;
            }
            set
            {
                nomAgrup1 = value;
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
