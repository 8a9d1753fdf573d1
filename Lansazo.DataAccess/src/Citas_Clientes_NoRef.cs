/*
 * Holds one Citas_Clientes_NoRef record: IdTarea and IdCliente, an optional IdGenerico and an
 * EsAsistio flag, with virtual properties for the linked Usuarios_Tareas_NoRef and Clientes_NoRef
 * objects.
 */
namespace Lansazo.DataAccess
{
    public class Citas_Clientes_NoRef
    {
        private int _IdTarea;
        private int _IdCliente;
        private int? _IdGenerico;
        private bool _EsAsistio;

        public int IdTarea { get { return _IdTarea; } set { _IdTarea = value; } }
        public int IdCliente { get { return _IdCliente; } set { _IdCliente = value; } }
        public int? IdGenerico { get { return _IdGenerico; } set { _IdGenerico = value; } }
        public bool EsAsistio { get { return _EsAsistio; } set { _EsAsistio = value; } }

        /// <summary>
        /// Setting this leaves IdTarea unchanged.
        /// </summary>
        public virtual Usuarios_Tareas_NoRef Usuarios_Tareas { get; set; }

        public virtual Clientes_NoRef Clientes { get; set; }
    }
}
