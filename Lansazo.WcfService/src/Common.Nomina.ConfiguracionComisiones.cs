/*
 * Data access for the payroll withdrawal-reason catalog and for commission configurations, built
 * on the MainEntities context. Each method opens its own context in a using block and materializes
 * its results with ToList before that context is disposed, so callers get in-memory lists. Reads
 * and plain saves go through entity sets. Bulk employee updates, deletes, child liquidation and
 * dispersal go through stored procedures, which report success in an int output parameter that is
 * read as a boolean.
 */
namespace Lansazo.WcfService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceProcess;
    using Lansazo.DataAccess;
    using Lansazo.General;
    using System.Data.Entity;
    using System.Runtime.Caching;
    using System.Net.Http;
    using System.Security.Policy;
    using Newtonsoft.Json;
    using System.Net.NetworkInformation;
    using System.ServiceModel.Web;
    using System.Data.SqlClient;
    using System.Data;
    using Lansazo.Utilidades;
    using System.Data.Entity.ModelConfiguration.Conventions;
    using System.Web.UI.WebControls;
    using System.Web.UI;
    using System.Data.Entity.Core.Objects;
    using System.Linq.Expressions;

    /// <summary>
    /// Interfaz principal para los metodos comunes
    /// </summary>
    public partial class Common
    {
        /// <summary>
        /// Nomina Catalogo Motivos de retiro
        /// </summary>
        /// <param name="todos"></param>
        /// <param name="codigo"></param>
        /// <param name="descripcion"></param>
        /// <returns></returns>
        public IEnumerable<Nomina_Motivos_Retiro> NominaMotivosRetiroFind(bool todos, string codigo, string descripcion)
        {
            // pc holds the numeric form of the code filter. It is sent as the Codigo parameter,
            // while the column is compared as text.
            int pc = 0;
            string call = string.Empty;
            List<ObjectParameter> p = new List<ObjectParameter>();
            if (!todos)
            {
                if (codigo.Length > 0)
                {
                    // The id is cast to a string and matched with LIKE, so it is a substring
                    // match: code "5" matches ids 5, 15 and 50.
                    call += "cast(it.[IdMovRetiro] as System.String) like '%' + cast(@Codigo as System.String) + '%'";
                    // The code must be numeric text, because Convert.ToInt32 throws
                    // FormatException on something like "A1". A null codigo fails at Length.
                    pc = Convert.ToInt32(codigo);
                    p.Add(new ObjectParameter("Codigo", pc));
                }

                if (descripcion.Length > 0)
                {
                    // The description condition is combined with any code condition already in
                    // call, so when both are given both must match.
                    call = call.AndWhere("it.[NomMovRetiro] like '%' + @Descripcion + '%'");
                    p.Add(new ObjectParameter("Descripcion", descripcion));
                }
            }
            using (var bc = new MainEntities())
            {
                if (todos || (call.Length == 0))
                {
                    return bc.Nomina_Motivos_Retiro.OrderBy(x => x.IdMovRetiro).ToList();
                }
                else
                {
                    var motivos = this.CreateNoTrackingSet<Nomina_Motivos_Retiro>(bc);
                    // OverwriteChanges makes values read from the database replace any values
                    // already held for the same entities.
                    motivos.MergeOption = MergeOption.OverwriteChanges;
                    // ObjectQuery.Where takes the Entity SQL text, where "it" is the query's
                    // default alias, plus the collected parameters.
                    var ConfigCalcOut = motivos.Where(call, p.ToArray());

                    return ConfigCalcOut.OrderBy(x => x.IdMovRetiro).ToList();
                }
            }
        }


        /// <summary>
        /// Obtiene la Confirugacion De comisiones
        /// </summary>
        /// <returns></returns>
        public IEnumerable<Nomina_Comisiones_Configuracion> NominaConfiguracionComisionesGet()
        {
            using (MainEntities bd = new MainEntities())
            {
                // Every configuration row is returned, with no filter or ordering.
                return (bd.Nomina_Comisiones_Configuracion).Select(x => x).ToList();
            }
        }


        /// <summary>
        /// Valida si ya existe una comisión con el mismo identificador
        /// </summary>
        /// <param name="IdComi"></param>
        /// <returns></returns>
        public bool NominaConfiguracionComisionesDuplicada(int IdComi)
        {
            bool findbool = false;
            int contador = 0;
            using (MainEntities bd = new MainEntities())
            {
                // The id counts as a duplicate when at least one row has it, so any count above
                // zero returns true.
                contador = (bd.Nomina_Comisiones_Configuracion).Where(x => x.IdNomComision == IdComi).Count();
            }
            if (contador > 0) findbool = true;
            return findbool;
        }

        /// <summary>
        /// Guarda la Configuracion De comisiones
        /// </summary>
        /// <param name="comi"></param>
        /// <returns></returns>
        public EntidadBaseUI NominaConfiguracionComisionesSaveChanges(Nomina_Comisiones_Configuracion comi)
        {
            // The defaults are Id 0 and Estado false. Estado becomes true only when the save
            // writes at least one row.
            EntidadBaseUI ret = new EntidadBaseUI();

            ret.Id = 0;
            ret.Estado = false;

            using (MainEntities mainEntities = new MainEntities())
            {

                // The change state carried by comi decides whether SaveChanges inserts, updates
                // or deletes.
                mainEntities.ApplyChanges(comi);

                try
                {
                    // SaveChanges returns the number of entries written. If nothing changed it
                    // returns 0, and Estado stays false.
                    if (mainEntities.SaveChanges() > 0) ret.Estado = true;
                }
                catch (Exception ex)
                {
                    // A failed save is not rethrown. The error text goes into Descripcion and
                    // Estado stays false.
                    ret.Descripcion = this.SQLMensajeError(ex);
                }
            }

            return ret;
        }


        /// <summary>
        /// Busca Id máximo de la configuración de comisiones y devuelve el máximo + 1.
        /// En caso de que no exista ninguna configuración, devuelve 1.
        /// </summary>
        /// <returns></returns>
        public int NominaConfiguracionComisionesMaxima()
        {

            using (MainEntities bd = new MainEntities())
            {
                // The id column is cast to nullable, so an empty table gives null, which
                // Convert.ToInt32 turns into 0, and the result is 1. With ids 3 and 7 the result
                // is 8.
                return Convert.ToInt32((int?)bd.Nomina_Comisiones_Configuracion.Select(x => x.IdNomComision).DefaultIfEmpty().Max()) + 1;
            }
        }


        /// <summary>
        /// Guarda la Configuracion De comisiones
        /// </summary>
        /// <param name="IdNomComision"></param>
        /// <param name="IdClientes"></param>
        /// <returns></returns>
        public bool NominaConfiguracionComisionesEmpleadosUpdate(int IdNomComision, string IdClientes)
        {
            bool ret = false;
            using (MainEntities bd = new MainEntities())
            {
                // The procedure fills "exito". Any nonzero value counts as success and 0 as
                // failure.
                ObjectParameter Numero = new ObjectParameter("exito", typeof(int));
                // IdClientes is passed through as one string, so its format is whatever the
                // procedure expects.
                bd.NominaComiConfiguracionEmpleadosUpdate(IdNomComision, IdClientes, Numero);
                if (Convert.ToBoolean(Numero.Value))
                {
                    ret = true;
                }
            }
            return ret;
        }

        /// <summary>
        /// Busqueda Empleados de Clientes 
        /// </summary>
        /// <param name="IdNomComision"></param>
        /// <returns></returns>
        public IEnumerable<EntidadBaseUI> NominaConfiguracionComisionesEmpleadosSelect(int IdNomComision)
        {
            using (MainEntities bd = new MainEntities())
            {
                // Each matching configuration contributes its Clientes collection, which gives a
                // list of collections that the loops below flatten.
                var accEp = (from a in bd.Nomina_Comisiones_Configuracion
                             where (a.IdNomComision == IdNomComision)
                             select a.Clientes).ToList();
                var wcfr = new List<EntidadBaseUI>();

                foreach (var a in accEp)
                {
                    foreach (var k in a)
                    {
                        var wcfr2 = new EntidadBaseUI();
                        // Each client becomes one entry whose Id is the client's IdCliente.
                        wcfr2.Id = k.IdCliente;
                        // The untrimmed Nombre and pnk come first. After them come the trimmed
                        // email, mobile, name and address, joined by a fixed character. A null
                        // field gives an empty piece, because ?. yields null and string.Concat
                        // treats null as empty.
                        wcfr2.Descripcion = string.Concat(k.Nombre, pnk, string.Concat(new string[] {
                        k.Email1?.Trim(), ((char)19695).ToString(),
                        k.Celular1?.Trim(), ((char)19695).ToString(),
                        k.Nombre?.Trim(), ((char)19695).ToString(),
                        k.Direccion?.Trim()
                     }).Trim());

                        wcfr.Add(wcfr2);
                    }

                }
                // The list is complete before the context is disposed, so no lazy loading happens
                // afterward.
                return wcfr.ToList();
            }
        }

        /// <summary>
        /// Eliminar configuracion de comisiones
        /// </summary>
        /// <param name="idcomi"></param>
        /// <returns></returns>
        public bool NominaConfiguracionComisionesDeleteAll(int idcomi)
        {
            bool ret = false;
            using (MainEntities bd = new MainEntities())
            {
                ObjectParameter Numero = new ObjectParameter("exito", typeof(int));
                // Every configuration for idcomi is removed by the procedure, and the result is
                // read from "exito" the same way as in the employee update.
                bd.NominaComisionesConfiguracionDeleteALL(idcomi, Numero);
                if (Convert.ToBoolean(Numero.Value))
                {
                    ret = true;
                }
            }

            return ret;
        }

        /// <summary>
        /// Despachar Liquidacion de Nomina a los empleados hijos en Liquidaciones de Empleados
        /// </summary>
        /// <param name="idEncab"></param>
        /// <param name="IdEmpresa"></param>
        /// <param name="idEmpleado"></param>
        /// <param name="idNomMov"></param>
        /// <returns></returns>
        public bool LiquidarNominaHijos(int idEncab, int IdEmpresa, string idEmpleado, string idNomMov)
        {
            bool ret = false;
            using (MainEntities bd = new MainEntities())
            {
                {
                    ObjectParameter Numero = new ObjectParameter("exito", typeof(int));
                    // The employee and movement ids are passed as strings, together with the
                    // header and company ids. The procedure reports success through "exito".
                    bd.GetLiquidarNominaHijos(idEncab, IdEmpresa, idEmpleado, idNomMov, Numero);
                    if (Convert.ToBoolean(Numero.Value))
                    {
                        ret = true;

                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Runs the dispersal procedure for a payroll header and movement and returns whether its
        /// output flag came back nonzero.
        /// </summary>
        public bool DispersarNomina(int idEncab, string idNomMov)
        {
            bool ret = false;
            using (MainEntities bd = new MainEntities())
            {
                {
                    // The output parameter name comes from a character code instead of a literal,
                    // and the procedure's output must carry that name.
                    ObjectParameter Numero = new ObjectParameter(((char)37322).ToString(), typeof(int));
                    // The procedure takes idNomMov before idEncab, which is the reverse of this
                    // method's parameter order.
                    bd.DispersarNomina(idNomMov, idEncab, Numero);
                    if (Convert.ToBoolean(Numero.Value))
                    {
                        ret = true;

                    }
                }
            }
            return ret;
        }
    }
}
