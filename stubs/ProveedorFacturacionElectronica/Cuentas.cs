// Stand-in for the e-invoicing provider's accounts: who may ask (the bearer token a company is given, or the provider
// user of its "InfoPlanes" service), which plans each account holds and how many documents it has issued. Read from a
// JSON file given to the stand-in at start.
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

    public class Cuenta
    {
        public string token { get; set; }
        public string usuario { get; set; }
        public List<Plan> planes { get; set; } = new List<Plan>();
        // Documents issued so far, by kind.
        public int emitidos_invoice { get; set; }
        public int emitidos_payroll { get; set; }
        public int emitidos_radian { get; set; }
        public int emitidos_ds { get; set; }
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
