using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Web.Script.Serialization;
using Lansazo.DataAccess;
using Lansazo.General;
using Newtonsoft.Json;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Recupera los datos del presupuesto.
        /// </summary>
        /// <param name="fechaIni">Fecha inicial.</param>
        /// <param name="fechaFin">Fecha final.</param>
        /// <param name="cuentaIni">Cuenta inicial.</param>
        /// <param name="cuentaFin">Cuenta final.</param>
        /// <param name="Detallar">Indica si debe presentar líneas de detalle.</param>
        /// <param name="IdEmpresas">Lista de empresas en las que se basará para obtener los datos.</param>
        /// <param name="IdDocExc">Lista de documentos que no deben considerarse.</param>
        /// <param name="IdCentroCosto">Centro de costo sobre el que se calculará el presupuesto.</param>
        /// <param name="esNotGAAP">Validar si es cuenta colgaap.</param>
        /// <param name="esIFRS">Validar si es cuenta niff.</param>
        /// <param name="IdTercero">Identificador del tercero.</param>
        /// <returns>Retorna una lista con los datos del presupuesto.</returns>
        public List<GetPresupuesto_Result> GetPresupuesto(string fechaIni, string fechaFin, string cuentaIni, string cuentaFin, bool Detallar, string IdEmpresas, string IdDocExc, Int32? IdCentroCosto, bool? esNotGAAP, bool? esIFRS, Int32? IdTercero, bool? esAgrupIFRS)
        {
            List<GetPresupuesto_Result> retVal;

            MainEntities contexto = MainEntities.GetInstance();
            try
            {
                ((IObjectContextAdapter)contexto).ObjectContext.CommandTimeout = Lookup.GetInt(149);
                // The command timeout comes from lookup entry 149 and applies only to this
                // context. A null esAgrupIFRS is passed through to the procedure.
                retVal = contexto.GetPresupuesto(fechaIni,
                                                 fechaFin,
                                                 cuentaIni,
                                                 cuentaFin,
                                                 Detallar,
                                                 IdEmpresas,
                                                 IdDocExc,
                                                 IdCentroCosto,
                                                 esNotGAAP,
                                                 esIFRS,
                                                 IdTercero,
                                                 esAgrupIFRS)
                                 .ToList();
            }
            finally
            {
                if (contexto != null)
                    contexto.Dispose();
            }

            return retVal;
        }
    }
}
