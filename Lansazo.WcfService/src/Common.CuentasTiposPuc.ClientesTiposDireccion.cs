using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Data;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.IO.Compression;
using System.Drawing.Imaging;
using System.Web;
using System.Data.Entity;
using System.Data.Entity.Validation;
using Lansazo.General;
using Lansazo.DataAccess;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Collections;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Clase que contiene los llamados a los métodos comunes
    /// a toda la aplicación.
    /// </summary>
    public partial class Common
    {
        #region Cuentas_TiposPuc
        /// <summary>
        /// Trae una lista de Pucs que cumplen con un determinado arreglo de ids
        /// </summary>
        /// <param name="ids">Arreglo de ids que se desean traer</param>
        /// <returns>Lista de Cuentas_TipoPuc</returns>
        public IEnumerable<Cuentas_TiposPuc> CuentasTiposPucGet(int[] ids)
        {
            using (MainEntities db = new MainEntities())
            {
                // A null ids array fails at Contains; an empty array gives an empty list.
                return db.Cuentas_TiposPuc.Where(t => ids.Contains(t.IdTipoPuc)).ToList();
            }
        }
        /// <summary>
        /// Guarda los cambios en la base de datos
        /// </summary>
        /// <param name="tipoPuc">Cuentas_TipoPuc con los cambios</param>
        /// <returns>EntidadBaseUI con el resultado del guardado.</returns>
        public EntidadBaseUI CuentasTiposPucSaveChanges(Cuentas_TiposPuc tipoPuc)
        {
            var result = new EntidadBaseUI { Operacion = 0, HayDatos = false };
            using (MainEntities db = new MainEntities())
            {
                // ApplyChanges attaches the object with the states it carries from the client, so
                // adds, edits and deletes all go through this one call.
                db.ApplyChanges(tipoPuc);
                try
                {
                    // Zero affected rows leaves HayDatos false with no Mensaje, which the caller
                    // cannot tell apart from a failure except by the message.
                    if (db.SaveChanges() > 0)
                        result.HayDatos = true;
                }
                catch (Exception ex)
                {
                    // Errors are returned in Mensaje, not thrown, so the client always gets a
                    // result object.
                    result.Mensaje = this.ErrorEnExcepcion(ex);
                }
            }
            return result;
        }
        /// <summary>
        /// Trae una lista de pucs que cumplan con los criterios de busqueda requeridos
        /// </summary>
        /// <param name="todos">Define si trae todos o activo solamente</param>
        /// <param name="codigo">Filtro para buscar por codigo, no es obligaroio.</param>
        /// <param name="descripcion">Filtro para buscar por descripcion, no es obligatorio.</param>
        /// <returns>Lista de Cuentas_TipoPuc </returns>
        public IEnumerable<Cuentas_TiposPuc> CuentasTiposPucFind(bool todos, string codigo, string descripcion)
        {
            //Filtro de SQL y sus parametros
            var filtro = string.Empty;
            var parameters = new List<ObjectParameter>();
            parameters.Add(new ObjectParameter("VigenciaFinal", System.TimeZoneInfo.ConvertTimeBySystemTimeZoneId(DateTime.Now, "SA Pacific Standard Time").Date));
            parameters.Add(new ObjectParameter("VigenciaIni", System.TimeZoneInfo.ConvertTimeBySystemTimeZoneId(DateTime.Now, "SA Pacific Standard Time").Date));
            if (!todos)
            {
                // Active-only means today lies inside the validity range; both parameters hold the
                // same date, taken in the fixed "SA Pacific Standard Time" zone rather than the
                // server's own zone.
                filtro += " @VigenciaIni >= VigenciaIni";
                filtro += " and @VigenciaFinal <= VigenciaFinal";
            }
            if (codigo.Length > 0)
            {
                // Each condition is joined with "and" only when one already exists, so the filter
                // never starts with a dangling "and".
                filtro += filtro.Length > 0 ? " and " : "";
                // Int32.Parse throws a FormatException on non-numeric text and an
                // OverflowException beyond int range; this method does not catch either, so a bad
                // codigo fails the whole call.
                int codigoInt = Int32.Parse(codigo);
                // The code is matched as a number, so leading zeros are lost: "05" and "5" both
                // become 5 and take this branch.
                if (codigoInt < 100)
                {
                    //Tiene el primer digitos de la izquierda es cero por lo tanto busca solo el codigo
                    //sin unidades,decena o centenas
                    filtro += "IdTipoPuc = @IdTipoPuc";
                    parameters.Add(new ObjectParameter("IdTipoPuc", codigoInt));
                }
                else if (codigoInt < 1000)
                {
                    //Busca solo Cuentas de Mayor
                    filtro += "IdTipoPuc%100 = 0 and IdTipoPuc = @IdTipoPuc";
                    parameters.Add(new ObjectParameter("IdTipoPuc", codigoInt));
                }
                else if (codigoInt < 10000)
                {
                    //Busca solo Cuentas de Mayor
                    filtro += "IdTipoPuc%100 = 0 and IdTipoPuc = @IdTipoPuc";
                    parameters.Add(new ObjectParameter("IdTipoPuc", codigoInt));
                }
                else //Busca el codigo completo
                {
                    filtro += "IdTipoPuc = @IdTipoPuc";
                    parameters.Add(new ObjectParameter("IdTipoPuc", codigoInt));
                }
                
            }
            if (descripcion.Length > 0)
            {
                filtro +=  filtro.Length > 0 ? " and " : "";
                // The text goes in through a parameter rather than being pasted into the string;
                // only the '%' wildcards are part of the fixed filter.
                filtro += "Descripcion like '%'+@Descripcion+'%'";
                parameters.Add(new ObjectParameter("Descripcion", descripcion));
            }

            using (Lansazo.DataAccess.MainEntities bd = new Lansazo.DataAccess.MainEntities())
            {
                // With no conditions the filtered set would get an empty Where clause, so the
                // simple query is used instead.
                if (todos && filtro.Length == 0)
                {
                    //Query Simple
                    return bd.Cuentas_TiposPuc.OrderBy(q => q.IdTipoPuc).ToList();
                }
                else
                {
                    //Query Pasando filtro mediante SQL
                    var query = this.CreateNoTrackingSet<Cuentas_TiposPuc>(bd).Where(filtro, parameters.ToArray());
                    // OverwriteChanges makes rows read by this query replace any values already
                    // cached in the context.
                    query.MergeOption = MergeOption.OverwriteChanges;
                    return query.OrderBy(q => q.IdTipoPuc).ToList();
                }
            }
        }
        #endregion
        #region Clientes_TiposDireccion
        /// <summary>
        /// Trae una lista de TipoDireccion que cumplen con un determinado arreglo de ids
        /// </summary>
        public IEnumerable<Clientes_TiposDireccion> ClientesTiposDireccionesGet(int[] ids)
        {
            using (MainEntities db = new MainEntities())
            {
                return db.Clientes_TiposDireccion.Where(t => ids.Contains(t.IdTipoDir)).ToList();
            }
        }
        /// <summary>
        /// Valida si un tipo de dirección es valido para guardar a la base de datos
        /// </summary>
        /// <param name="tipoDireccion"> Cliente_TipoDireccion desde el cliente</param>
        /// <returns>ModificacionUI_V2 si es valido y sus excepciones en caso que no lo sea</returns>
        private ModificacionUI_V2 ValidateTipoDireccion(Clientes_TiposDireccion tipoDireccion)
        {
            var result = new ModificacionUI_V2 { Operacion = 0, Mensaje = "" };
            //Los registros eliminados no se validan
            if (tipoDireccion.ChangeTracker.State == EntityStateLocal.Deleted)
                return result;
            //IdTipoDir
            if (tipoDireccion.IdTipoDir == 0)
            {
                // Codes 102 to 106 tell the client which check failed; 0 always means success.
                result.Operacion = 102;
                result.Mensaje = "El campo Id Tipo Dirección no tiene un valor.\n";
                return result;
            }
            //Descripcion
            if (string.IsNullOrEmpty(tipoDireccion.Descrip))
            {
                result.Operacion = 103;
                result.Mensaje = "El campo Descripción no tiene un valor";
                return result;
            }
            //Duplicado solo para los registros nuevos
            if (tipoDireccion.ChangeTracker.State == EntityStateLocal.Added)
            {
                // This check and the later insert run in separate contexts, so two saves at the
                // same moment can both pass it.
                if (this.ClientesTiposDireccionesDuplicada(tipoDireccion.IdTipoDir))
                {
                    result.Operacion = 104;
                    result.Mensaje = "El Id Tipo Dirección es Duplicado.\n";
                    return result;
                }
            }
            return result;
        }
        /// <summary>
        /// Guarda los cambios en la base de datos
        /// </summary>
        /// <param name="tipoDireccion">Cliente_TipoDireccion con los cambios</param>
        /// <returns>ModificacionUI_V2 con el resultado del guardado.</returns>
        public ModificacionUI_V2 ClientesTiposDireccionesSaveChanges(Clientes_TiposDireccion tipoDireccion)
        {
            ModificacionUI_V2 result;
            try
            {
                result = new ModificacionUI_V2 { Operacion = 0, Mensaje = ""};
                //Validar el tipoDireccion
                if (IsTesting)
                {
                    result = this.ValidateTipoDireccion(tipoDireccion);
                }

                if (result.Operacion == 0) //Pasó la validacion
                {
                    using (MainEntities db = new MainEntities())
                    {
                        db.ApplyChanges(tipoDireccion);
                        // No row changed is reported as code 105 rather than as success.
                        if (db.SaveChanges() <= 0)
                            result = new ModificacionUI_V2(105, MensajesUsuarioPortal.DatosNoModificados);
                    }
                }
            }
            catch(Exception ex)
            {
                Trace.TraceError("Error en ClientesTiposDireccionesSaveChanges. " + ex.GetBaseException().Message + ".Stack=" + ex.StackTrace);
                string errorMsg = this.ErrorEnExcepcion(ex);
                // If no readable message can be built, the stack trace is sent to the client as
                // the message.
                result = new ModificacionUI_V2(106, string.IsNullOrWhiteSpace(errorMsg) ? ex.StackTrace : errorMsg);
            }
            return result;
        }
        /// <summary>
        /// Trae el Id Tipo Direccion máximo que se ha usado de tipo direccion
        /// </summary>
        public int ClientesTiposDireccionesMaxima()
        {
            using (MainEntities db = new MainEntities())
            {
                // DefaultIfEmpty(0) keeps Max from failing on an empty table, so the first id
                // offered is 1; with ids 1, 2 and 7 it returns 8, not the first gap.
                return db.Clientes_TiposDireccion.Select(h => h.IdTipoDir).DefaultIfEmpty(0).Max() + 1;
            }
        }
        /// <summary>
        /// Indica si existe un IdTipoDir
        /// </summary>
        /// <param name="IdTipDir">int a validar</param>
        /// <returns>Sí ó No </returns>
        public bool ClientesTiposDireccionesDuplicada(int IdTipDir)
        {
            bool result = false;
            using (MainEntities db = new MainEntities())
            {
                // Count() > 0 counts every matching row, while one row is enough to report a
                // duplicate.
                if (db.Clientes_TiposDireccion.Where(p => p.IdTipoDir == IdTipDir).Count() > 0)
                    result = true;
            }
            return result;
        }
        #endregion
    }
}
