using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Common members that LansazoServiceRest.Conciliacion.EncabezadosMovimientos.cs calls and no file holds, in the form of their neighbours
    // (Common.Impuestos.ValorImpto.cs: ImptosRenglonesSaveChanges, ImpuestosVersionesSaveChanges; ConciliacionEncSaveChanges).
    public partial class Common
    {
        // The new row that the wrapper fills from the client's copy and marks before saving.
        public Impuestos_Versiones CreateImpuestosVersionesInstance() => new Impuestos_Versiones();
        public ConciliacionBanc_Encabezados ConciliacionEncCreateInstance() => new ConciliacionBanc_Encabezados();
        public ConciliacionBanc_MovExtracto ConciliacionMovCreateInstance() => new ConciliacionBanc_MovExtracto();

        /// <summary>
        /// Deletes a tax line sent as the client's copy: the row is built from it, the caller's action runs on it,
        /// it is marked deleted and saved as ImptosRenglonesSaveChanges saves.
        /// </summary>
        public EntidadBaseUI Impuesto_RenglonSaveChanges_DELETE(Impuestos_Renglones_NoRef impto, Action<Impuestos_Renglones> accion)
        {
            Impuestos_Renglones renglon = NoRefCopy.CopyProperties(impto, new Impuestos_Renglones());
            accion(renglon);
            renglon.MarkAsDeleted();
            return ImptosRenglonesSaveChanges(renglon);
        }
    }
}
