/*
 * Carries the same five printer code values as Codigos_Impresoras in plain fields with direct get
 * and set. It has no data contract attributes, change notification, entity state or change
 * tracking, so assigning a value only stores it.
 */
namespace Lansazo.DataAccess
{
    public partial class Codigos_Impresoras_NoRef
    {
        #region local members
        private int idDriver;
        private string nomDriver;
        private string codCajon;
        private bool esEspecial;
        private string nomImpresora;
        #endregion

        #region Propiedades

        public int IdDriver
        {
            get { return idDriver; }
            set { idDriver = value; }
        }

        public string NomDriver
        {
            get { return nomDriver; }
            set { nomDriver = value; }
        }

        public string CodCajon
        {
            get { return codCajon; }
            set { codCajon = value; }
        }

        public bool EsEspecial
        {
            get { return esEspecial; }
            set { esEspecial = value; }
        }

        public string NomImpresora
        {
            get { return nomImpresora; }
            set { nomImpresora = value; }
        }
        #endregion
    }
}
