using System;
using System.Collections.Generic;
using System.Linq;

namespace Lansazo.WcfService
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using DataAccess;
    public partial class  Common
    {
        public ModificacionUI_V2 EncabezadosContSaveChanges(Encabezados_Cont encCont)
        {
            try
            {
                ModificacionUI_V2 validatorResult = new ModificacionUI_V2
                {
                    Codigo = 0,
                    Msj = ""
                };
                if (RequiereValidacion())
                {
                    // When validation runs, its result object is reused, so any code or message it
                    // set travels back with the saved Id.
                    validatorResult = ValidEncabezadosCont(encCont);
                    if (validatorResult.Codigo != 0) return validatorResult;
                }
                using (var context = new MainEntities())
                {
                    ((IObjectContextAdapter)context).ObjectContext.SavingChanges += Context_SavingChanges;
                    context.ApplyChanges(encCont);

                    // SaveChanges returns the number of rows written; zero means nothing was
                    // persisted, which is reported as a 400 rather than treated as success.
                    if (context.SaveChanges() <= 0)
                        return new ModificacionUI_V2(400, Lg.LgApp.msgErrorArticuloNoGuardado);

                    // Read after SaveChanges so a newly inserted header reports its
                    // store-generated key, not the value it arrived with.
                    validatorResult.Id = encCont.IdEncabCont;

                    return validatorResult;
                }
            }
            catch (Exception exc)
            {
                WriteError.WriteFile("Class Common: Method EncabezadosContSaveChanges: Message " + exc.GetBaseException().Message + " InnerException " + exc.StackTrace);

                var exMessage = GetExMessage(exc);

                // Falls back to the stack trace when no usable message can be extracted.
                return new ModificacionUI_V2(500, !string.IsNullOrEmpty(exMessage) ? exMessage : exc.StackTrace);
            }
        }

        public IEnumerable<Encabezados_Cont> EncabezadosContGet(int[] ids)
        {
            using (var context = new MainEntities())
            {
                return context.Encabezados_Cont
                    .Where(p => ids.Contains(p.IdEncab))
                    .ToList();
            }
        }

        public IEnumerable<AbonaDocUI> AbonaDocFillsCombos(int[] idAbonaDoc)
        {
            using (var context = new MainEntitiesViews())
            {
                // The procedure runs before the view is queried, on the same context, so
                // VIdAbonaDoc_02 is read only after it completes.
                context.Database.ExecuteSqlCommand("Exec MainEntities.aplicacion.SP_ABONA_DOC_Ui");
                return context.VIdAbonaDoc_02
                    .Where(p=> idAbonaDoc.Contains(p.IdEncabCont))
                    .Select(p => new AbonaDocUI()
                    {
                        Codigo = p.IdEncabCont,
                        Descripcion = p.Descripcion,
                        VActiva = false,
                        IdEncab = p.IdEncab,
                        IdDocumento = p.IdDocumento
                    })
                    .ToList();
            }
        }
        public IEnumerable<AbonaDocUI> AbonaDocFillsCombosById(int idCliente)
        {
            using (var context = new MainEntitiesViews())
            {
                context.Database.ExecuteSqlCommand("Exec MainEntities.aplicacion.SP_ABONA_DOC_Ui");
                return context.VIdAbonaDoc_02
                    .Where(p => p.IdCliente == idCliente)
                    .Select(p => new AbonaDocUI()
                    {
                        Codigo = p.IdEncabCont,
                        Descripcion = p.Descripcion,
                        VActiva = p.Saldo == 0 ? false : true,
                        IdEncab = p.IdEncab,
                        IdDocumento = p.IdDocumento
                    })
                    .ToList();
            }
        }
        public List<AbonaDocUI> AbonaDocGetPagos(int idencabcont)
        {
            using (var context = new MainEntities())
            {
                var abonaDocs = new List<AbonaDocUI>();
                var prAplicaCreditoSaldo = context.Encabezados_Cont
                    .Include("aplicaCreditoSaldo")
                    .Where(p => p.IdAbonaDoc == idencabcont && p.IdEncabCont != idencabcont);

                prAplicaCreditoSaldo.Select(p => p.Encabezados)
                    .Distinct().ToList().ForEach(p => abonaDocs.Add(new AbonaDocUI
                    {
                        Codigo = idencabcont,
                        Descripcion = $"Factura #{p.IdEncabezado}",
                        Monto = p.Total,
                        VPorPagar = p.FechaVence != null && p.FechaVence.Value.Date <= DateTime.Now.Date,
                        IdDocumento = p.IdDocumento,
                        IdEncab = p.IdEncabezado,
                        VAplicar = false,
                        VActiva = false
                    }));

                return abonaDocs.ToList();
            }
        }
    }
}
