/*
 * Reads and saves billing resolutions, clients and clinical history records. Each method opens its
 * own Entity Framework context, runs one query or one save, and disposes the context before it
 * returns, so no state is shared and calls need no order. Saves go through ApplyChanges followed
 * by SaveChanges. HistoriaClinicaGet turns its optional string filters into an Entity SQL
 * condition with named parameters.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Drawing.Imaging;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.ServiceModel;
using Lansazo.DataAccess;
using System.Web;
using System.Web.UI.WebControls;

namespace Lansazo.WcfService
{
    public partial class Common
    {

        public List<Lansazo.DataAccess.Empresas_ResolucionesFacturacion> EmpresasResolucionGet(int idEmpresa)
        {


            using (Lansazo.DataAccess.MainEntities BD = new Lansazo.DataAccess.MainEntities())
            {
                // ToList runs the query while the context is still open; the context is disposed
                // when the using block ends.
                return (from d in BD.Empresas_ResolucionesFacturacion where d.IdEmpresa == idEmpresa select d).ToList();
            }

        }


        public Lansazo.DataAccess.Empresas_ResolucionesFacturacion EmpresasResolucionValidarExistencia(int IdDoc, int IdEmp)
        {

            try
            {
                using (Lansazo.DataAccess.MainEntities BD = new Lansazo.DataAccess.MainEntities())
                {
                    // Single throws when no row or more than one row matches, and the catch turns
                    // both cases into null.
                    return (from d in BD.Empresas_ResolucionesFacturacion where d.IdDocumento == IdDoc && d.IdEmpresa == IdEmp select d).Single();
                }
            }
            catch
            {
                return null;
            }

        }

        public IEnumerable<Lansazo.DataAccess.EntidadBaseUI> HistoriaClinicaFillCombos()
        {
            using (Lansazo.DataAccess.MainEntitiesViews BD = new Lansazo.DataAccess.MainEntitiesViews())
            {
                // The procedure runs before the view is read and its row count is discarded.
                BD.Database.ExecuteSqlCommand("histClin_SP_fillCombos");


                // The rows are loaded into memory first because LINQ to Entities cannot translate
                // the EntidadBaseUI constructor call into SQL.
                var resultado = (from d in BD.VHistoriaClinica_Datos select d).ToList();

                return (from d in resultado select new Lansazo.DataAccess.EntidadBaseUI(d) { NombreTipoIdent = d.NombreTipoIdent }).ToList();
            }
        }

        public Lansazo.DataAccess.EntidadBaseUI HistoriaClinicaSaveChanges(Lansazo.DataAccess.Clientes_Historia_Clinica Historia)
        {
            // Success is reported through Mensaje. It holds the saved IdHistoriaClinica, stays
            // empty when SaveChanges writes no rows, and holds ErrorEntityValMsg's text when
            // saving throws.
            Lansazo.DataAccess.EntidadBaseUI resultado = new Lansazo.DataAccess.EntidadBaseUI() { Mensaje = "" };
            resultado.Resultado = false;

            using (Lansazo.DataAccess.MainEntities BD = new Lansazo.DataAccess.MainEntities())
            {
                // ApplyChanges sits outside the try, so any exception it throws reaches the
                // caller.
                BD.ApplyChanges(Historia);

                try
                {
                    if (BD.SaveChanges() > 0)
                        resultado.Mensaje = Historia.IdHistoriaClinica.ToString();

                }
                catch (Exception ex)
                {
                    resultado.Mensaje = ErrorEntityValMsg(ex);
                }

            }

            return resultado;

        }

        public List<Lansazo.DataAccess.Clientes> HistoriaClinicaDatosCliente(string identificacion, int TipoIdent)
        {

            using (Lansazo.DataAccess.MainEntities BD = new Lansazo.DataAccess.MainEntities())
            {
                return (from d in BD.Clientes where d.IdTipoIdent == TipoIdent && d.Identificacion == identificacion select d).ToList();
            }
        }

        public List<Lansazo.DataAccess.Clientes_Historia_Clinica> HistoriaClinicaGet(bool Todos, string Identificacion, string Fecha, string IdCliente1, string IdCliente)
        {
            List<System.Data.Entity.Core.Objects.ObjectParameter> Param = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            string strCondicion = "";
            bool Encontrado;

            // Each filter is skipped when its string is empty, and every filter that is used is
            // joined with AND.
            if (Identificacion != "")
            {
                int IdCliente2 = 0;
                try
                {
                    using (Lansazo.DataAccess.MainEntities BD = new Lansazo.DataAccess.MainEntities())
                    {
                        // When no client or more than one client has this identification, Single
                        // throws and the exception is swallowed. The condition is still added with
                        // IdCliente2 = 0, so the query then matches only records whose client id
                        // is 0.
                        IdCliente2 = (from d in BD.Clientes where d.Identificacion == Identificacion select d.IdCliente).Single();
                    }
                }
                catch
                {

                }

                strCondicion = strCondicion + " AND it.Clientes.IdCliente=@ICliente";
                Param.Add(new System.Data.Entity.Core.Objects.ObjectParameter("ICliente", IdCliente2));
            }


            if (Fecha != "")
            {
                // Convert.ToDateTime parses with the current culture, and text that cannot be
                // parsed throws out of the method.
                DateTime FechaC = Convert.ToDateTime(Fecha);
                // The time of day is dropped from the column side only, so the parameter matches
                // when it is a date without time.
                strCondicion = strCondicion + " AND TruncateTime(it.Fecha) =@FechaC";
                Param.Add(new System.Data.Entity.Core.Objects.ObjectParameter("FechaC", FechaC));
            }

            if (IdCliente != "")
            {
                long IdEntidad = Convert.ToInt64(IdCliente);
                // This condition and the Identificacion condition both test the related Clientes
                // row. IdCliente1 instead tests the record's own IdCliente column.
                strCondicion = strCondicion + " AND (it.Clientes.IdCliente = @IdEntidad)";
                Param.Add(new System.Data.Entity.Core.Objects.ObjectParameter("IdEntidad", IdEntidad));

            }

            if (IdCliente1 != "")
            {
                // Convert.ToInt64 throws on text that is not a whole number.
                long IdPaciente = Convert.ToInt64(IdCliente1);
                strCondicion = strCondicion + " AND (it.IdCliente = @IdPaciente)";
                Param.Add(new System.Data.Entity.Core.Objects.ObjectParameter("IdPaciente", IdPaciente));
            }


            using (Lansazo.DataAccess.MainEntities BD = new Lansazo.DataAccess.MainEntities())
            {
                //Si no se desean todos y hay condiciones en la consulta

                if (!Todos && strCondicion != "")
                {

                    // Entity SQL runs against an ObjectSet whose alias is "it", so the names in
                    // strCondicion are qualified with it. NoTracking keeps the returned entities
                    // detached from this context.
                    ObjectQuery<Lansazo.DataAccess.Clientes_Historia_Clinica> objs = ((System.Data.Entity.Infrastructure.IObjectContextAdapter)BD).ObjectContext.CreateObjectSet<Lansazo.DataAccess.Clientes_Historia_Clinica>();
                    objs.MergeOption = MergeOption.NoTracking;

                    // Substring removes the leading " AND " of the first condition. For example, "
                    // AND TruncateTime(it.Fecha) =@FechaC" becomes "TruncateTime(it.Fecha)
                    // =@FechaC". Each @name in the condition matches an ObjectParameter added
                    // above.
                    ObjectQuery<Lansazo.DataAccess.Clientes_Historia_Clinica> objs2 = objs.Where(strCondicion.Substring(" AND ".Length), Param.ToArray());

                    return objs2.OrderBy(c => c.Fecha).ToList();
                }
                else
                {
                    return (from d in BD.Clientes_Historia_Clinica select d).OrderBy(c => c.Fecha).ToList();
                }

            }

        }

        public List<Lansazo.DataAccess.Clientes_Historia_Clinica> HistoriaClinicaGetBasic(int[] IdsHistoria)
        {
            using (Lansazo.DataAccess.MainEntities BD = new Lansazo.DataAccess.MainEntities())
            {
                // Contains on the array is translated to an IN list, so an empty array returns an
                // empty list.
                return (from d in BD.Clientes_Historia_Clinica where IdsHistoria.Contains(d.IdHistoriaClinica) select d).ToList();                
            }
        }

        public bool HistoriaClinicaAntecedentesSaveChanges(Lansazo.DataAccess.Clientes_Antecedentes_Medicos Antecedente)
        {
            using (Lansazo.DataAccess.MainEntities BD = new Lansazo.DataAccess.MainEntities())
            {
                BD.ApplyChanges(Antecedente);

                try
                {
                    // True means at least one row was written.
                    if (BD.SaveChanges() > 0)
                        return true;
                    else
                        return false;

                }
                catch 
                {
                    // Any exception from SaveChanges becomes false, and its message is not
                    // returned, unlike in HistoriaClinicaSaveChanges.
                    return false;
                }

            }               

        }

    }
}
