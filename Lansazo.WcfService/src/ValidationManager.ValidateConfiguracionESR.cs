/*
 * Runs two async configuration checks for the partial ValidationManager. Each returns an
 * ErrorMessage: at the first failed check, ServiceError is true and Message is built from resource
 * strings, document fields and codes; when every check passes, ServiceError is false and Message
 * is empty. ExecuteValidation loads data through a ValidationContext and then tests the
 * retention-tax and IVA-tax lists in a fixed order. ValidateConfiguracionESR loads fiscal
 * responsibilities into the shared ResponsabilidadesFiscales member before testing them.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class ValidationManager
    {
        /// <summary>
        /// Passes only if the retention list holds exactly one entry that the context's first-tax
        /// predicate accepts and the IVA list holds exactly one entry that the second-tax predicate
        /// accepts.
        /// </summary>
        public async Task<ErrorMessage> ExecuteValidation()
        {
            bool isValid = false;
            string message = string.Empty;

            ValidationContext context = new ValidationContext();
            context.Connection = ConnectionFactory.Create(false);

            // The blocking context call runs on a thread-pool thread through Task.Run. The loaded
            // values are put on the context before the fiscal codes are loaded.
            var values = await Task.Run(new Func<string[]>(context.LoadValues));
            context.Values = values;

            var codes = await Task.Run(new Func<string[]>(context.LoadFiscalCodes));
            // A string[] binds directly as the params object array, so each code fills its own
            // placeholder in the format resource. The suffix resource is then appended.
            string fiscalCode = string.Format(ResourceStrings.GetString(21807), codes) + ResourceStrings.GetString(61787);

            var listTribCtasRetenciones = await GetTributosRetencionAsync();

            // More than one retention entry fails here. An empty list passes this test but fails
            // the next one, because filtering zero entries yields zero matches.
            if (listTribCtasRetenciones.Count() > 1)
            {
                message = ResourceStrings.GetString(61759) + Comprobante.CompanyCode +
                          ResourceStrings.GetString(61637) + Comprobante.IdPais +
                          ResourceStrings.GetString(61645) + fiscalCode;
                isValid = true;

                ErrorMessage retError1 = new ErrorMessage();
                retError1.ServiceError = isValid; retError1.Message = isValid ? message : "";

                return retError1;
            }
            else if (listTribCtasRetenciones.Where(context.MatchesFirstTax).Count() == 0)
            {
                message = ResourceStrings.GetString(61759) + Comprobante.CompanyCode +
                          ResourceStrings.GetString(61637) + Comprobante.IdPais +
                          ResourceStrings.GetString(61577) + fiscalCode;
                isValid = true;

                ErrorMessage retError1 = new ErrorMessage();
                retError1.ServiceError = isValid; retError1.Message = isValid ? message : "";

                return retError1;
            }

            // The IVA list is tested for zero before more than one, so each case gets its own
            // message resource. Only a list with exactly one entry reaches the match test.
            var listTribIvas = await GetTributosIvaAsync();

            if (listTribIvas.Count() == 0)
            {
                message = ResourceStrings.GetString(61759) + Comprobante.GLAccountingNumber +
                          ResourceStrings.GetString(27830) + Comprobante.DocumentNumber +
                          ResourceStrings.GetString(61637) + Comprobante.RefDocumentNumber +
                          ResourceStrings.GetString(42565) + fiscalCode;
                isValid = true;

                ErrorMessage retError1 = new ErrorMessage();
                retError1.ServiceError = isValid; retError1.Message = isValid ? message : "";

                return retError1;
            }

            if (listTribIvas.Count() > 1)
            {
                message = ResourceStrings.GetString(61759) + Comprobante.GLAccountingNumber +
                          ResourceStrings.GetString(27830) + Comprobante.DocumentNumber +
                          ResourceStrings.GetString(61637) + Comprobante.RefDocumentNumber +
                          ResourceStrings.GetString(61509) + fiscalCode;
                isValid = true;

                ErrorMessage retError1 = new ErrorMessage();
                retError1.ServiceError = isValid; retError1.Message = isValid ? message : "";

                return retError1;
            }

            // This point is reached only with a single IVA entry, so the check passes only if that
            // one entry satisfies the context's second-tax predicate.
            if (listTribIvas.Where(context.MatchesSecondTax).Count() == 0)
            {
                message = ResourceStrings.GetString(61759) + Comprobante.GLAccountingNumber +
                          ResourceStrings.GetString(27830) + Comprobante.DocumentNumber +
                          ResourceStrings.GetString(61637) + Comprobante.RefDocumentNumber +
                          ResourceStrings.GetString(61577) + fiscalCode;
                isValid = true;

                ErrorMessage retError1 = new ErrorMessage();
                retError1.ServiceError = isValid; retError1.Message = isValid ? message : "";

                return retError1;
            }

            // Reached only after every check passes: isValid is still false, so ServiceError is
            // false and Message is empty.
            ErrorMessage respuesta = new ErrorMessage();
            respuesta.ServiceError = isValid; respuesta.Message = isValid ? message : "";

            return respuesta;
        }

        /// <summary>
        /// Fails when no fiscal responsibilities are returned, or when any returned entry is
        /// accepted by the cached fiscal-responsible predicate.
        /// </summary>
        private async Task<ErrorMessage> ValidateConfiguracionESR()
        {
            bool isValid = false;
            string message = string.Empty;

            ConnectionFactory.Create(false);

            // The list is stored on the shared member, so other members of the partial class see
            // the list loaded here.
            ResponsabilidadesFiscales = await GetResponsabilidadesFiscalesAsync();

            // An empty result is reported on its own, with no codes appended.
            if (ResponsabilidadesFiscales.Count() == 0)
            {
                message = ResourceStrings.GetString(61759) + Comprobante.GLAccountingNumber +
                          ResourceStrings.GetString(27830) + Comprobante.DocumentNumber +
                          ResourceStrings.GetString(61637) + Comprobante.RefDocumentNumber +
                          ResourceStrings.GetString(42623);
                isValid = true;

                ErrorMessage retError1 = new ErrorMessage();
                retError1.ServiceError = isValid; retError1.Message = isValid ? message : "";

                return retError1;
            }

            var listESRResponsabFiscal = ResponsabilidadesFiscales.Where(
                new Func<VResponsabFiscalFactElectronica, bool>(DelegateCache.Instance.IsFiscalResponsible));

            if (listESRResponsabFiscal.Count() > 0)
            {
                // The codes of every matched entry are joined with the separator resource. For
                // example, two matches give their two codes with the separator between them.
                string codigos = string.Join(ResourceStrings.GetString(28687), listESRResponsabFiscal.Select(
                    new Func<VResponsabFiscalFactElectronica, string>(DelegateCache.Instance.GetFiscalResponsibilityCode)));

                message = ResourceStrings.GetString(61759) + Comprobante.GLAccountingNumber +
                          ResourceStrings.GetString(27830) + Comprobante.DocumentNumber +
                          ResourceStrings.GetString(61637) + Comprobante.RefDocumentNumber +
                          ResourceStrings.GetString(42528) + codigos;
                isValid = true;

                ErrorMessage retError1 = new ErrorMessage();
                retError1.ServiceError = isValid; retError1.Message = isValid ? message : "";

                return retError1;
            }

            // Reached only when the list is non-empty and no entry matched, giving ServiceError
            // false and an empty message.
            ErrorMessage respuesta = new ErrorMessage();
            respuesta.ServiceError = isValid; respuesta.Message = isValid ? message : "";

            return respuesta;
        }
    }
}
