/*
 * Holds one record with an id and a name, plus a collection of related records, exposed as plain
 * properties that store and return their fields without checks.
 */
namespace Lansazo.DataAccess
{
    using System.Collections.Generic;
    
    public class Inventarios_ClasifImpto_NoRef
    {
        private int idClasifImpto;
        private string nomClasifImpto;
        private ICollection<Inventarios_NoRef> inventarios;
    
        public Inventarios_ClasifImpto_NoRef()
        {
        }
    
        public int IdClasifImpto {
            get => this.idClasifImpto;
            set => this.idClasifImpto = value;
        }

        public string NomClasifImpto {
            get => this.nomClasifImpto;
            set => this.nomClasifImpto = value;
        }

        /// <summary>
        /// Virtual and null until assigned, since the empty constructor sets nothing.
        /// </summary>
        public virtual ICollection<Inventarios_NoRef> Inventarios {
            get => this.inventarios;
            set => this.inventarios = value;
        }
    }
}
