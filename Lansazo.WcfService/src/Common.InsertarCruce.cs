/*
 * Loads countries as code/description pairs and records crossing movements through the
 * ventasproc_MovAgrup stored procedure on a MainEntities context. InsertarCruce either calls the
 * procedure once per row (grouped) or once with all rows merged into a single one. Each call reads
 * back a status, a header id and a new document id through output parameters. In the merged case,
 * rows whose document differs from the first row's are then linked to the returned header through
 * Encabezados_Mov_CrucesSave. The result is 1 by default and 0 after a failure, but a returned new
 * document id replaces either.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        //Metodo para obtener la lista de paises
        public IEnumerable<EntidadBaseUI> PaisesFillsCombos()
        {
            using (var ctx = new MainEntities())
            {
                // Rows are loaded untracked and materialized by ToList, so the OrderBy after it
                // sorts in memory when the caller enumerates, after the context is disposed,
                // without touching the database.
                var ds = ctx.Paises
                            .AsNoTracking()
                            .Select(e => new EntidadBaseUI()
                            {
                                Codigo = e.IdPais,
                                Descripcion = e.NomPais1,
                            })
                            .ToList()
                            .OrderBy(o => o.Descripcion);



                return ds;
            }
        }




        public int InsertarCruce(List<CrucesUI> Cruces, string idEncab, int idEncabBasado,
                int? idDocumento, int? idCliente1, int? idCliente2, System.DateTime fecha, System.DateTime fechaVence,
                int idMoneda, string nota, int? idVende, bool esAgrup, string NotaMov, int? IdBodegaTras)
        {
            // Stays 1 when no call reports failure and no document id comes back, including for an
            // empty Cruces list, which calls nothing.
            int vReturn = 1;
            using (var ctx = new MainEntities())
            {
                // The procedure fills these output parameters. mensaje is read as the status bool,
                // mensajeE is read later as the header id for related documents, and DocId_Nuevo
                // carries the new document id. Each call overwrites them.
                System.Data.Entity.Core.Objects.ObjectParameter mensaje = new System.Data.Entity.Core.Objects.ObjectParameter("mensaje", typeof(System.Int32));
                System.Data.Entity.Core.Objects.ObjectParameter mensaje2 = new System.Data.Entity.Core.Objects.ObjectParameter("mensajeE", typeof(string));
                System.Data.Entity.Core.Objects.ObjectParameter DocNuevo = new System.Data.Entity.Core.Objects.ObjectParameter("DocId_Nuevo", typeof(string));

                #region INSERTAR EL CRUCE

                // Cruces must not be null, because Count() on null throws.
                if (Cruces.Count() > 0)
                {
                    #region AGRUPADO
                    if (esAgrup)
                    {
                        foreach (CrucesUI Cruce in Cruces)
                        {
                            // An empty idEncab takes the id the previous call returned in
                            // DocId_Nuevo, so rows after the first are sent with the document
                            // created by the first call. A null idEncab is never replaced.
                            if (idEncab == "") { idEncab = DocNuevo.Value.ToStr(); }
                            // An idDocEncab of 0 is passed as null.
                            ctx.ventasproc_MovAgrup(idEncabBasado,
                              idMoneda,
                              fecha,
                              fechaVence,
                              idDocumento,
                              idCliente1,
                              idCliente2,
                              idVende,
                              idEncab,
                              nota,
                              Cruce.idDocumento.ToString(),
                              Cruce.SaldoPendiente,
                              Cruce.idDocEncab == 0 ? null : Cruce.idDocEncab,
                              Cruce.CentroCosto,
                              Cruce.idCentroCosto,
                              NotaMov,
                              IdBodegaTras,
                              IdUsuario,
                               Cruce.Seccion,
                               Cruce.idSeccion,
                               Cruce.SubSeccion,
                               Cruce.idLinea,
                               Cruce.Porc_RetICA,
                               Cruce.vrImpConsumo,
                              mensaje,
                              DocNuevo,
                              mensaje2
                              );
                            // A failed row sets the result to 0, but the loop keeps calling for
                            // the remaining rows.
                            if (mensaje.Value.ToBool() == false)
                            {
                                vReturn = 0;
                            }
                        }

                        // Only the last call's DocId_Nuevo is seen here. If it is non-empty, it
                        // replaces the result, even a 0 from a failed row. This branch returns
                        // before the related-document step.
                        if (DocNuevo.Value.ToStr() != "")
                        {
                            vReturn = DocNuevo.Value.ToInt();
                        }
                        return vReturn;
                    }
                    #endregion  
                    #region UNICO REGISTRO
                    else
                    {
                        // Every field of the merged row comes from the first row except
                        // SaldoPendiente, which sums all rows. For example, rows with 100 and 50
                        // produce one call with 150.
                        CrucesUI InfoEncab = new CrucesUI();

                        InfoEncab.CentroCosto = Cruces.First().CentroCosto;
                        InfoEncab.idCentroCosto = Cruces.First().idCentroCosto;
                        InfoEncab.idDocumento = Cruces.First().idDocumento;
                        InfoEncab.idDocEncab = Cruces.First().idDocEncab;
                        InfoEncab.SaldoPendiente = Cruces.Sum(s => s.SaldoPendiente);
                        InfoEncab.Porc_RetICA = Cruces.First().Porc_RetICA;
                        InfoEncab.Seccion = Cruces.First().Seccion;
                        InfoEncab.idSeccion = Cruces.First().idSeccion;
                        InfoEncab.SubSeccion = Cruces.First().SubSeccion;
                        InfoEncab.idLinea = Cruces.First().idLinea;
                        InfoEncab.vrImpConsumo = Cruces.First().vrImpConsumo;


                        if (idEncab == "") { idEncab = DocNuevo.Value.ToStr(); }
                        ctx.ventasproc_MovAgrup(
                            idEncabBasado,
                            idMoneda,
                            fecha,
                            fechaVence,
                            idDocumento,
                            idCliente1,
                            idCliente2,
                            idVende,
                            idEncab,
                            nota,
                            InfoEncab.idDocumento.ToString(),
                            InfoEncab.SaldoPendiente,
                            InfoEncab.idDocEncab == 0 ? null : InfoEncab.idDocEncab,
                            InfoEncab.CentroCosto,
                            InfoEncab.idCentroCosto,
                            NotaMov,
                            IdBodegaTras,
                            IdUsuario,
                             InfoEncab.Seccion,
                            InfoEncab.idSeccion,
                            InfoEncab.SubSeccion,
                            InfoEncab.idLinea,
                            InfoEncab.Porc_RetICA,
                            InfoEncab.vrImpConsumo,
                            mensaje,
                            DocNuevo,
                            mensaje2
                            );
                    }
                    #endregion

                    // Only the single merged call's status is checked, and a failure still lets
                    // the related-document step run.
                    if (!mensaje.Value.ToBool())
                    {
                        vReturn = 0;
                    }

                    #region INSERTAR INFORMACION DE DOCUMENTOS RELACIONADOS

                    foreach (CrucesUI Cruce in Cruces)
                    {
                        // Rows sharing the first row's idDocumento are covered by the header call
                        // and skipped. Every other row, duplicates included, gets its own relation
                        // record.
                        if (Cruce.idDocumento != Cruces.First().idDocumento)
                        {
                            // mensajeE is read as the header id. When it is not positive, no
                            // relation is written and the loop moves on without changing the
                            // result.
                            if (mensaje2.Value.ToInt() > 0)
                            {
                                Encabezados_Mov_Cruces Relacion = new Encabezados_Mov_Cruces();
                                Relacion.IdEncabeazado = mensaje2.Value.ToInt();
                                Relacion.IdDocumento = Cruce.idDocumento;
                                Relacion.Cant_Rel = 0;
                                Relacion.Vr_totDoc = -1;
                                // A failed save returns 0 at once, skipping the remaining rows and
                                // the DocId_Nuevo result.
                                if (!Encabezados_Mov_CrucesSave(Relacion))
                                {
                                    return 0;
                                }
                            }
                        };
                    }

                    #endregion

                    // As in the grouped branch, a returned document id overrides both 1 and 0.
                    if (DocNuevo.Value.ToStr() != "")
                    {
                        vReturn = DocNuevo.Value.ToInt();
                    }
                }

                #endregion
            }

            return vReturn;
        }





    }



}
