/*
 * Holds the same four convention fields as the tracked MediosMag_Convenciones, but as plain
 * properties with no serialization attributes, change notification or state tracking; every setter
 * assigns unconditionally.
 */
namespace Lansazo.DataAccess
{
    public partial class MediosMag_Convenciones_NoRef
    {
        private int _IdConvencion;
        private string _CodConvencion;
        private string _NomConvencion;
        private short _Tipo;

        public int IdConvencion
        {
            get { return _IdConvencion; }
            set { _IdConvencion = value; }
        }

        public string CodConvencion
        {
            get { return _CodConvencion; }
            set { _CodConvencion = value; }
        }

        public string NomConvencion
        {
            get { return _NomConvencion; }
            set { _NomConvencion = value; }
        }

        public short Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }
    }
}
