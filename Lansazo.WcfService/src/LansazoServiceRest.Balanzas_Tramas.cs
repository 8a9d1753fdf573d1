using System;
using Lansazo.DataAccess;

/// <summary>
/// Lansazo.WcfService.LansazoServiceRest class contains WCF methods to save, update, and delete data in SQL Server or another database.
/// This Rest/Service method inserts data into a <see cref="DataAccess.Inventarios_Balanzas_Tramas"/> table.
/// </summary>
namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        #region BalanzasTramasSaveChanges

        /// <summary>
        /// Shared body of the three weighing-frame endpoints. A fresh context and a new entity are
        /// made on every call, the request data is copied into that entity, then the passed create,
        /// update or delete operation runs on it. The result is whatever ConsecutivoBtramaADMIN
        /// returns for that entity, or 0 when any step throws.
        /// </summary>
        private int SaveBalanzasTramas(Inventarios_Balanzas_Tramas_NoRef BalTra, Action<Inventarios_Balanzas_Tramas> opeEnSavChage)
        {
            // Starts at -1, but every path overwrites it: the try sets it from
            // ConsecutivoBtramaADMIN and the catch sets it to 0.
            var resp = -1;
            try
            {
                var DM = APIUtilidades.ObtnerContextoAdmin();

                // The entity comes from Create() on the context's set, so the operation below gets
                // an object built by this same context instead of the incoming request type.
                var BalTraPrinc = DM.Inventarios_Balanzas_Tramas.Create();

                // The fill must come before the operation, since the operation only sees the
                // values copied here.
                BalTra.PReLlenado(BalTraPrinc);

                opeEnSavChage(BalTraPrinc); //<- Ejecución de método externo (Fntr_B_TramasSaveChanges)

                // This reads from the same context DM that the operation worked on, so it must run
                // after the operation has finished.
                resp = BalTraPrinc.ConsecutivoBtramaADMIN(DM);
            }
            catch (Exception ex)
            {
                Log.Error("LansazoServicesRest BalanzasTramasSaveChanges: " + ex.Message
                                                        + "\nStackTrace: " + ex.StackTrace);

                // A failure returns 0 and not -1, and callers treat 0 as failure.
                resp = 0; /* <- no se puede devolver un numero negativo, por la lógica del código en PHP no permite que un resultado sea negativo*/
            }
            return resp;
        }

        /// <summary>
        /// WCF service Rest method saves a <see cref="Inventarios_Balanzas_Tramas_NoRef"/> object in <see cref="Inventarios_Balanzas_Tramas"/> table 
        /// in SQL Server or another database by exec <see cref="HelperSingletonLansazo.Fntr_B_TramasSaveChangesCreate(Inventarios_Balanzas_Tramas)"/> method.
        /// </summary>
        /// <param name="BalTra">New record of <see cref="Inventarios_Balanzas_Tramas_NoRef"/> type to be created.</param>
        public int BalanzasTramasSaveChanges_CREATE(Inventarios_Balanzas_Tramas_NoRef BalTra)
        {
            // SaveBalanzasTramas already catches and logs its own errors, so this catch only sees
            // exceptions thrown outside it.
            try
            {
                return SaveBalanzasTramas(BalTra, HelperSingletonLansazo.Fntr_B_TramasSaveChangesCreate);
            }
            catch (Exception ex)
            {
                Log.Error("LansazoServicesRest BalanzasTramasSaveChanges_CREATE: " + ex.Message
                                                        + "\nStackTrace: " + ex.StackTrace);
            }
            // Reached only when an exception escaped. It keeps the same 0 failure value as the
            // helper.
            return 0;
        }

        /// <summary>
        /// WCF service Rest method updates a <see cref="Inventarios_Balanzas_Tramas_NoRef"/> object in <see cref="Inventarios_Balanzas_Tramas"/> table in <b>Inventarios_Balanzas_Tramas</b> table
        /// in SQL Server or another database by exec <see cref="HelperSingletonLansazo.Fntr_B_TramasSaveChangesUpdate(Inventarios_Balanzas_Tramas)"/> method.
        /// </summary>
        /// <param name="BalTra">The <see cref="Inventarios_Balanzas_Tramas_NoRef"/> object to be update in the <see cref="Inventarios_Balanzas_Tramas"/> table.</param>
        public int BalanzasTramasSaveChanges_UPDATE(Inventarios_Balanzas_Tramas_NoRef BalTra)
        {
            try
            {
                return SaveBalanzasTramas(BalTra, HelperSingletonLansazo.Fntr_B_TramasSaveChangesUpdate);
            }
            catch (Exception ex)
            {
                Log.Error("LansazoServicesRest BalanzasTramasSaveChanges_UPDATE: " + ex.Message
                                                        + "\nStackTrace: " + ex.StackTrace);
            }
            return 0;
        }

        /// <summary>
        /// WCF service Rest method deletes a <see cref="Inventarios_Balanzas_Tramas_NoRef"/> object in <see cref="Inventarios_Balanzas_Tramas"/> table in <b>Inventarios_Balanzas_Tramas</b> table
        /// in SQL Server or another database by exec <see cref="HelperSingletonLansazo.Fntr_B_TramasSaveChangesDelete(Inventarios_Balanzas_Tramas)"/> method.
        /// </summary>
        /// <param name="BalTra">The <see cref="Inventarios_Balanzas_Tramas_NoRef"/> object to be deleted from the <see cref="Inventarios_Balanzas_Tramas"/> table.</param>
        public int BalanzasTramasSaveChanges_DELETE(Inventarios_Balanzas_Tramas_NoRef BalTra)
        {
            try
            {
                return SaveBalanzasTramas(BalTra, HelperSingletonLansazo.Fntr_B_TramasSaveChangesDelete);
            }
            catch (Exception ex)
            {
                Log.Error("LansazoServicesRest BalanzasTramasSaveChanges_DELETE: " + ex.Message
                                                        + "\nStackTrace: " + ex.StackTrace);
            }
            return 0;
        }

        #endregion

    }
}
