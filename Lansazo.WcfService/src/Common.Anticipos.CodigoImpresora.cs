/*
 * Looks up a printer's CodCajon code and sums figures for a document header (IdEncab) from two
 * database views. Each method opens and disposes its own context, so calls share no state. Both
 * view-based methods run VIdAbonaDoc_02 before reading.
 */
using System;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;

using Lansazo.DataAccess;
using Lansazo.General;
using System.Data.SqlClient;

using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using System.Data.Entity.Infrastructure;
using System.Data.Entity;
using System.Web.UI;
using Newtonsoft.Json;
using System.Net.Http;

namespace Lansazo.WcfService
{
    public partial class Common
    {
       
     public string CodigoImpresoraGet(string Driver, string NomImpresora)
        {
            string Codigo = "";
            using (MainEntities context = new MainEntities())
            {
                // A row must match the printer name exactly or the driver name ignoring case: the
                // printer's own row is taken first, then its driver's.
                var clientes = context.Codigos_Impresoras.Where(f => (f.NomImpresora == NomImpresora) || ((f.NomDriver.ToLower() == Driver.ToLower()) && (Driver.ToLower().Contains(f.NomDriver.ToLower()))));

                // DefaultIfEmpty("") makes a missing row yield an empty string, and a null
                // CodCajon also counts as empty for the check below.
                Codigo = clientes.Where(f => f.NomImpresora == NomImpresora).Select(f => f.CodCajon).DefaultIfEmpty("").FirstOrDefault();

                if (string.IsNullOrEmpty(Codigo))
                {
                    Codigo = clientes.Where(f => (f.NomDriver.ToLower() == Driver.ToLower()) && (Driver.ToLower().Contains(f.NomDriver.ToLower()))).Select(f => f.CodCajon).DefaultIfEmpty("").FirstOrDefault();
                }
            }

            // If neither lookup matches, the result is an empty string, not null.
            return Codigo;
        }

        public decimal[] AnticipoYSalodByDoc(int IdEncab)
        {
            decimal valor = 0, Salod = 0;

            using (var context = new MainEntitiesViews())
            {
                context.Database.ExecuteSqlCommand("EXEC VIdAbonaDoc_02");
                var Rows = context.VIdAbonaDoc_02.Where(F => F.IdEncab == IdEncab);
                valor = Rows.ToList().Sum(F => F.Valor);
                // Example: rows (Valor 100, Aplicado 30) and (50, 50) give valor 150 and Salod 70;
                // no rows give 0 and 0.
                Salod = Rows.ToList().Sum(F => (F.Valor - F.Aplicado));
            }

            // The array holds five slots, but only the first two are filled; the rest stay zero.
            decimal[] cad = new decimal[5];

            cad[0] = valor;
            cad[1] = Salod;

            return cad;
        }

        public decimal AnticipoFijo(int IdEncab)
        {
            using (var context = new MainEntitiesViews())
            {
                context.Database.ExecuteSqlCommand("EXEC VIdAbonaDoc_02");

                // The ordering makes First() below take the row with the lowest IdEncabContAbona.
                var Rows = context.VIdAbonaCruces.Where(F => F.IdEncab == IdEncab).OrderBy(F=>F.IdEncabContAbona);

                if (Rows.Count() == 0)
                {
                    return 0;
                }

                // SaldoCont is nullable, so a null value on that row makes .Value throw.
                decimal valortotal = Rows.ToList().First().SaldoCont.Value;

                return valortotal;
            }
        }
    }
}
