/*
 * Describes one foreign-key link, a table column and the column it references, with a code and a
 * flag, as a serializable data holder. A static constructor builds the shared Empty instance used
 * as a default.
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    public class EntidadFKTablesUI
    {    
        [DataMember()]
        public int Codigo { get; set; }
        [DataMember()]
        public string FK { get; set; }
        [DataMember()]
        public string TableName { get; set; }
        [DataMember()]
        public string ColumnName { get; set; }
        [DataMember()]
        public string ReferenceTableName { get; set; }
        [DataMember()]
        public string ReferenceColumnName { get; set; }
        [DataMember()]
        public bool EsPrIncipal { get; set; }

        /// <summary>
        /// Runs once before the type is first used, so Empty is always set; EsPrIncipal is not
        /// assigned and stays false on Empty.
        /// </summary>
        static EntidadFKTablesUI()
        {
            EntidadFKTablesUI m = new EntidadFKTablesUI();
            m.Codigo = -1;
            m.FK = "";
            m.TableName = "";
            m.ColumnName = "";
            m.ReferenceColumnName = "";
            m.ReferenceTableName = "";
            Empty = m;
        }

        public static readonly Lansazo.DataAccess.EntidadFKTablesUI Empty;
    }
}
