using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // LansazoServiceRest.Catalogos.Crud.cs reads and writes the company's tables through ZDatos.Empresa: a table read whole
    // (new List<X>(ZDatos.Empresa.X)) and a change sent back through Add, the entity carrying its mark
    // (MarkAsAdded/Modified/Deleted: "only the mark differs"). Each access works on a new context of the
    // company's database (name=MainEntities); Add applies the entity's mark and saves, as Common's SaveChanges
    // methods do.
    public static class ZDatos
    {
        public static ZEmpresa Empresa => new ZEmpresa();
    }

    public class ZEmpresa
    {
        public ZTabla<Departamentos> Departamentos => new ZTabla<Departamentos>();
        public ZTabla<Clientes_TiposIdent> Clientes_TiposIdent => new ZTabla<Clientes_TiposIdent>();
        public ZTabla<Especiales_Titulo> Especiales_Titulo => new ZTabla<Especiales_Titulo>();
        public ZTabla<VEncabezados> VEncabezados => new ZTabla<VEncabezados>();
        public ZTabla<Contabilizaciones_Costos> Contabilizaciones_Costos => new ZTabla<Contabilizaciones_Costos>();
        public ZTabla<MediosMag_Agrupaciones> MediosMag_Agrupaciones => new ZTabla<MediosMag_Agrupaciones>();
        public ZTabla<MediosMag_Conceptos> MediosMag_Conceptos => new ZTabla<MediosMag_Conceptos>();
        public ZTabla<MediosMag_Convenciones> MediosMag_Convenciones => new ZTabla<MediosMag_Convenciones>();
        public ZTabla<MediosMag_CuentasFormato> MediosMag_CuentasFormato => new ZTabla<MediosMag_CuentasFormato>();

        // ListExamenes: the diagnostic aids (descripcion) of the table HistClinAyudasDx, which the model doesn't
        // map; read by its name.
        public IEnumerable<HistClinAyudasDx> HistClinAyudasDx
        {
            get
            {
                using (MainEntities contexto = ContextFactory.CreateContext())
                    return contexto.Database.SqlQuery<HistClinAyudasDx>("SELECT descripcion FROM HistClinAyudasDx").ToList();
            }
        }

        // GetHistClinControlPaciente(fechaInicial, fechaFinal): the procedure HistClinControlPaciente for every
        // patient (no client, as the REST HistClinControlPaciente reads a blank one) between the two dates, which
        // it takes as texts (yyyy-MM-dd, as Common passes dates to its procedures).
        public IEnumerable<HistClinControlPaciente_Result> GetHistClinControlPaciente(System.DateTime fechaInicial, System.DateTime fechaFinal)
            => new Common().HistClinControlPaciente(fechaInicial.ToString("yyyy-MM-dd"), fechaFinal.ToString("yyyy-MM-dd"), null);
    }

    public class ZTabla<T> : IEnumerable<T> where T : class, IObjectWithEstate
    {
        public IEnumerator<T> GetEnumerator()
        {
            using (MainEntities contexto = ContextFactory.CreateContext())
                return contexto.Set<T>().AsNoTracking().ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public void Add(T entidad)
        {
            using (MainEntities contexto = ContextFactory.CreateContext())
            {
                contexto.ApplyChanges(entidad);
                contexto.SaveChanges();
            }
        }
    }

    // A row of HistClinAyudasDx, as ListExamenes reads it.
    public class HistClinAyudasDx
    {
        public string descripcion { get; set; }
    }

    // LansazoServiceRest.Catalogos.Crud.cs: the error a VEncabezados operation reports back through its ref argument
    // (codigoError 5001 and the exception's message).
    public class ZTratarError
    {
        public int codigoError { get; set; }
        public string informacionError { get; set; }
    }
}
