using System;
using System.CodeDom;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.CompilerServices;
using System.ServiceModel.Web;
using System.Web;
using System.Xml.Serialization;
using Lansazo.DataAccess;
using Lansazo.Utilidades;


namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region-------NOMINA-----------------------------------

        public IEnumerable<Nomina_Items> NominaItemsFind(bool todos, string codigo, string descripcion)
        {
            string str = "";
            List<ObjectParameter> list = new List<ObjectParameter>();
            if (!todos)
            {
                if (codigo.Length > 0)
                {
                    str += "it.IdItem = @codigo";
                    // A non-numeric code such as "12a" makes Convert.ToInt32 throw
                    // FormatException, so a bad code fails before any query is built.
                    int int32 = Convert.ToInt32(codigo);
                    list.Add(new ObjectParameter("codigo", int32));
                }
                if (descripcion.Length > 0)
                {
                    // The name is compared with equality, so a partial name finds nothing.
                    str = str.AndWhere("it.NomItem = @descripcion");
                    list.Add(new ObjectParameter("descripcion", descripcion));
                }
            }
            // The context lives only for this call. Each method here materializes its results with
            // ToList inside the try, because the finally disposes the context and a deferred query
            // enumerated afterwards would throw.
            MainEntities mainEntities = new MainEntities();
            try
            {
                if (todos || str.Length == 0)
                {
                    System.Data.Entity.Infrastructure.DbQuery<Nomina_Items> nominaItems1 = mainEntities.Nomina_Items;
                    return nominaItems1.OrderBy(x => x.IdItem).ToList();
                }
                ObjectSet<Nomina_Items> nominaItems2 = this.CreateNoTrackingSet<Nomina_Items>(mainEntities);
                nominaItems2.MergeOption = MergeOption.NoTracking;
                // This is an Entity SQL predicate in which "it" is the row alias. @codigo and
                // @descripcion are bound by name from the ObjectParameters in list. For example,
                // codigo "5" with an empty descripcion yields "it.IdItem = @codigo" with one
                // parameter set to 5.
                ObjectQuery<Nomina_Items> objectQuery = nominaItems2.Where(str, list.ToArray());
                return Queryable.OrderBy(objectQuery, t => t.IdItem).ToList();
            }
            finally
            {
                if (mainEntities != null)
                {
                    mainEntities.Dispose();
                }
            }
        }

        public IEnumerable<EntidadBaseUI> NominaClasificacionesFillsCombos(bool esTercero, bool esNe = false)
        {
            MainEntities mainEntities = new MainEntities();
            try
            {
                // A true esTercero keeps only rows with EsTerceroPpal set, and a false one applies
                // no filter. Likewise, a true esNe keeps only rows with EsNE set, and a false one
                // applies no filter. So (false, false) returns every classification, and (true,
                // true) returns those that are both.
                return mainEntities.Nomina_Clasificacion
                    .Where(x => (esTercero ? x.EsTerceroPpal == esTercero : true)
                                && (x.EsNE == esNe || esNe == false))
                    .Select(x => new EntidadBaseUI()
                    {
                        Codigo = x.IdClasif,
                        Descripcion = x.NomClasif,
                        VActiva = x.EsUsuario
                    }).ToList();
            }
            finally
            {
                if (mainEntities != null)
                {
                    mainEntities.Dispose();
                }
            }
        }

        public IEnumerable<EntidadBaseUI> NominaTipoAporteFillsCombos()
        {
            MainEntities mainEntities = new MainEntities();
            try
            {
                // Every contribution type is returned, inactive ones included; EsActivo is carried
                // into VActiva so callers can tell them apart.
                return mainEntities.Nomina_TiposAportes.Select(x => new EntidadBaseUI()
                {
                    Codigo = x.IdTipoAporte,
                    Descripcion = x.NomTipoAporte,
                    VActiva = x.EsActivo
                }).ToList();
            }
            finally
            {
                if (mainEntities != null)
                {
                    mainEntities.Dispose();
                }
            }
        }

        public IEnumerable<GetNomina_Result> NominaGetResult(int IdEncab)
        {
            MainEntities mainEntities = new MainEntities();
            try
            {
                // The stored procedure's rows are sorted in memory by the key from
                // DelegateCache.GetNominaCount, which is the Cliente value.
                return Enumerable.OrderBy<GetNomina_Result, int>(mainEntities.GetNomina(new int?(IdEncab)), Common.DelegateCache.Instance.GetNominaCount).ToList();
            }
            finally
            {
                if (mainEntities != null)
                {
                    mainEntities.Dispose();
                }
            }
        }

        public List<GetNominaHorasExtra_Result> NominaHorasExtraGet(string IdEncab, int idcliente)
        {
            MainEntities mainEntities = new MainEntities();
            try
            {
                // A null IdEncab converts to 0, while a non-numeric one throws FormatException
                // before the procedure runs.
                int num = Convert.ToInt32(IdEncab);
                return mainEntities.GetNominaHorasExtra(new int?(num), new int?(idcliente)).ToList();
            }
            finally
            {
                if (mainEntities != null)
                {
                    mainEntities.Dispose();
                }
            }
        }

        public List<Nomina_Items> NominaHorasExtraGetTarifas()
        {
            MainEntities mainEntities = new MainEntities();
            try
            {
                System.Data.Entity.Infrastructure.DbQuery<Nomina_Items> nominaItems = mainEntities.Nomina_Items;
                // Only items with the fixed classification code 2 are returned.
                return nominaItems.Where(x => x.IdClasif == 2).ToList();
            }
            finally
            {
                if (mainEntities != null)
                {
                    mainEntities.Dispose();
                }
            }
        }
        #endregion

        internal sealed partial class DelegateCache
        {
            /// <summary>The sort key NominaGetResult orders the payroll rows by: the employee (Cliente) of each row.</summary>
            internal int GetNominaCount(GetNomina_Result row)
            {
                // Rows with equal Cliente keep the order the procedure returned them in, because
                // Enumerable.OrderBy is a stable sort.
                return row.Cliente;
            }
        }
    }
}
