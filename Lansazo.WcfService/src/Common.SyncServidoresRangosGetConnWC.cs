/*
 * Builds a text that describes this installation from its licence and its first configured
 * connection string, or returns null when no licence is stored or that connection string is empty.
 * The licence is decrypted with TripleDESDecrypt and read by LicenceInfoGet for its Servidor. Two
 * segments of the lowercased connection string, split on one separator character, are then picked
 * by the IsFirstMarker and IsSecondMarker predicates.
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

        public string SyncServidoresRangosGetConnWC()
        {
            LicenceInfoUI Licence = null;
            String resul = String.Empty;

            string connStr = string.Empty;

            Licencias licencia = this.LicenciaGet();

            if (licencia == null)
                return null;

            string datosLicencia = CryptoManager.Instance.TripleDESDecrypt(licencia.Licencia);

            Licence = this.LicenceInfoGet(datosLicencia);

            connStr = ConfigurationManager.ConnectionStrings[0].ConnectionString;

            if (String.IsNullOrEmpty(connStr))
                return null;

            string equipo = Environment.MachineName;

            resul = resul + (" Servidor IP: " + Licence.Servidor).Trim() + ResourceStrings.GetString(8213);

            string primeraParte = connStr.ToLower().Split(new char[] { (char)Lookup.GetInt(147) }).FirstOrDefault(DelegateCache.Instance.IsFirstMarker);
            // In the first segment a resource text is replaced by the machine name followed by
            // another resource text, and every piece is closed by resource text 8213 before
            // trimming.
            resul = resul + (primeraParte.Replace(ResourceStrings.GetString(64319), equipo + ResourceStrings.GetString(15328)) + ResourceStrings.GetString(8213)).Trim();

            string segundaParte = connStr.ToLower().Split(new char[] { (char)Lookup.GetInt(147) }).FirstOrDefault(DelegateCache.Instance.IsSecondMarker);
            resul = resul + (segundaParte + ResourceStrings.GetString(8213)).Trim();

            // The final Replace strips resource text 64314 from the whole result, including the
            // licence part.
            return resul.Replace(ResourceStrings.GetString(64314), "");
        }
    }
}
