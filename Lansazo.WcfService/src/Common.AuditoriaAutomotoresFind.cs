/*
 * Searches the vehicle audit table for the history of vehicle records. Optional operator, plate,
 * chassis and engine criteria become Entity SQL clauses with named parameters. The rows are read
 * without tracking in Sist_Fecha order, copied into Reparacion_Automotores objects and returned
 * sorted by their model text. Plate, chassis and engine match anywhere in the column, ignoring
 * case and accents through the collation.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<DataAccess.Reparacion_Automotores> AuditoriaAutomotoresFind(bool todos, string opera, string placa, string chasis, string motor)
        {
            string sql = "";
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();


            if (todos == false)
            {
                // Each criterion applies only when its string is non-empty. A null string throws
                // at Length, and opera must hold an integer or Convert.ToInt32 throws.
                if (opera.Length > 0)
                {
                    int IDopera = Convert.ToInt32(opera);
                    sql += " AND [IdOperador] = @IDopera";
                    parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("IDopera", IDopera));
                }
                if (placa.Length > 0)
                {
                    // The text is bound as a parameter and wrapped in % on the server, so "ABC"
                    // matches "XABC12". Any % or _ the caller types still acts as a LIKE wildcard.
                    sql += " AND [Placa] COLLATE Latin1_general_CI_AI like '%' + @placa + '%'";
                    parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("placa", placa));
                }
                if (chasis.Length > 0)
                {
                    sql += " AND [Chasis] COLLATE Latin1_general_CI_AI like '%' + @chasis + '%'";
                    parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("chasis", chasis));
                }
                if (motor.Length > 0)
                {
                    sql += " AND [Motor] COLLATE Latin1_general_CI_AI like '%' + @motor + '%'";
                    parameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("motor", motor));
                }
            }

            using (MainEntities dbContext = new MainEntities())
            {
                var remoteQuery = this.CreateNoTrackingSet<Audit_Automotores>(dbContext);
                remoteQuery.MergeOption = System.Data.Entity.Core.Objects.MergeOption.NoTracking;
                // Every @name in sql must match the name of an ObjectParameter added above, or the
                // query fails when it runs.
                ObjectQuery<Audit_Automotores> automotoresQuery = remoteQuery.
                                                                    Where(sql, parameters.ToArray());

                List<Audit_Automotores> respuesta = automotoresQuery.OrderBy(i => i.Sist_Fecha).ToList();
                // Fields are copied one by one, and any Reparacion_Automotores property not listed
                // stays at its default. Modelo receives IdModelo as text.
                List<Reparacion_Automotores> reparacionAutomotor = respuesta.Select(x => new Reparacion_Automotores
                {
                    IdAutomotor = x.IdAutomotor,
                    Eliminado = x.Eliminado,
                    Placa = x.Placa,
                    Modelo = x.IdModelo.ToString(),
                    IdOperador = x.IdOperador,
                    Adicional = x.Adicional,
                    Ano = x.Ano,
                    Chasis = x.Chasis,
                    Color = x.Color,
                    Cuerpo = x.Cuerpo,
                    Descripcion = x.Descripcion,
                    IdMarca = x.IdMarca,
                    IdModelo = x.IdModelo,
                    IdTipo = x.IdTipo,
                    Motor = x.Motor,
                    Sist_Fecha = x.Sist_Fecha,
                    Sist_Usuario = x.Sist_Usuario
                })
                .ToList<Reparacion_Automotores>();

                // Modelo sorts as text, so "10" comes before "9". The sort is stable, so rows of
                // one model keep the Sist_Fecha order from the query.
                return reparacionAutomotor.OrderBy(i => i.Modelo).ToList();
            }
        }
    }
}
