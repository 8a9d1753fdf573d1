/*
 * Each method forwards to the Common method of the same name on a fresh instance. On failure it
 * records the class name, exception type, target-site name and message in BitacoraGlobal. It then
 * returns a neutral value: 0, false or null.
 */
using Lansazo.DataAccess;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity;
using System;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public int ImpuestosVersionesMaxima()
        {
            try
            {
                return new Common().ImpuestosVersionesMaxima();
            }
            catch (Exception ex)
            {
                BitacoraGlobal.AgregarError("LansazoServiceRest", ex.GetType().Name, ex.TargetSite.Name, ex.Message);
                return 0;
            }
        }

        public bool ImpuestosVersionesDuplicada(int Imp)
        {
            try
            {
                return new Common().ImpuestosVersionesDuplicada(Imp);
            }
            catch (Exception ex)
            {
                BitacoraGlobal.AgregarError("LansazoServiceRest", ex.GetType().Name, ex.TargetSite.Name, ex.Message);
                // The caller gets false both when Common reports no duplicate and when the call
                // failed, so the two cases look alike.
                return false;
            }
        }

        public IEnumerable<EntidadBaseUI> ImpuestosTiposFillsCombos()
        {
            try
            {
                return new Common().ImpuestosTiposFillsCombos();
            }
            catch (Exception ex)
            {
                BitacoraGlobal.AgregarError("LansazoServiceRest", ex.GetType().Name, ex.TargetSite.Name, ex.Message);
                return null;
            }
        }

        public IEnumerable<CombosUI> ConciliacionTiposFillsCombos()
        {
            try
            {
                return new Common().ConciliacionTiposFillsCombos();
            }
            catch (Exception ex)
            {
                BitacoraGlobal.AgregarError("LansazoServiceRest", ex.GetType().Name, ex.TargetSite.Name, ex.Message);
                return null;
            }
        }
    }
}
