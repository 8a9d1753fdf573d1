/*
 * Provides read and generation operations for electronic documents on the shared Common service
 * class, each opening its own MainEntities context and disposing it before returning. Lookups
 * compute the next document id, build combo items, list resources linked to documents and list
 * equivalences. GenerarDocumento and GenerarEquivalencia call stored procedures through output
 * parameters and turn their result flag into a ModificacionUI_V2, so failures come back as
 * CodigoDevuelto -1 with a message instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.WcfService;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Data.Entity.Core.Objects;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public int DocElectronicosMaxima()
        {
            MainEntities entities = GetMainEntities();
            try
            {
                // The cast to int? plus DefaultIfEmpty(0) makes an empty table give 0, so the
                // first id is 1; with a highest IdDoc of 41 the result is 42.
                return entities.DocElectronicos.Select(art => (int?)art.IdDoc).DefaultIfEmpty(0).Max() + 1 ?? 0;
            }
            finally
            {
                entities.Dispose();
            }
        }
        public IEnumerable<EntidadBaseUI> DocElectronicosFillsCombos()
        {
            MainEntities entities = GetMainEntities();
            {
                try
                {
                    // ToList runs the query here, before the finally block disposes the context; a
                    // lazy query returned past Dispose could not be enumerated.
                    return entities.DocElectronicos
                             .Select(codeDescrptionBase => new EntidadBaseUI
                             {
                                 Codigo = codeDescrptionBase.IdDoc,
                                 Descripcion = codeDescrptionBase.NroDoc
                             })
                            .ToList();
                }
                finally
                {
                    entities.Dispose();
                }
            }
        }

        public IEnumerable<Parametros_Recursos> DocElectronicosRecursoFind(bool todos, string idDoc, string idTipo)
        {
            string sql = "";
            List<ObjectParameter> param = new List<ObjectParameter>();
            if (!todos && String.IsNullOrEmpty(sql))
            {
                // A null idDoc or idTipo throws here, and non-numeric text makes Int32.Parse
                // throw; both happen before the context is opened and reach the caller.
                if (idDoc.Length > 0)
                {
                    int codigo = Int32.Parse(idDoc);
                    // Each clause ends in "and ", so the trailing conjunction is removed
                    // after the filters are added.
                    sql = sql + "it.IdDoc = @IdDocRec and ";
                    // The parameter name matches the @IdDocRec placeholder in the clause text,
                    // without the @ sign.
                    param.Add(new ObjectParameter("IdDocRec", codigo));
                }
                if (idTipo.Length > 0)
                {
                    int codigo = Int32.Parse(idTipo);
                    sql = sql + "it.IdTipo = @IdTipo and ";
                    param.Add(new ObjectParameter("IdTipo", codigo));
                }
                if (sql.Length > 0)
                    sql = sql.Substring(0, sql.Length - 4);
            }
            MainEntities entities = GetMainEntities();
            try
            {
                // Without filters every link row is joined to its resource, so a resource linked
                // to several documents appears once per link.
                if (todos || String.IsNullOrEmpty(sql))
                    return entities.DocElectronicos_DocRecursos.Join(entities.Parametros_Recursos,
                                    art => art.IdRecurso,
                                    nv => nv.IdRecurso,
                                    (art, nv) => nv).ToList();
                else
                    return CreateNoTrackingSet<DocElectronicos_DocRecursos>(entities).Where(sql, param.ToArray()).Join(entities.Parametros_Recursos,
                                    art => art.IdRecurso,
                                    nv => nv.IdRecurso,
                                    (art, nv) => nv).ToList();
            }
            finally
            {
                entities.Dispose();
            }
        }
        /// <summary>
        /// Metodo para Generar documento dependiento del tipo
        /// </summary>
        /// <param name="idDoc">Identificador del documento</param>
        /// <param name="tipoImplementacion">Tipo de implementación del documento</param>
        /// <param name="prefijoSelec">Prefijo seleccionado</param>
        /// <param name="idFormaPagoSelec">Forma de pago seleccionada</param>
        /// <param name="idCentroCostoSelec">Centro de costo seleccionado</param>
        /// <returns>Clase de modificación de operación</returns>
        
        public ModificacionUI_V2 GenerarDocumento(int idDoc, int tipoImplementacion, string prefijoSelec , int? idFormaPagoSelec= null, int? idCentroCostoSelec= null)
        {
            ObjectParameter numeroDoc = null;
            ObjectParameter resultadoDoc = null;
            ObjectParameter cufeDoc = null;
            ModificacionUI_V2 modificacion = new ModificacionUI_V2();
            modificacion.CodigoDevuelto = 0;
            modificacion.MensajeDevuelto = "";
            try
            {
                MainEntities entities = GetMainEntities();
                try
                {
                    // The timeout is set before the stored procedure call so that a long
                    // generation is not cut off by the default command timeout.
                    entities.Database.CommandTimeout = DefinirTimeOut;

                    // These output parameters have no values until GenerarDocumentos runs; their
                    // types tell the call how to read them back.
                    numeroDoc = new ObjectParameter("NumeroDoc", typeof(int));
                    resultadoDoc = new ObjectParameter("Resultado", typeof(int));
                    cufeDoc = new ObjectParameter("Cufe", typeof(string));

                    entities.GenerarDocumentos(idDoc, tipoImplementacion, prefijoSelec, 
                        idFormaPagoSelec , idCentroCostoSelec, numeroDoc, resultadoDoc, cufeDoc);
                    
                    // A database NULL document number becomes 0 instead of failing the int cast.
                    modificacion.NumeroDocumento = (numeroDoc.Value is DBNull ? 0 : (int)numeroDoc.Value);
                    // A Resultado of 0 means failure and maps to -1; any other value, such as 1,
                    // maps to 0 for success.
                    modificacion.CodigoDevuelto = ((int)resultadoDoc.Value == 0 ? -1 : 0);
                    // The Cufe text returned by the procedure is passed back in MensajeDevuelto,
                    // or null if the procedure set none.
                    modificacion.MensajeDevuelto = cufeDoc.Value?.ToString();
                    return modificacion;
                }
                finally
                {
                    entities.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Errors from opening the context, running the procedure or casting the outputs
                // all land here, so callers always get a ModificacionUI_V2.
                modificacion.CodigoDevuelto = -1;
                // The innermost exception usually holds the database's own message, which is more
                // useful than an Entity Framework wrapper.
                Exception iException = ex.GetBaseException();
                string MensajeDevuelto = iException?.Message;
                if (MensajeDevuelto == null)
                    MensajeDevuelto = ex.Message;
                modificacion.MensajeDevuelto = MensajeDevuelto;
                return modificacion;
            }
        }
        public ModificacionUI_V2 GenerarEquivalencia(int idDoc)
        {
            ObjectParameter resultadoDoc = null;
            ObjectParameter cufeDoc = null;
            ModificacionUI_V2 modificacion = new ModificacionUI_V2();
            modificacion.CodigoDevuelto = 0;
            modificacion.MensajeDevuelto = "";
            try
            {
                MainEntities entities = GetMainEntities();
                try
                {
                    // The same timeout as document generation applies to the equivalence
                    // procedure.
                    entities.Database.CommandTimeout = DefinirTimeOut;

                    resultadoDoc = new ObjectParameter("Resultado", typeof(int));
                    cufeDoc = new ObjectParameter("Cufe", typeof(string));

                    entities.GenerarEquivalencia(idDoc, resultadoDoc, cufeDoc);

                    // The result flag follows the same rule as GenerarDocumento: 0 means failure
                    // (-1), any other value means success (0).
                    modificacion.CodigoDevuelto = ((int)resultadoDoc.Value == 0 ? -1 : 0);
                    modificacion.MensajeDevuelto = cufeDoc.Value?.ToString();
                    return modificacion;
                }
                finally
                {
                    entities.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Like GenerarDocumento, every failure becomes CodigoDevuelto -1 with the
                // innermost exception's message.
                modificacion.CodigoDevuelto = -1;
                Exception iException = ex.GetBaseException();
                string MensajeDevuelto = iException?.Message;
                if (MensajeDevuelto == null)
                    MensajeDevuelto = ex.Message;
                modificacion.MensajeDevuelto = MensajeDevuelto;
                return modificacion;
            }
        }
        public IEnumerable<DocElectronicos_Equivalencias> DocElectronicosEquivalenciasGet(int[] ids = null)
        {
            MainEntities entities = GetMainEntities();
            try
            {
                // Passing null returns every equivalence, while an empty array matches nothing and
                // returns an empty list.
                bool porDefecto = (ids == null) ? true : false;
                if (porDefecto)
                    ids = new int[0];
                return entities.DocElectronicos_Equivalencias
                .Where(art => porDefecto || ids.Contains(art.IdEquiv))
                  .ToList();
            }
            catch (Exception)
            {
                // The rethrow keeps the original stack trace, and the finally block still disposes
                // the context.
                throw;
            }
            finally
            {
                entities.Dispose();
            }
        }

    }
}
