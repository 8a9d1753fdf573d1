using System;
using System.Data.Entity.Core;
using Lansazo.WcfService;
using Xunit;

namespace Lansazo.Tests
{
    public class CommonSearchesTests
    {
        // No database runs here: a search whose filter and parameters are built right gets as far as opening the
        // connection and fails there; a bad parameter name or a parse of plain text fails before that.
        static void FailsOnlyAtTheDatabase(Action search)
        {
            var error = Record.Exception(search);
            Assert.True(error is EntityException || error is System.Data.SqlClient.SqlException, error?.ToString());
        }

        [Fact]
        public void PrinterCodesAreSearchedByDriverOrPrinterName()
        {
            FailsOnlyAtTheDatabase(() => new Common().CodigosImpresorasFind(false, "Generic Text", ""));
            FailsOnlyAtTheDatabase(() => new Common().CodigosImpresorasFind(false, "", "EPSON TM-T20"));
        }

        [Fact]
        public void StatesAreSearchedByCodeOrName()
        {
            FailsOnlyAtTheDatabase(() => new Common().EstadosFind(false, "1", ""));
            FailsOnlyAtTheDatabase(() => new Common().EstadosFind(false, "", "Abierto"));
        }

        [Fact]
        public void KeysAreSearchedByDocumentAndCompany()
        {
            FailsOnlyAtTheDatabase(() => new Common().EncabezadosLLavesFind(false, "5", "1"));
        }

        [Fact]
        public void OperationTypesAreSearchedByName()
        {
            FailsOnlyAtTheDatabase(() => new Common().TipoOperacionFactElectronicaFind(false, "", "", "Estándar", false));
        }

        [Fact]
        public void AccountingLinesAreSearchedByCostCentreNameOrAmountRange()
        {
            FailsOnlyAtTheDatabase(() => new Common().VEncabezadosContFind(false, "", "", "Ventas", "", false, 0, 0, default, default));
            FailsOnlyAtTheDatabase(() => new Common().VEncabezadosContFind(false, "", "", "", "", false, 100, 500, default, default));
        }
    }
}
