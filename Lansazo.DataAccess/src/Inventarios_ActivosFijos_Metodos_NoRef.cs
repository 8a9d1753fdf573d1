/*
 * Holds an integer identifier, a name and two collections of Inventarios_ActivosFijos_NoRef in
 * plain fields with pass-through properties. Nothing creates the collections, so they stay null
 * until assigned, and nothing sets a back-reference on items added to them.
 */
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public class Inventarios_ActivosFijos_Metodos_NoRef
    {
        private int idMetodo;
        private string nomMetodo;
        private ICollection<Inventarios_ActivosFijos_NoRef> inventariosActivosFijos;
        private ICollection<Inventarios_ActivosFijos_NoRef> inventariosActivosFijos1;
        public int IdMetodo
        {
            get
            {
                return this.idMetodo;
            }
            set
            {
                this.idMetodo = value;
            }
        }

        public string NomMetodo
        {
            get
            {
                return this.nomMetodo;
            }
            set
            {
                this.nomMetodo = value;
            }
        }

        /// <summary>
        /// Virtual, so a derived class may override it; this getter returns null until a collection
        /// has been assigned.
        /// </summary>
        public virtual ICollection<Inventarios_ActivosFijos_NoRef> Inventarios_ActivosFijos
        {
            get
            {
                return this.inventariosActivosFijos;
            }
            set
            {
                this.inventariosActivosFijos = value;
            }
        }

        public virtual ICollection<Inventarios_ActivosFijos_NoRef> Inventarios_ActivosFijos1
        {
            get
            {
                return this.inventariosActivosFijos1;
            }
            set
            {
                this.inventariosActivosFijos1 = value;
            }
        }
    }
}
