/*
 * Decrypts AES text through MandatoTools, passing GetSecurityCheckSum's value as the first
 * argument. SecurityEncryptAES passes the same value, so text it produced comes back here.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Security.Cryptography;
using Lansazo.General;
using Microsoft.SqlServer.Management.Smo;
using System.Xml.Serialization;
using System.Data.Entity;
using System.Data;
using System.Data.SqlClient;
using System.Data.Entity.Infrastructure;
using Lansazo.Utilidades;
using System.ServiceProcess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public string SecurityDecryptAES(string encryptText)
        {
            string xore = MandatoTools.SecurityDecryptAES(MandatoTools.GetSecurityCheckSum(), encryptText);
            return xore;
        }
    }
}
