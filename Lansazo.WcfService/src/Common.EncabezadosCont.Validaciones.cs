/*
 * Validation and read helpers for contract-header records in the Common class. It has a
 * kit-crossing check that may delete a crossing record, two read-only queries against the
 * VEncabezadosCont view, and a validator that returns a status and message for a contract header.
 * Each query opens its own context and calls ToList, so results are loaded before the context is
 * disposed.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Returns true when CruceKitCompleto reports the kit complete. If the count it fills
        /// equals Lookup.GetInt(129), returns false. Otherwise deletes the crossing whose two
        /// header ids both equal IdEncabMov, and returns true only when EncabezadosMovCrucesSave
        /// returns false.
        /// </summary>
        public bool validateCruceKit(int IdEncabMov)
        {
            bool valido = false;
            int cantidad = 0;

            valido = CruceKitCompleto(IdEncabMov, ref cantidad);
            if (valido)
            {
                return true;
            }

            if (cantidad == Lookup.GetInt(129))
            {
                return false;
            }

            using (MainEntities db = new MainEntities())
            {
                // First throws when no matching crossing exists.
                Encabezados_Mov_Cruces cruce = db.Encabezados_Mov_Cruces
                    .Where(x => x.IdEncabMov1 == IdEncabMov && x.IdEncabMov2 == IdEncabMov)
                    .First();

                MarkObjectTracker.MarkAsDeleted(cruce);
                valido = EncabezadosMovCrucesSave(cruce) == false;
            }

            return valido;
        }

        public IEnumerable<VEncabezadosCont> VEncabezadosContGet(int[] ids)
        {
            IEnumerable<VEncabezadosCont> result;

            using (MainEntitiesViews db = new MainEntitiesViews())
            {
                // Runs a stored SQL command on the view context before querying, and reads the
                // timeout from lookup 117.
                db.Database.ExecuteSqlCommand(ResourceStrings.Get(22963));
                db.Database.CommandTimeout = Lookup.GetInt(117);

                result = db.VEncabezadosCont.AsNoTracking()
                    .Where(x => ids.Contains(x.IdEncab))
                    .ToList();
            }

            return result;
        }

        public IEnumerable<VEncabezadosCont> VExtractoCuentaGet(int idInmueble, DateTime periodIni)
        {
            IEnumerable<VEncabezadosCont> result;

            using (MainEntitiesViews db = new MainEntitiesViews())
            {
                db.Database.ExecuteSqlCommand(ResourceStrings.Get(22963));

                // Filters on exact equality of PeriodoIni, so any time component must match the
                // stored value.
                result = db.VEncabezadosCont.AsNoTracking()
                    .Where(x => x.IdInmueble == idInmueble && x.PeriodoIni == periodIni)
                    .ToList();
            }

            return result;
        }

        /// <summary>
        /// Status 0 with an empty description means valid. The checks run in order, and the first
        /// one that fails sets the status and message and returns.
        /// </summary>
        public ModificacionUI_V2 EncabezadosContValidate(Encabezados_Cont encCont)
        {
            ModificacionUI_V2 encabe;
            encabe = new ModificacionUI_V2();
            encabe.Status = 0;
            encabe.Descripcion = "";

            // Headers marked for deletion skip every check.
            if (encCont.Tracker.State == EntityStateLocal.Deleted)
            {
                return encabe;
            }

            if (encCont.IdEncab == 0)
            {
                encabe.Status = Lookup.GetInt(102);
                encabe.Descripcion = ConstantMessages.MsjEncabeFaltante;
                return encabe;
            }

            if (encCont.IdCliente == 0)
            {
                encabe.Status = Lookup.GetInt(103);
                encabe.Descripcion = ConstantMessages.MsjTipoEntidadFaltante;
                return encabe;
            }

            if (encCont.IdDocOrigen == encCont.IdDocDestino)
            {
                encabe.Status = Lookup.GetInt(107);
                encabe.Descripcion = ConstantMessages.MsjDocOrigenDestino;
                return encabe;
            }

            Encabezados cf = EncabezadosGet(new int[] { encCont.IdEncab }).FirstOrDefault();
            bool valid = DocumentosGet(false, new int[] { cf.IdDocumento }).FirstOrDefault().ManejaContrato;

            // The duplicate-contract check applies only to newly added records whose document type
            // handles contracts.
            if (!valid || encCont.Tracker.State != EntityStateLocal.Added)
            {
                return encabe;
            }

            // A count of zero means no existing contract header under this header uses the same
            // IdContrato, so the record passes.
            if (EncabezadosContGet(new int[] { cf.IdEncab }).Count(x => x.IdContrato == encCont.IdContrato) <= 0)
            {
                return encabe;
            }

            encabe.Status = Lookup.GetInt(108);
            encabe.Descripcion = ResourceStrings.Get(3350);
            return encabe;
        }
    }
}
