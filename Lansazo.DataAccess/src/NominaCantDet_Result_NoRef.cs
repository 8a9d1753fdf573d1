/*
 * Holds one result row pairing a client with a quantity and two item ids and names.
 */
using System;

namespace Lansazo.DataAccess
{
    public partial class NominaCantDet_Result_NoRef
    {
        public int idcliente { get; set; }
        /// <summary>
        /// These nullable members may be empty, while idcliente and IdItem2 cannot be null.
        /// </summary>
        public Nullable<decimal> Cantidad { get; set; }
        public Nullable<int> iditem1 { get; set; }
        public string NomItem { get; set; }
        public int IdItem2 { get; set; }
        public string NomItem2 { get; set; }
        public Nullable<bool> esItem { get; set; }
    }
}
