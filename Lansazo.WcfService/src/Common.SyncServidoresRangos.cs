/*
 * Stores and queries SyncServidoresRangos rows through a MainEntities context. Each method creates
 * its own context and disposes it in a finally block, so calls share no state. The save method
 * applies the passed entity's changes and reports the outcome through EntidadBaseUI.HayError. The
 * other three methods are read-only lookups: the next id, whether an id exists, and whether
 * another row already uses a server/table pair.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Text;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public DataAccess.EntidadBaseUI SyncServidoresRangosSaveChanges(DataAccess.SyncServidoresRangos ServidoresRangos)
        {
            // base result, need to initialize the error flag
            var result = new DataAccess.EntidadBaseUI();
            result.ID = 0;
            // HayError starts true, so any path that doesn't reach a positive SaveChanges count
            // reports failure, including zero rows affected.
            result.HayError = true;

            MainEntities db = new MainEntities();

            try
            {
                // An id of 0 marks a new row, so only new rows get a registration timestamp here.
                if (ServidoresRangos.IdServidoresRangos == 0)
                {
                    ServidoresRangos.FechaRegistro = this.DateTimeNow();
                }

                db.ApplyChanges(ServidoresRangos);
                try
                {
                    // all done OK, update the result object to show OK
                    if (db.SaveChanges() > 0)
                        result.HayError = false;
                }
                catch (Exception ex)
                {
                    // Only errors from SaveChanges are caught; an exception from ApplyChanges
                    // reaches the caller after the context is disposed.
                    result.ErrorMessage = ExceptionManager.HandleExpception(this, ex);
                }
            }
            finally
            {
                // important to destroy it!
                if (db != null)
                    db.Dispose();
            }
            return result;
        }

        //SE NECESITA PARA DESPUES CALCULAR EL PROXIMO ID
        public int SyncServidoresRangosMaximo()
        {
            MainEntities db = new MainEntities();
            try
            {
                // DefaultIfEmpty(0) makes an empty table yield 1 instead of throwing; with ids 3
                // and 7 the result is 8.
                return (db.SyncServidoresRangos.Select(Table => Table.IdServidoresRangos).DefaultIfEmpty(0).Max()) + 1;
            }
            finally
            {
                // important to destroy it!
                if (db != null)
                    db.Dispose();
            }
        }

        public bool SyncServidoresRangosDuplicado(int IdServRang)
        {
            bool consulta = false;
            MainEntities db = new MainEntities();
            try
            {
                if (db.SyncServidoresRangos.Where(Table => Table.IdServidoresRangos == IdServRang).Count() > 0)
                {
                    consulta = true;
                }
            }
            finally
            {
                // important to destroy it!
                if (db != null)
                    db.Dispose();
            }
            return consulta;
        }

        public bool SyncServidoresRangosActivo(int IdServ, int IdTabla, int idRango)
        {
            bool consulta = false;
            MainEntities db = new MainEntities();
            try
            {
                // The row with id idRango is excluded, so a row being edited isn't counted against
                // itself; true means another row has the same IdServidor and IdTabla.
                if (db.SyncServidoresRangos.Where(Table => Table.IdServidor == IdServ && Table.IdTabla == IdTabla && !Table.IdServidoresRangos.Equals(idRango)).Count() > 0)
                {
                    consulta = true;
                }
            }
            finally
            {
                // important to destroy it!
                if (db != null)
                    db.Dispose();
            }
            return consulta;
        }
    }
}
