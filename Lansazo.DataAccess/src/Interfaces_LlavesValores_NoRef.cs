/*
 * Plain data row for one stored value: its own id, the id of the key it belongs to, the value
 * text, and a reference to that key object. Every setter just assigns, with no checks or change
 * notifications.
 */
namespace Lansazo.DataAccess
{
    public partial class Interfaces_LlavesValores_NoRef
    {
        private int idKeyValue;
        private int idKey;
        private string valores;
        /// <summary>
        /// Nothing here keeps this reference and idKey in step, so assigning one leaves the other
        /// as it was.
        /// </summary>
        private Interfaces_Llaves_NoRef interfacesLlaves;

        public int IdKeyValue
        {
            get
            {
                return this.idKeyValue;
            }
            set
            {
                this.idKeyValue = value;
            }
        }

        public int IdKey
        {
            get
            {
                return this.idKey;
            }
            set
            {
                this.idKey = value;
            }
        }

        public string Valores
        {
            get
            {
                return this.valores;
            }
            set
            {
                this.valores = value;
            }
        }

        public virtual Interfaces_Llaves_NoRef Interfaces_Llaves
        {
            get
            {
                return this.interfacesLlaves;
            }
            set
            {
                this.interfacesLlaves = value;
            }
        }
    }
}
