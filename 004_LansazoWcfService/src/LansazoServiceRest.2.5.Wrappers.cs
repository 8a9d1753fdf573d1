namespace Lansazo.WcfService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Lansazo.DataAccess;
    using Lansazo.WcfService;

    public partial class LansazoServiceRest
    {
        /// <summary>
        /// GetAll de SyncTablas.
        /// </summary>
        /// <returns>Regresa todas las SyncTablas.</returns>
        public IEnumerable<SyncTablas_NoRef> SyncTablasGetAll()
        {
            try
            {
                // The mapping is deferred, so an error while enumerating the result is not caught
                // by this block.
                return _selectedDatabase.SyncTablasGetAll()
                    .Select(x => x.ToNoRef());
            }
            catch (Exception ex)
            {
                BusinessExceptions.RegistrarError(ErrorGeneralApp + ". " + ex.ToStringCompleto());
                return null;
            }
        }
        
        /// <summary>
        /// Método de esoficio para integrarlo a la pantalla de la IU de SyncTablas.
        /// </summary>
        public IEnumerable<SyncTablas_NoRef> SyncTablasFind(bool todos, string Id, string Nombre)
        {
            try
            {
                // The filter values are passed on as strings, including Id.
                var SyncTablass = _selectedDatabase.SyncTablasFind(todos,Id,Nombre);
                // ToList makes the mapping run inside the try block.
                return SyncTablass.Select(x => x.ToNoRef()).ToList();
            }
            catch (Exception ex)
            {
                BusinessExceptions.RegistrarError(ErrorGeneralApp + ". " + ex.ToStringCompleto());
                return null;
            }
        }

        /// <summary>
        /// Método que indica si un SyncTablas ya existe.
        /// </summary>
        public bool SyncTablaDuplicado(int IdTab)
        {
            try
            {
                return _selectedDatabase.SyncTablaDuplicado(IdTab);
            }
            catch (Exception ex)
            {
                // An error reports false, the same answer as "no duplicate found".
                BusinessExceptions.RegistrarError(ErrorGeneralApp + ". " + ex.ToStringCompleto());
                return false;
            }
        }
        
        /// <summary>
        /// Método que obtiene el código máximo.
        /// </summary>
        public int SyncTablaMaximo()
        {
            try
            {
                return _selectedDatabase.SyncTablaMaximo();
            }
            catch (Exception ex)
            {
                // An error returns 0, which a caller computing the next code would treat as an
                // empty table.
                BusinessExceptions.RegistrarError(ErrorGeneralApp + ". " + ex.ToStringCompleto());
                return 0;
            }
        }
        
        /// <summary>
        /// Método para obtener los combos de la entidad SyncTablas.
        /// </summary>
        public IEnumerable<EntidadBaseUI> SyncTablasFillsCombos(bool esRango)
        {
            try
            {
                // esRango is passed straight to the business layer, which decides which combo
                // lists are built.
                return _selectedDatabase.SyncTablasFillsCombos(esRango);
            }
            catch (Exception ex)
            {
                BusinessExceptions.RegistrarError(ErrorGeneralApp + ". " + ex.ToStringCompleto());
                return null;
            }
        }
    }
}
