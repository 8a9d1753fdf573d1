/*
 * Holds the same transport type fields as a plain property bag, with no change tracking,
 * notification or association fixup.
 */
namespace Lansazo.DataAccess
{
    public class Rips_TransporteTipos_NoRef
    {
		#region Primitive Properties
		
        public int IdTipoTransporte
        {
            get;
            set;
        }

        public string NomTipoTransporte
        {
            get;
            set;
        }

        public string AbrevTipoTransporte
        {
            get;
            set;
        }

        #endregion

		#region Navigation Properties
		
        /// <summary>
        /// Virtual and not initialized, so it stays null until assigned.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Rips_Encabezados_NoRef> Rips_Encabezados
        {
            get;
            set;
        }
	    #endregion
}
}
