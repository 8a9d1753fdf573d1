using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using Lansazo.Utilidades;
using System.Web.Configuration;
using Lansazo.DataAccess;
using System.Net.Mail;
using System.Net;
using System.Diagnostics;
using System.ServiceProcess;
using System.Drawing.Imaging;
using Newtonsoft.Json;
using Encoding = System.Text.Encoding;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Script.Serialization;
using System.Globalization;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Valida (todas) las fechas de vencimiento y la cantidad de documentos. Solo valida un tipo de documento y cada empresa elegible que tenga resolución activa
        /// </summary>
        /// <param name="idsEmp">Lista de empresas elegibles</param>
        /// <param name="tipoDoc">Tipo de documento<para>1: Factura</para><para>2: NC</para><para>3: NOMINA</para><para>4: ND</para></param>
        public string GetAllMsgElectronicBilling(int[] idsEmp, int tipoDoc)
        {
            // Only the message text (Item1) of the resolution check is used.
            string msgPlan = GetMsgElectronicBilling(idsEmp, tipoDoc).Item1;
            string docElectronicoInvMsg = GetMsgElectronicBillingPlans(idsEmp, tipoDoc);
            List<string> msgList = new List<string>();
            msgList.Add("Avisos de documentos electrónicos:");

            if (!string.IsNullOrEmpty(msgPlan))
                msgList.Add(msgPlan);

            if (!string.IsNullOrEmpty(docElectronicoInvMsg))
                msgList.Add(docElectronicoInvMsg);

            string retMsg = string.Empty;

            // The header is always the first entry, so more than one entry means at least one real
            // warning. With no warnings the result is an empty string, not a bare header.
            if (msgList.Count > 1)
                retMsg = string.Join("\n-", msgList.ToArray());

            return retMsg;
        }
    }
}
