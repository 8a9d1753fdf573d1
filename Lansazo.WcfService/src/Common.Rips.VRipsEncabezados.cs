/*
 * Reads and updates rip header records through Entity Framework. Reads and searches use the
 * VRips_Encabezados view on a MainEntitiesViews context, while writes, duplicate checks, numbering
 * and counts use the Rips_Encabezados table on MainEntities. Each method opens and disposes its
 * own context, so calls share no state. Headers are linked to a movement through IdEncabMov:
 * Rips_SetRipEncabezado changes that link, and the other methods filter or count by it.
 * NumConsecutivo is proposed by Rips_ConsecutivoNuevo and checked for duplicates by
 * Rips_EncabezadosConsecutivoValidarRepetidos.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel;
using System.Web;
using Lansazo.General;

namespace Lansazo.WcfService
{
    public partial class Common
    {

        #region Rips

        public List<VRips_Encabezados> Rips_GetVRipsEncabezados(int? idencab = null, int[] idsExcluded = null)
        {
            List<VRips_Encabezados> retorno = null;

            using (MainEntitiesViews row = new MainEntitiesViews())
            {
                // A null exclusion list becomes an empty array, so the Contains test in the query
                // excludes nothing.
                if (idsExcluded == null)
                    idsExcluded = new int[] { };

                // With no idencab, every header except those with IdEncabMov -1 is returned; with
                // one, only headers linked to that movement.
                retorno = (from r in row.VRips_Encabezados.AsNoTracking()
                           where (idencab == null ? r.IdEncabMov != -1 : r.IdEncabMov == idencab)
                           && !idsExcluded.Contains(r.IdRip)
                           select r).ToList();
            }

            return retorno;
        }

        public bool Rips_SetRipEncabezado(int idRip, int? idEncabMov)
        {
            using (MainEntities row = new MainEntities())
            {
                // The header is fetched from the writable context so it can be changed and saved;
                // an unknown idRip returns false before anything is written.
                var rip = row.Rips_Encabezados.Where(r => r.IdRip == idRip).FirstOrDefault();

                if (rip == null)
                    return false;

                // A null idEncabMov clears the header's link to a movement.
                rip.IdEncabMov = idEncabMov;
                // The entity is flagged as modified before being handed to SaveEntity, whose
                // result becomes this method's return value.
                rip.MarkAsModified();

                return this.SaveEntity(rip);
            }
        }

        public List<VRips_Encabezados> Rips_VRipsEncabezadosFind(bool todos, int idPaciente = 0, int idMedico = 0, int idEnfermero = 0, int idElaboro = 0, int idSolicitante = 0, int idConductor = 0, int idInventario = 0, int idEncabMov = 0)
        {
            var parameters = new List<ObjectParameter>();

            // Each nonzero id adds an Entity SQL equality clause joined by AND, plus a named
            // parameter. Zero means no filter for that id. For example, idPaciente 5 and idMedico
            // 7 give "IdPaciente ==  @IdPaciente AND IdMedico ==  @IdMedico" with two parameters.
            string where = "";

            if (idPaciente != 0)
            {

                if (where != "") where += " AND ";
                where += "IdPaciente ==  @IdPaciente";
                parameters.Add(new ObjectParameter("IdPaciente", idPaciente));
            }
            if (idMedico != 0)
            {
                if (where != "") where += " AND ";
                where += "IdMedico ==  @IdMedico";
                parameters.Add(new ObjectParameter("IdMedico", idMedico));
            }
            if (idEnfermero != 0)
            {
                if (where != "") where += " AND ";
                where += "IdEnfermero ==  @IdEnfermero";
                parameters.Add(new ObjectParameter("IdEnfermero", idEnfermero));
            }
            if (idSolicitante != 0)
            {
                if (where != "") where += " AND ";
                where += "IdSolicitante ==  @IdSolicitante";
                parameters.Add(new ObjectParameter("IdSolicitante", idSolicitante));
            }
            if (idElaboro != 0)
            {
                if (where != "") where += " AND ";
                where += "IdElaboro ==  @IdElaboro";
                parameters.Add(new ObjectParameter("IdElaboro", idElaboro));
            }

            if (idConductor != 0)
            {
                if (where != "") where += " AND ";
                where += "IdConductor ==  @IdConductor";
                parameters.Add(new ObjectParameter("IdConductor", idConductor));
            }

            if (idInventario != 0)
            {
                if (where != "") where += " AND ";
                where += "IdInventario ==  @IdInventario";
                parameters.Add(new ObjectParameter("IdInventario", idInventario));
            }

            if (idEncabMov != 0)
            {
                if (where != "") where += " AND ";
                where += "IdEncabMov ==  @IdEncabMov";
                parameters.Add(new ObjectParameter("IdEncabMov", idEncabMov));
            }

            using (var row = new MainEntitiesViews())
            {
                if (todos || where.Trim() == "")
                {
                    return (from r in row.VRips_Encabezados.AsNoTracking()
                            orderby r.IdRip
                            select r)
                            .ToList();
                }
                else
                {
                    ObjectSet<VRips_Encabezados> objset = CreateNoTrackingSet<VRips_Encabezados>(row);
                    objset.MergeOption = MergeOption.OverwriteChanges;
                    // The built predicate string and its parameters are applied by
                    // ObjectQuery.Where, so the parameter names must match the @ names in the
                    // clauses.
                    ObjectQuery<VRips_Encabezados> objquery = objset.Where(where, parameters.ToArray());

                    return (from r in objquery
                            orderby r.IdRip
                            select r)
                            .ToList();
                }
            }
        }

        public bool Rips_EncabezadosConsecutivoValidarRepetidos(string NumConsecutivo)
        {
            using (MainEntities row = new MainEntities())
            {
                // DefaultIfEmpty(-1) makes a miss yield -1, so true means at least one header
                // already uses this number.
                return (row.Rips_Encabezados.AsNoTracking().Where(r => r.NumConsecutivo == NumConsecutivo).Select(r => r.IdRip).DefaultIfEmpty(-1).FirstOrDefault() != -1);
            }
        }

        public string Rips_ConsecutivoNuevo()
        {
            int numero = 0;
            List<string> vals = null;

            using (MainEntities row = new MainEntities())
            {
                // Every consecutive number is loaded into memory, because the parsing below runs
                // on the client.
                vals = row.Rips_Encabezados.AsNoTracking().Select(r => r.NumConsecutivo).ToList();

                if (vals.Count == 0)
                    numero = 0;
                else
                {
                    // Values that do not parse as int count as 0. For example, "7", "12" and "A3"
                    // give a maximum of 12, and the method returns "13". Max replaces whatever
                    // TryParse last wrote into numero.
                    numero = vals.Select(x => int.TryParse(x, out numero) ? numero : 0).Max();
                }
            }

            // With no headers, numero stays 0 and the first number proposed is "1".
            return (numero + 1).ToString();
        }
        
        public int Rips_CountByIdEncabMov(int idEncabMov)
        {
            using (MainEntities row = new MainEntities())
            {
                // Only the headers linked to the given movement are counted.
                return (row.Rips_Encabezados.AsNoTracking().Where(r => r.IdEncabMov == idEncabMov).Select(r => r.IdRip).Count());
            }
        }

        #endregion--------------------------------------------------
    }
}
