/*
 * Plain row type holding one result record as public auto-properties: strings, a non-nullable
 * IdEncab and nullable numeric and flag values. It has no logic and no serialization attributes.
 */
using System;

namespace Lansazo.DataAccess
{
    public partial class GetNominaFacturar_Result_NoRef
    {
        public GetNominaFacturar_Result_NoRef()
        {
        }

        public Nullable<long> RowInd { get; set; }
        public Nullable<bool> Sel { get; set; }
        /// <summary>
        /// IdEncab is the only non-nullable value member, so a new instance holds 0 here while
        /// every other member starts as null.
        /// </summary>
        public int IdEncab { get; set; }
        public string Item { get; set; }
        public Nullable<int> idtipo { get; set; }
        public Nullable<int> IdServicio { get; set; }
        public Nullable<decimal> PorcItem { get; set; }
        public Nullable<decimal> ValorIva { get; set; }
        public Nullable<decimal> Valor { get; set; }
        public Nullable<bool> EsNuevo { get; set; }
        public Nullable<decimal> ValorTotal { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
        public Nullable<int> IdUnidad { get; set; }
        public Nullable<int> IdCliente { get; set; }
        public Nullable<int> IdCentroCosto { get; set; }
        public string NomCentroCosto { get; set; }
        public string NomCliente { get; set; }
    }

}
