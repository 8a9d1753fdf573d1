using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// The detail of a tax calculation (LansazoService.PropiedadHorizontal.MesasImpuestos.cs, LansazoServiceRest.Conciliacion.EncabezadosMovimientos.cs): the rows of the procedure
        /// GenerarImptosDet for the function, dates, companies, excluded clients, city and client given; the
        /// procedure's account range, IFRS flag and item list are not given by these callers (null: no filter).
        /// </summary>
        public List<GenerarImptosDet_Result> ValorImptoDet(string fechaIni, string fechaFin, string Empresas, string funcion, string idCliExc, string idCiudad, int? idCli)
        {
            using (MainEntities ctx = new MainEntities())
            {
                return ctx.GenerarImptosDet(funcion, null, null, fechaFin, fechaIni, Empresas, null, idCliExc, idCiudad, idCli, null).ToList();
            }
        }
    }
}
