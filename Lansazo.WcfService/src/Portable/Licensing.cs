using System;
using Lansazo.WcfService;

namespace Portable
{
    // LansazoServiceRest.GetDatosFacturacionElectronica.cs: GetDB(Portable.Licensing.SecurityCode), the back end opened
    // with the licence's security code: whether this installation's licence activation is approved by the licence
    // server (Common.LicenceVerifyLock, on the activation the database keeps). With no licence it is not.
    public static class Licensing
    {
        public static bool SecurityCode => new Common().LicenceVerifyLock(new Version(new Common().GetVersionWCF()));
    }
}
