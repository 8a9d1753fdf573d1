/*
 * A plain holder for the same four values as Impuestos_Funciones, with no change tracking,
 * notification or serialization attributes.
 */
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    public class Impuestos_Funciones_NoRef
    {
        int idFuncion;
        string nomFuncion;
        string nomFuncionUsuario;
        string parametros;
    
    
        /// <summary>
        /// Each setter stores its value unconditionally, so assigning the same value only rewrites
        /// the field, and nothing records that a change happened.
        /// </summary>
        public int IdFuncion   {         get         {          return idFuncion;            }         set         {                       idFuncion = value;         }     }
        public string NomFuncion   {         get         {          return nomFuncion;            }         set         {                       nomFuncion = value;         }     }
        public string NomFuncionUsuario   {         get         {          return nomFuncionUsuario;            }         set         {                       nomFuncionUsuario = value;         }     }
        public string Parametros   {         get         {          return parametros;            }         set         {                       parametros = value;         }     }
    }
}
