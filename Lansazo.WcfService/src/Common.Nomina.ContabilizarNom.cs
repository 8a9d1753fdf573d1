/*
 * Payroll service operations, each opening its own MainEntities context and disposing it before
 * returning. Some calls invoke database functions that report their outcome through an integer
 * output parameter named "exito". Others turn payroll types and ARP tariffs into combo items,
 * check for an active duplicate contract, or load the movements and pay-slip rows of one payroll
 * header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Web;
using System.Data.Entity.Core.Objects;

namespace Lansazo.WcfService
{
    public partial class Common
    {   
        public bool contabilizarNom(int idEncab)
        {
            using (var db = new MainEntities())
            {
                ObjectParameter errores = new ObjectParameter("exito", typeof(int));
                db.ContabilizarNomina(idEncab, UserWS, errores);
                // object.Equals compares the boxed output value, so only an integer 1 returns
                // true; a null or any other value returns false.
                if(object.Equals(errores.Value, 1)){
                    return true;
                }else { 
                    return false; 
                }                
            }
        }

        public List<EntidadBaseUI> NominaTiposFillCombos()
        {

            using (MainEntities db = new MainEntities())
            {
                // Every payroll type is listed and marked active, with IdTipo as the code and
                // NomTipo as the text.
                return db.Nomina_Tipos.Select(x => new EntidadBaseUI
                {
                    Codigo = x.IdTipo,
                    Descripcion = x.NomTipo,
                    VActiva = true
                }).ToList();

            }

        }

        public bool NominaContratosDeleteALL(int Contrato) {
            bool error = false;
            using (MainEntities db = new MainEntities())
            {
                ObjectParameter ErrorB = new ObjectParameter("exito", typeof(int));
                db.NominaContratosDeleteALL(Contrato, ErrorB);
                // Convert.ToBoolean turns any nonzero output into true and a null output into
                // false, and that result is what the method returns.
                if (Convert.ToBoolean(ErrorB.Value))
                {
                    error = true;
                }
            }
            return error;
        }

        public bool ContratoClienteDuplicado(int IdClient, int? idEmpresa)
        {
            bool cont = false;
            using (MainEntities db = new MainEntities())
            {
                // The paired null-coalescing terms make the company optional: a null idEmpresa
                // matches any company, and a contract with a null IdEmpresa matches any requested
                // company. For example, idEmpresa 5 against a contract with no company compares 5
                // with 5.
                if (db.Nomina_Contratos.Where(x => x.IdCliente == IdClient &&
                    (x.IdEmpresa ?? idEmpresa) == (idEmpresa ?? x.IdEmpresa) &&
                    x.EsActivo == true).Count() > 0)
                {
                    cont = true;
                }
            }
            return cont;
        }
        public List<EmpleadoNominaUI> NominaARPTarifasFillCombos()
        {
            using (MainEntities db = new MainEntities())
            {
                var Tarifas = db.Clientes_ArpTarifas.Select(x => new EmpleadoNominaUI
                {
                    Codigo = x.IdTarifa,
                    Descripcion = x.NomTarifa,
                    Valor = x.ValorTarifa,
                    VActiva = true
                }).ToList();

                // This second pass runs in memory and appends the rate as a percentage. For
                // example, a fractional Valor of 52.2 becomes 0.522, which the percent format
                // prints as "52.2%".
                var TListada = Tarifas.Select(delegate(EmpleadoNominaUI item)
                {
                    return new EmpleadoNominaUI
                    {
                        id = item.id,
                        Codigo = item.Codigo,
                        Descripcion = item.Descripcion + " ( " + System.String.Format("{0:0.#########%}", (item.Valor / 100)) + " )",
                        NomTarifa = item.NomTarifa,
                        nombre_old = item.nombre_old,
                        IdTarifa = item.IdTarifa,
                        Valor = item.Valor
                    };
                }).ToList();
                return TListada;
            }
        }

        public IEnumerable<Nomina_Movimientos> NominaMovimientosGet(int IdEncab)
        {

            using (MainEntities db = new MainEntities())
            {
                ((IObjectContextAdapter)db).ObjectContext.CommandTimeout = 180;


                // The Empleado navigation is included and the list is materialized because the
                // context is disposed on return. The timeout was raised to 180 seconds just before
                // this query.
                var Mov = db.Nomina_Movimientos.Include("Empleado").Where(x => x.IdEncab == IdEncab && x.EsVisible==true).ToList();

                return Mov;
            }
        }


        public IEnumerable<GetDesprendibleNomina_Result> DesprendibleNominaGet(int IdEncab, string IdContratos, int idEmpresa)
        {

            using (MainEntities db = new MainEntities())
            {
                ObjectResult<GetDesprendibleNomina_Result> Des = db.GetDesprendibleNomina(IdEncab, IdContratos, idEmpresa, false);


                // The procedure result is sorted and copied to a list while the context is still
                // open, with the highest NumContrato first.
                return Des.OrderByDescending(x=>x.NumContrato).ToList();
            }
        }
    }
}
