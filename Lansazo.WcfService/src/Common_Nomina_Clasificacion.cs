using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using EstadoRegistroEnum = Lansazo.DataAccess.EntityStateLocal;

namespace Lansazo.WcfService
{
	public partial class Common
	{
        /// <summary>
        /// Retorna encabezados de documentos para el desprendible de nomina
        /// </summary>
        /// <param name = "FeIni">Fecha inicial del rango</param>
        /// <param name = "FeFin">Fecha final del rango</param>
        /// <param name = "IdContratos">Identificadores de contratos separados por coma</param>
        /// <param name = "esNominaElectronica">Indica si desea retornar documentos resultados de nomina electronica</param>
        public IEnumerable<GetDesprendibleNomina_Result> IdEncabForDesprendibleNominaGet(DateTime FeIni, DateTime FeFin, string IdContratos, int idEmpresa, bool esNominaElectronica = false)
        {
            List<GetDesprendibleNomina_Result> lstNomina = new List<GetDesprendibleNomina_Result>();
            using (var dbContext = new MainEntities())
            {
                // No retorna documentos anulados
                List<Encabezados> listEncab;
                if (esNominaElectronica)
                {
                    // Electronic payroll filters on the header's own FechaIni/FechaFin period,
                    // which must lie entirely inside the requested range, and keeps the caller's
                    // times as they are.
                    listEncab = dbContext.Encabezados.Where(x => x.FechaIni >= FeIni && x.FechaFin <= FeFin && x.IdEmpresa == idEmpresa && x.EsAnulado == false && x.IdDocumento == 102).ToList();
                }
                else
                {
                    // Regular payroll filters on the single Fecha column, so the range is widened
                    // to whole days; a start of 10:30 becomes midnight of that day.
                    FeIni = FeIni.Date;

                    // Mover la fecha final al último instante del día
                    FeFin = FeFin.Date.AddDays(1).AddTicks(-1);
                    listEncab = dbContext.Encabezados.Where(x => x.Fecha >= FeIni && x.Fecha <= FeFin && x.IdEmpresa == idEmpresa && x.EsAnulado == false && x.IdDocumento == 102).ToList();
                }

                // A second context runs the per-header procedure, so the headers already loaded in
                // the first context are not reused by it.
                using (var dbDetalle = new MainEntities())
                {
                    // The procedure runs once per header, so the number of database calls grows
                    // with the number of headers in the range.
                    foreach (var Encab in listEncab.ToList())
                    {
                        List<GetDesprendibleNomina_Result> ListDetalle = dbDetalle.GetDesprendibleNomina(Encab.IdEncab, IdContratos, Encab.IdEmpresa, esNominaElectronica).ToList();
                        if (ListDetalle.Count() > 0)
                        {
                            List<GetDesprendibleNomina_Result> det = ListDetalle;
                            // Within each header, rows are appended in descending IdContrato
                            // order; headers keep the order the query returned them in.
                            lstNomina.AddRange(det.OrderByDescending(d => d.IdContrato).ToList());
                        }
                    }
                    // When several rows share IdDoctoVenta and IdContrato, only the first one
                    // appended is kept, so the row order above decides which one survives.
                    return  lstNomina.GroupBy(n => new { n.IdDoctoVenta, n.IdContrato }).Select(n => n.First()).ToList();
                }
            }
        }

        /// <summary>
        /// Consultar la clasificacion de las nominas
        /// </summary>
        /// <param name = "ids">Identificadores de las nominas a consultar</param>
        public IEnumerable<Nomina_Clasificacion> NominaClasifGet(int[] ids)
        {
            using (var dbContext = new MainEntities())
            {
                // An empty ids array returns an empty list.
                return dbContext.Nomina_Clasificacion.Where(x => ids.Contains(x.IdClasif)).ToList();
            }
        }

        private ModificacionUI_V2 ValidateClasif(Nomina_Clasificacion clasf)
        {
            var eliminarCrear = new ModificacionUI_V2() { Success = 0, MsgValidacion = ""};
            ModificacionUI_V2 result = General.ValidateSystemRecord<Nomina_Clasificacion>(clasf,
                   (clas) => { return true; }, // Validaciones de negocio
                   (clas) => { return true; }, //Validaciones de datos
                   //Parametros para verificar el estado del registro
                   clasf.EstadoRegistro
                  );

            // A nonzero Success from the generic record check is returned unchanged, before the
            // codes 102 to 104 are checked.
            if (result.Success != 0)
                return result;

            // Deletions skip the identifier and JSON checks.
            if (clasf.EstadoRegistro == EstadoRegistroEnum.Eliminado)
                return eliminarCrear;

            if (clasf.IdClasif == 0)
            {
                eliminarCrear.Success = 102;
                eliminarCrear.MsgValidacion = "El identificador de la clasificación no es válido";
                return eliminarCrear;
            }

            if (string.IsNullOrEmpty(clasf.JSON))
            {
                eliminarCrear.Success = 103;
                eliminarCrear.MsgValidacion = "El Json no es válido";
                return eliminarCrear;
            }

            if (clasf.EstadoRegistro == EstadoRegistroEnum.Editado)
            {
                // Code 104 is set when ExisteNominaClasif returns false, and the record then comes
                // back unsaved.
                if (!this.ExisteNominaClasif(clasf.IdClasif))
                {
                    eliminarCrear.Success = 104;
                    eliminarCrear.MsgValidacion = "Error edición.La nomina de clasificación no existe en el sistema";
                }
            }
            return eliminarCrear;
        }
        /// <summary> Guardar cambios en una o varias tabla(s) con llave(s) primaria(s) </summary>        
        public ModificacionUI_V2 NominaClasifSaveChanges(Nomina_Clasificacion clasf)
        {
            ModificacionUI_V2 mod;

            try
            {
                var eliminarCrear = new ModificacionUI_V2() { Success = 0, MsgValidacion = "" };
                // When ValidarEnArchivo returns false, ValidateClasif is skipped and the record
                // goes straight to ApplyChanges.
                if (this.ValidarEnArchivo())
                {
                    eliminarCrear = this.ValidateClasif(clasf);
                }
                if(eliminarCrear.Success != 0)
				{
                    mod = eliminarCrear;
                }
				else
				{
                    using (var db = new MainEntities())
                    {
                        db.ApplyChanges<Nomina_Clasificacion>(clasf);

                        // Zero affected rows is reported as code 105, even when validation passed.
                        if (db.SaveChanges() > 0)
                            mod = eliminarCrear;
                        else
                            mod = new ModificacionUI_V2() { Success = 105, MsgValidacion = "No se guardaron cambios" };
                    }
                }

            }
            catch (Exception ex)
            {
                Log.Write("Mensaje: " + ex.Message + "-- StackTrace: " + ex.StackTrace);
                string msg = this.GetErrorExcept(ex);
                // Code 106 carries the message from GetErrorExcept, or the stack trace when that
                // message is empty.
                mod = new ModificacionUI_V2() { Success = 106, MsgValidacion = (string.IsNullOrEmpty(msg)) ? ex.StackTrace : msg };
            }
            return mod;
        }
        /// <summary> Retorna el numero(ID) siguiente del registro de la tabla Nomina_Clasificacion </summary>
        public int NominaClasifMaxima()
        {
            using (var dbContext = new MainEntities())
            {
                // DefaultIfEmpty makes Max return 0 on an empty table, so the first number is 1;
                // with a highest IdClasif of 7 it returns 8.
                return Convert.ToInt32(dbContext.Nomina_Clasificacion.Select(n => n.IdClasif).DefaultIfEmpty().Max()) + 1;
            }
        }
    }
}
