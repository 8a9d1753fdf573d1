/*
 * Holds one type record as an integer id and five strings, each exposed through a property that
 * reads and writes its backing field with no checks.
 */
namespace Lansazo.DataAccess
{
    public class Clientes_Bancos_Tipos_Productos_NoRef
    {
        int _idTipo;
        string _codTipo;
        string _nomTipo;
        string _codTipo_1007;
        string _codTipo_052;
        string _codTipo_023;

        public int IdTipo { get => _idTipo; set => _idTipo = value; }
        public string CodTipo { get => _codTipo; set => _codTipo = value; }
        public string NomTipo { get => _nomTipo; set => _nomTipo = value; }
        /// <summary>
        /// Each suffixed code keeps its field's suffix in the property name, so TypeCode052 reads
        /// and writes _codTipo_052.
        /// </summary>
        public string TypeCode1007 { get => _codTipo_1007; set => _codTipo_1007 = value; }
        public string TypeCode052 { get => _codTipo_052; set => _codTipo_052 = value; }
        public string TypeCode023 { get => _codTipo_023; set => _codTipo_023 = value; }
    }
}
