/*
 * Loads two lookup tables through the MainEntities data context and maps each row to a CombosUI4
 * item for the caller. Each method opens and disposes its own context, so the calls share no state
 * and need no order.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.ServiceModel;
using System.ServiceProcess;
using System.Web.Security;
using Lansazo.DataAccess;
using Lansazo.General;
using Newtonsoft.Json;
using System.Net.Mail;
using System.Collections;
using System.Drawing.Text;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using System.Data.Entity.Core.Objects;
using System.Data.Entity;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public List<CombosUI4> MediosPagoFactElectronicaFillCombos()
        {
            using (MainEntities me = new MainEntities())
            {
                // ToList runs the query while the context is still open. A deferred query returned
                // past the using block would fail once the context is disposed.
                List<CombosUI4> list = me.FacturacionElectronica_MediosPagoContado.Select(c => new CombosUI4() { IdTipo = c.IdMedPago, Codigo = c.CodMedPago, Descripcion = c.NomMedPago }).ToList();

                return list;
            }
        }

        public List<CombosUI4> DescripcionDIANFillCombos()
        {
            using (MainEntities me = new MainEntities())
            {
                // Descripcion places this.pnk between the UNSPSC code and name. IdCodigo carries
                // CodEstandar alongside the UNSPSC id and code.
                List<CombosUI4> list = me.FacturacionElectronica_ClasificacionUNSPSC.Select(c => new CombosUI4() { IdTipo = c.IdUNSPSC, IdCodigo = c.CodEstandar, Codigo = c.CodUNSPSC, Descripcion = c.CodUNSPSC + this.pnk + c.NomUNSPSC }).ToList();

                return list;
            }
        }


    }
}
