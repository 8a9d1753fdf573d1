namespace Lansazo.WcfService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using Lansazo.DataAccess;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;

    public partial class Common
    {
        public IEnumerable<Inventarios> AuditoriaInventariosFind(bool todos, string opera, string IdInventario, string NomInventario, string CodInventario, string IdAgrup1, string IdAgrup2, string
contabilidad, int tipoident)
        {
            // consulta collects the clause text and objParameters the matching values, in step.
            // ValorOperador is assigned only inside the operator branch.
            int ValorOperador; string consulta = "";
            List<System.Data.Entity.Core.Objects.ObjectParameter> objParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (todos == true)
            {
            }
            else
            {
                // Criteria are tested against the empty string, not null. A null opera passes the
                // test, and Convert.ToInt32 turns null into 0, so the filter becomes Operador = 0.
                if (opera != "")
                {
                    // Non-numeric or out-of-range text makes Convert.ToInt32 throw before any
                    // query runs.
                    ValorOperador = Convert.ToInt32(opera);
                    // Every clause starts with " AND ", so the built string begins with "AND"
                    // whenever any filter is set; that leading keyword is removed where the
                    // predicate is used.
                    consulta = consulta.Trim() + " AND it.Operador =@pf_Operador";
                    objParameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("pf_Operador", ValorOperador));
                }

                if (IdInventario != "")
                {
                    int IdInv = Convert.ToInt32(IdInventario);
                    // Trim removes the space left at the front of the first clause. With an
                    // operator and an id, consulta becomes "AND it.Operador =@pf_Operador AND
                    // it.IdInventario=@pf_IdInventario".
                    consulta = consulta.Trim() + " AND it.IdInventario=@pf_IdInventario";
                    objParameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("pf_IdInventario", IdInv));
                }

                // tipoident is already an int, so zero or a negative value adds no product-type
                // filter.
                if (tipoident > 0)
                {
                    consulta = consulta.Trim() + " AND it.TipoProducto=@pf_TipoProducto";
                    objParameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("pf_TipoProducto", tipoident));
                }
                if (NomInventario != "")
                {
                    // The name is compared for equality with no wildcards, so a partial name finds
                    // nothing.
                    consulta = consulta.Trim() + " AND it.NomInventario = @pf_Nom_Inventario";
                    objParameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("pf_Nom_Inventario", NomInventario));
                }
                if (CodInventario != "")
                {
                    // The code stays text, so "007" and "7" are different values.
                    consulta = consulta.Trim() + " AND it.CodInventario=@pf_CodInventario";
                    objParameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("pf_CodInventario", CodInventario));
                }
                if (IdAgrup1 != "")
                {
                    int IdAgr1 = Convert.ToInt32(IdAgrup1);
                    consulta = consulta.Trim() + " AND it.Idagrup1=@pf_IdAgrup1";
                    objParameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("pf_IdAgrup1", IdAgr1));
                }

                if (IdAgrup2 != "")
                {
                    int IdAgr2 = Convert.ToInt32(IdAgrup2);
                    consulta = consulta.Trim() + " AND it.idagrup2=@pf_IdAgrup2";
                    objParameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("pf_IdAgrup2", IdAgr2));
                }
                if (contabilidad != "")
                {
                    // The contabilidad argument filters IdProveedor1, parsed as an integer.
                    int IdProv1 = Convert.ToInt32(contabilidad);
                    consulta = consulta.Trim() + " AND it.IdProveedor1=@pf_IdProveedor";
                    objParameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("pf_IdProveedor", IdProv1));
                }
            }
        
        // Reading and copying both finish inside this block, so listado holds plain objects that
        // do not depend on db after it is disposed.
        using(MainEntities db=new MainEntities())
            {
                // Rows read through this set are not kept in db's cache, since they are only read
                // and copied.
                ObjectSet<Audit_Inventarios> conjunto = this.CreateNoTrackingSet<Audit_Inventarios>(db);
                conjunto.MergeOption = System.Data.Entity.Core.Objects.MergeOption.NoTracking;
                // The filter is Entity SQL text with named parameters, not LINQ; each "@pf_" name
                // in consulta must match an ObjectParameter name added above, or the query fails
                // at execution. With no filter (todos, or every criterion empty) all rows are read.
                ObjectQuery<Audit_Inventarios> ConsultasCliQuery = consulta.Length == 0 ? conjunto : conjunto.Where(consulta.Trim().Substring(4), objParameters.ToArray());

                // Substring(4) removes "AND " from the trimmed predicate, so the example above
                // runs as "it.Operador =@pf_Operador AND it.IdInventario=@pf_IdInventario". ToList
                // then executes the query on the server in Sist_Fecha order.
                List<Audit_Inventarios> detalleconsultas = ConsultasCliQuery.OrderBy(h => h.Sist_Fecha).ToList();
                // Every listed field is copied by hand, and an Inventarios property left out stays
                // at its default. The final OrderBy is stable, so rows of one item keep their date
                // order.
                List<Inventarios> listado = detalleconsultas.Select(det => new Inventarios
                {
                    Sist_Usuario = det.Sist_Usuario,
                    Sist_Fecha = det.Sist_Fecha,
                    Sist_Activo = det.Sist_Activo,
                    Sist_Ruta = det.Sist_Ruta,
                    Sist_UsuarioCreacion = det.Sist_UsuarioCreacion,
                    Sist_FechaCreacion = det.Sist_FechaCreacion,
                    Sist_UsuarioActualizacion = det.Sist_UsuarioActualizacion,
                    Sist_FechaActualizacion = det.Sist_FechaActualizacion,
                    Sist_IP = det.Sist_IP,
                    Sist_ConectionID = det.Sist_ConectionID,
                    IdInventario = det.IdInventario,
                    NomInventario = det.NomInventario,
                    CodInventario = det.CodInventario,
                    Umedida = det.Umedida,
                    TipoIva = det.TipoIva,
                    Impuestos = det.Impuestos,
                    Operador = det.Operador,
                    Dias_Periodo = det.Dias_Periodo,
                    ValorDias = det.ValorDias,
                    FechaIniDia = det.FechaIniDia,
                    FechaIniHora = det.FechaIniHora,
                    FechaMinDia = det.FechaMinDia,
                    FechaMaxDia = det.FechaMaxDia,
                    FechaMaxHora = det.FechaMaxHora,
                    EstadoActivo = det.EstadoActivo,
                    VlrCosto = det.VlrCosto,
                    VlrPVenta1 = det.VlrPVenta1,
                    VlrIVenta1 = det.VlrIVenta1,
                    VlrPVenta2 = det.VlrPVenta2,
                    VlrIVenta2 = det.VlrIVenta2,
                    VlrPVenta3 = det.VlrPVenta3,
                    VlrIVenta3 = det.VlrIVenta3,
                    DescPventa1 = det.DescPventa1,
                    DescIventa1 = det.DescIventa1,
                    DescPventa2 = det.DescPventa2,
                    DescIventa2 = det.DescIventa2,
                    DescPventa3 = det.DescPventa3,
                    DescIventa3 = det.DescIventa3,
                    FactConversion = det.FactConversion,
                    Observaciones = det.Observaciones,
                    Idagrup1 = det.Idagrup1,
                    Idagrup2 = det.Idagrup2,
                    Agrup3 = det.Agrup3,
                    TipoProducto = det.TipoProducto,
                    IdProveedor1 = det.IdProveedor1,
                    IdProveedor2 = det.IdProveedor2,
                    IdAlmacen = det.IdAlmacen,
                    IdUbicacion = det.IdUbicacion,
                    MetodoAplicarINV = det.MetodoAplicarINV,
                    IdVendedor = det.IdVendedor,
                    Autorizacion = det.Autorizacion,
                    EsProducto = det.EsProducto,
                    EsServicio = det.EsServicio,
                    Invima = det.Invima,
                    IFechaIniDia = det.IFechaIniDia,
                    IFechaMaxDia = det.IFechaMaxDia,
                    IFechaMinDia = det.IFechaMinDia,
                    IndEcatalog = det.IndEcatalog,
                    Nota = det.Nota,
                    Nota2 = det.Nota2

                }).OrderBy(h => h.IdInventario).ToList();
                return listado;

            }
    }
    }
}
