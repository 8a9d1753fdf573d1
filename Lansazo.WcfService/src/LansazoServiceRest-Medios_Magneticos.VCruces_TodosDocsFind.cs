/*
 * Runs a search of cruce documents for one client. The text parameters become integers and the
 * separated list of document ids becomes an int array. Common runs the query, and each row comes
 * back as its NoRef copy. Any failure is logged and the answer is null.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel.Web;
using Newtonsoft.Json;
using System.Linq;
using System.Data.Entity;
using System.Data;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
            public IEnumerable<VCruces_TodosDocs_NoRef> VCruces_TodosDocsFind(bool todos, string idCliente, string idDocumento, string excluir, string idEncab, string idCentroC)
            {
            try
            {
                int idClienteInt, excluirInt, idEncabInt, idCentroCInt;
                (idCliente ?? "").EsEntero(out idClienteInt);
                (excluir ?? "").EsEntero(out excluirInt);
                (idEncab ?? "").EsEntero(out idEncabInt);
                (idCentroC ?? "").EsEntero(out idCentroCInt);
                // This array stays empty when idDocumento is empty. Otherwise each piece goes
                // through int.Parse, so a piece that is not a number throws FormatException, and
                // the catch turns that into a null answer.
                int[] idDoc = { };
                if (!idDocumento.IsEmpty())
                    idDoc = idDocumento.Split(SeparadoresPrincipales).Select(int.Parse).ToArray();

                IEnumerable<VCruces_TodosDocs> lista = new Common().VCruces_TodosDocsFind(
                    todos, idClienteInt, idDoc, excluirInt, idEncabInt, idCentroCInt);
                // ToList builds the copies inside the try, so a failing ToNoRef is logged like a
                // query error.
                return lista.Select(p => p.ToNoRef()).ToList();

            }
            catch (Exception ex)
            {
                WriteLog(Settings.Default.MsgErrorContactoProvedor + ex.GetBaseException().Message + MsgErrorBaseDatos + ex.StackTrace);
                return null;
            }
            }
    }
}
