/*
 * Data-access methods for production records. Each public method opens its own entity context
 * (MainEntities or MainEntitiesViews), runs one query, stored procedure call or save, and disposes
 * the context in a finally block, so no context or tracked state is shared between calls. Query
 * results are turned into lists before disposal, so callers get in-memory collections. The
 * Produccion_Agrup1 and Produccion_Agrup2 groups follow the same pattern: fetch by an id array,
 * and save a change set with the outcome reported through EntidadBaseUI. Group 1 also offers an
 * existence check, a filtered search, next-id and combo-list methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using Lansazo.DataAccess;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region Metodos para Rutas de Producción de los Encabezados

        /// <summary>
        /// Runs the CalcularRutasProduccionMov stored procedure for one movement header and
        /// inventory. The result comes back through the iBit output parameter, and the method
        /// returns false only when that value converts to false, true otherwise.
        /// </summary>
        public bool CalcularRutasProduccionMov(int idencabMov, int idInventario)
        {
            MainEntities contextoEntidad = null;
            try
            {
                contextoEntidad = new MainEntities();
                // The output parameter must exist before the call and is read only after it, since
                // the procedure fills its Value.
                ObjectParameter outBit = new ObjectParameter("iBit", typeof(Int32));
                contextoEntidad.CalcularRutasProduccionMov(idencabMov, idInventario, outBit);
                if (outBit.Value.ToBool() == false) return false;
            }
            finally
            {
                if (contextoEntidad != null)
                    contextoEntidad.Dispose();
            }
            return true;
        }

        #endregion

        /// <summary>
        /// Returns the VProduccion view rows for one header id. AsNoTracking keeps the context from
        /// tracking them, and ToList runs the query while the context is still open, before the
        /// finally block disposes it.
        /// </summary>
        public IEnumerable<VProduccion> VProduccionGet(int idEnc)
        {
            MainEntitiesViews mev = null;
            try
            {
                mev = new MainEntitiesViews();
                return (from VPro in mev.VProduccion.AsNoTracking()
                where(VPro.IdEncab == idEnc)
                select VPro).ToList();
            }
            finally
            {
                if (mev != null)
                    mev.Dispose();
            }
        }

        /// <summary>
        /// Same pattern as VProduccionGet, but filters VIngresoProducto rows by the base movement
        /// header id IdEncabMovBase.
        /// </summary>
        public IEnumerable<VIngresoProducto> VIngresoProductoGet(int idMov)
        {
            MainEntitiesViews mev = null;
            try
            {
                mev = new MainEntitiesViews();
                return (from VPro in mev.VIngresoProducto.AsNoTracking()
                where(VPro.IdEncabMovBase == idMov)
                select VPro).ToList();
            }
            finally
            {
                if (mev != null)
                    mev.Dispose();
            }
        }

        #region Funciones para Produccion_Agrup1

        /// <summary>
        /// Loads the Produccion_Agrup1 rows whose IdAgrup1 is in ids, so an empty array matches no
        /// rows. Unlike the view getters, these entities are read without AsNoTracking.
        /// </summary>
        public IEnumerable<Produccion_Agrup1> ProduccionAgrup1Get(int[] ids)
        {
            //Recuperamos los datos a partir del array
            MainEntities mev = null;
            try
            {
                mev = new MainEntities();
                return (from ProdAgr1 in mev.Produccion_Agrup1
                where(ids.Contains(ProdAgr1.IdAgrup1))
                select ProdAgr1).ToList();
            }
            finally
            {
                if (mev != null)
                    mev.Dispose();
            }
        }

        /// <summary>
        /// Applies the incoming entity's change state to a new context and saves it. TratamientoOK
        /// becomes true only when SaveChanges writes at least one row, and Codigo is left at 0.
        /// </summary>
        public EntidadBaseUI ProduccionAgrup1SaveChanges(Produccion_Agrup1 ProdAgr1)
        {
            EntidadBaseUI objBaseUI = new EntidadBaseUI();
            objBaseUI.Codigo = 0;
            objBaseUI.TratamientoOK = false;
            MainEntities mev = null;
            try
            {
                mev = new MainEntities();
                mev.ApplyChanges(ProdAgr1);
                // Only the save is guarded. An exception from SaveChanges becomes MensajeError and
                // the method still returns with TratamientoOK false, while an exception from
                // ApplyChanges propagates to the caller after the context is disposed.
                try
                {
                    //Guardar y Recuperando el Id y los datos
                    if (mev.SaveChanges() > 0)
                        objBaseUI.TratamientoOK = true;
                }
                catch (Exception ex)
                {
                    objBaseUI.MensajeError = GetErrorMessage(ex);
                }
            }
            finally
            {
                if (mev != null)
                    mev.Dispose();
            }
            return objBaseUI;
        }

        /// <summary>
        /// Returns true when a Produccion_Agrup1 row with the given id already exists, found by
        /// counting matches.
        /// </summary>
        public bool ProduccionAgrup1Duplicada(int IdAgr1)
        {
            bool ok = false;
            MainEntities contextoEntidad = null;
            try
            {
                contextoEntidad = new MainEntities();
                if ((from Prod1 in contextoEntidad.Produccion_Agrup1
                where(Prod1.IdAgrup1 == IdAgr1)
                select Prod1).Count() > 0) ok = true;
            }
            finally
            {
                if (contextoEntidad != null)
                    contextoEntidad.Dispose();
            }
            return ok;
        }

        public IEnumerable<Produccion_Agrup1> ProduccionAgrup1Find(bool todos, string id, string codigo, string descripcion)
        {
            string filtro = "";
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (!todos && (id.Length > 0 || codigo.Length > 0 || descripcion.Length > 0))
            {
                if (id.Length > 0)
                {
                    // The id clause is written first, so later clauses are appended with AndWhere.
                    // The id is converted with ToInt before binding.
                    filtro += " it.IdAgrup1=@DataBaseIdAgrup1";
                    parameters.Add(new ObjectParameter("DataBaseIdAgrup1", id.ToInt()));
                }
                if (codigo.Length > 0)
                {
                    // codigo is compared with IdAgrup1 cast to text, so codigo "12" finds the row
                    // with id 12.
                    filtro = filtro.AndWhere("CAST(it.IdAgrup1 as System.String)=@DataBaseCodigo");
                    parameters.Add(new ObjectParameter("DataBaseCodigo", codigo));
                }
                if (descripcion.Length > 0)
                {
                    // descripcion is bound unchanged to a like comparison, so any wildcard
                    // characters must come from the caller.
                    filtro = filtro.AndWhere("it.NomAgrup1 like @DataBaseNombre");
                    parameters.Add(new ObjectParameter("DataBaseNombre", descripcion));
                }
            }
            MainEntities mev = null;
            try
            {
                mev = new MainEntities();
                if (todos == true || filtro.Length == 0)
                {
                    return (from ProdAgr1 in mev.Produccion_Agrup1
                    orderby ProdAgr1.NomAgrup1
                    select ProdAgr1).ToList();
                }
                else
                {
                    return this.CreateNoTrackingSet<Produccion_Agrup1>(mev).Where(filtro, parameters.ToArray()).OrderBy(ProdAgr1 => ProdAgr1.NomAgrup1).ToList();
                }
            }
            finally
            {
                if (mev != null)
                    mev.Dispose();
            }
        }

        /// <summary>
        /// Suggests the next IdAgrup1 as the current maximum plus one. DefaultIfEmpty makes an
        /// empty table yield 0, so the first id is 1, while ids 3 and 7 give 8.
        /// </summary>
        public int ProduccionAgrup1Maxima()
        {
            MainEntities mev = null;
            try
            {
                mev = new MainEntities();
                return (from Prod1 in mev.Produccion_Agrup1
                select Prod1.IdAgrup1).DefaultIfEmpty().Max() + 1;
            }
            finally
            {
                if (mev != null)
                    mev.Dispose();
            }
        }

        /// <summary>
        /// Projects every Produccion_Agrup1 row, unordered, to an EntidadBaseUI with the id in
        /// Codigo and the name in Descripcion.
        /// </summary>
        public IEnumerable<EntidadBaseUI> ProduccionAgrupacion1FillsCombos()
        {
            MainEntities mev = null;
            try
            {
                mev = new MainEntities();
                return (from ProdAgr1 in mev.Produccion_Agrup1
                select new EntidadBaseUI
                {
                    Codigo = ProdAgr1.IdAgrup1,
                    Descripcion = ProdAgr1.NomAgrup1
                }).ToList();
            }
            finally
            {
                if (mev != null)
                    mev.Dispose();
            }
        }

        #endregion
        #region Funciones para Produccion_Agrup2

        /// <summary>
        /// Produccion_Agrup2 counterpart of ProduccionAgrup1Get, matching IdAgrup2 against the
        /// array.
        /// </summary>
        public IEnumerable<Produccion_Agrup2> ProduccionAgrup2Get(int[] ids)
        {
            //Recuperamos los datos a partir del array
            MainEntities mev = null;
            try
            {
                mev = new MainEntities();
                return (from ProdAgr2 in mev.Produccion_Agrup2
                where(ids.Contains(ProdAgr2.IdAgrup2))
                select ProdAgr2).ToList();
            }
            finally
            {
                if (mev != null)
                    mev.Dispose();
            }
        }

        /// <summary>
        /// Same save contract as ProduccionAgrup1SaveChanges: TratamientoOK is true only when at
        /// least one row is written, and save exceptions are reported through MensajeError instead
        /// of thrown.
        /// </summary>
        public EntidadBaseUI ProduccionAgrup2SaveChanges(Produccion_Agrup2 ProdAgr2)
        {
            EntidadBaseUI objBaseUI = new EntidadBaseUI();
            objBaseUI.Codigo = 0;
            objBaseUI.TratamientoOK = false;
            MainEntities mev = null;
            try
            {
                mev = new MainEntities();
                mev.ApplyChanges(ProdAgr2);
                try
                {
                    //Guardar y Recuperando el Id y los datos
                    if (mev.SaveChanges() > 0)
                        objBaseUI.TratamientoOK = true;
                }
                catch (Exception ex)
                {
                    objBaseUI.MensajeError = GetErrorMessage(ex);
                }
            }
            finally
            {
                if (mev != null)
                    mev.Dispose();
            }
            return objBaseUI;
        }

        #endregion
    }
}
