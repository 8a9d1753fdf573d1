// Stand-in for the e-invoicing provider's accounts: who may ask (the bearer token a company is given, or the provider
// user of its "InfoPlanes" service), which plans each account holds, how many documents it has issued, the documents it
// keeps (whose e-mail it can send again) and when its signing certificate expires. Read from a JSON file given to the
// stand-in at start.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Web.Script.Serialization;

namespace ProveedorFacturacionElectronica
{
    public class Plan
    {
        public int id { get; set; }
        public string name { get; set; }
        public int qty_docs_invoice { get; set; }
        public int qty_docs_payroll { get; set; }
        public int qty_docs_radian { get; set; }
        public int qty_docs_ds { get; set; }
        // Months the plan runs from its start.
        public int period { get; set; }
        public int state { get; set; }
        public string observations { get; set; }
        public string created_at { get; set; }
        public string updated_at { get; set; }
        // yyyy-MM-dd
        public string start_plan_date { get; set; }
    }

    // A document the provider issued for an account: its prefix and number, the addresses its e-mail went to, and the
    // copies sent again since.
    public class Documento
    {
        public string prefijo { get; set; }
        public string numero { get; set; }
        public List<string> emails { get; set; } = new List<string>();
        public List<string> reenvios { get; set; } = new List<string>();
        // What a document sent to the provider (POST /documentos/enviar) carries besides: its kind (invoice, payroll,
        // radian, ds), the CUFE the provider gave it, its state, when it was received and the fields it was sent with.
        public string tipo { get; set; }
        public string cufe { get; set; }
        public string estado { get; set; }
        public string fecha { get; set; }
        public Dictionary<string, object> contenido { get; set; }
    }

    public class Cuenta
    {
        public string token { get; set; }
        public string usuario { get; set; }
        // The company's tax identification (NIT), which a token check may name.
        public string identificacion { get; set; }
        public List<Plan> planes { get; set; } = new List<Plan>();
        // Documents issued so far, by kind.
        public int emitidos_invoice { get; set; }
        public int emitidos_payroll { get; set; }
        public int emitidos_radian { get; set; }
        public int emitidos_ds { get; set; }
        public List<Documento> documentos { get; set; } = new List<Documento>();
        // The signing certificate's expiry, ISO 8601 with its offset (2026-03-01T10:00:00-05:00); empty: no certificate.
        public string certificado_vence { get; set; }
    }

    public class Cuentas
    {
        private readonly List<Cuenta> cuentas;

        public Cuentas(string archivo)
        {
            cuentas = new JavaScriptSerializer().Deserialize<List<Cuenta>>(File.ReadAllText(archivo)) ?? new List<Cuenta>();
        }

        public Cuenta PorToken(string token) => cuentas.FirstOrDefault(c => !string.IsNullOrEmpty(token) && c.token == token);
        public Cuenta PorUsuario(string usuario) => cuentas.FirstOrDefault(c => !string.IsNullOrEmpty(usuario) && c.usuario == usuario);

        // The answer to "send this document's e-mail again": the account's document of that prefix and number gets its
        // e-mail sent to its own addresses and the copies asked for (each recorded); null when the account holds no such
        // document.
        public static Dictionary<string, object> Reenviar(Cuenta cuenta, string prefijo, string numero, IEnumerable<string> copias)
        {
            var documento = cuenta.documentos.FirstOrDefault(d => (d.prefijo ?? "") == (prefijo ?? "") && d.numero == numero);
            if (documento == null) return null;
            var destinos = documento.emails.Concat(copias.Where(c => !string.IsNullOrWhiteSpace(c))).Distinct().ToList();
            documento.reenvios.AddRange(destinos);
            return new Dictionary<string, object>
            {
                ["success"] = true,
                ["message"] = "Documento " + prefijo + numero + " reenviado a " + string.Join(", ", destinos)
            };
        }

        // The answer to a token check: refused (null) when the token is no account's, or when the check names an
        // identification other than the account's.
        public Cuenta ValidarToken(string token, string identificacion)
        {
            var cuenta = PorToken(token);
            if (cuenta == null || (!string.IsNullOrEmpty(identificacion) && !string.IsNullOrEmpty(cuenta.identificacion) && cuenta.identificacion != identificacion))
                return null;
            return cuenta;
        }

        // A document sent to the provider: recorded in the account with its CUFE (the SHA-384 of the account's
        // identification, the document's kind, prefix and number, and the time it was received), state "AUTORIZADO"
        // and the count of documents issued of its kind raised; a number the account already holds of that kind and
        // prefix is refused ("RECHAZADO") and not recorded.
        public static Documento Emitir(Cuenta cuenta, string tipo, string prefijo, string numero, Dictionary<string, object> contenido, DateTime ahora)
        {
            tipo = string.IsNullOrEmpty(tipo) ? "invoice" : tipo;
            if (cuenta.documentos.Any(d => (d.tipo ?? "invoice") == tipo && (d.prefijo ?? "") == (prefijo ?? "") && d.numero == numero))
                return new Documento { tipo = tipo, prefijo = prefijo, numero = numero, estado = "RECHAZADO", fecha = ahora.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) };
            string fecha = ahora.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            byte[] hash;
            using (var sha = System.Security.Cryptography.SHA384.Create())
                hash = sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes(cuenta.identificacion + tipo + prefijo + numero + fecha));
            var documento = new Documento
            {
                tipo = tipo, prefijo = prefijo, numero = numero, estado = "AUTORIZADO", fecha = fecha, contenido = contenido,
                cufe = string.Concat(hash.Select(b => b.ToString("x2")))
            };
            if (contenido != null && contenido.TryGetValue("emails", out object emails) && emails is System.Collections.IEnumerable lista && !(emails is string))
                documento.emails.AddRange(lista.Cast<object>().Select(Convert.ToString));
            cuenta.documentos.Add(documento);
            if (tipo == "payroll") cuenta.emitidos_payroll++;
            else if (tipo == "radian") cuenta.emitidos_radian++;
            else if (tipo == "ds") cuenta.emitidos_ds++;
            else cuenta.emitidos_invoice++;
            return documento;
        }

        // A query: the account's document of that CUFE or, with no CUFE, of that prefix and number; null when it holds
        // none.
        public static Documento Consultar(Cuenta cuenta, string cufe, string prefijo, string numero)
        {
            if (!string.IsNullOrEmpty(cufe)) return cuenta.documentos.FirstOrDefault(d => d.cufe == cufe);
            return cuenta.documentos.FirstOrDefault(d => (d.prefijo ?? "") == (prefijo ?? "") && d.numero == numero);
        }

        // The answer to "when does the certificate expire": its expiry in the provider's form (seconds and milliseconds
        // joined by a colon, then the offset: 2026-03-01T10:00:00:000-05:00); null when the account has no certificate.
        public static string Caducidad(Cuenta cuenta)
        {
            if (string.IsNullOrEmpty(cuenta.certificado_vence)) return null;
            return DateTimeOffset.Parse(cuenta.certificado_vence, CultureInfo.InvariantCulture).ToString("yyyy-MM-ddTHH:mm:ss:fffzzz", CultureInfo.InvariantCulture);
        }

        // The answer to "which plans, and how many documents are left": the account's active plans (up to four, in the
        // order they started), each with its period and its renewal date (start plus its months), and what is left of
        // each kind of document (all the plans' quantities less what the account has issued).
        public static Dictionary<string, object> InfoPlanes(Cuenta cuenta, DateTime hoy)
        {
            var activos = cuenta.planes.Where(p => p.state == 1)
                .OrderBy(p => DateTime.ParseExact(p.start_plan_date, "yyyy-MM-dd", CultureInfo.InvariantCulture)).Take(4).ToList();
            var info = new Dictionary<string, object> { ["success"] = true, ["message"] = activos.Count == 0 ? "Sin planes activos" : "OK" };
            for (int i = 0; i < activos.Count; i++)
            {
                string sufijo = i == 0 ? "" : (i + 1).ToString();
                DateTime inicio = DateTime.ParseExact(activos[i].start_plan_date, "yyyy-MM-dd", CultureInfo.InvariantCulture);
                info["plan" + sufijo] = activos[i];
                info["period" + sufijo] = activos[i].period.ToString(CultureInfo.InvariantCulture);
                info["start_plan_date" + sufijo] = inicio.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                info["renovation_date" + sufijo] = inicio.AddMonths(activos[i].period).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
            info["docs_left_invoice"] = Math.Max(0, activos.Sum(p => p.qty_docs_invoice) - cuenta.emitidos_invoice);
            info["docs_left_payroll"] = Math.Max(0, activos.Sum(p => p.qty_docs_payroll) - cuenta.emitidos_payroll);
            info["docs_left_radian"] = Math.Max(0, activos.Sum(p => p.qty_docs_radian) - cuenta.emitidos_radian);
            info["docs_left_ds"] = Math.Max(0, activos.Sum(p => p.qty_docs_ds) - cuenta.emitidos_ds);
            return info;
        }
    }
}
