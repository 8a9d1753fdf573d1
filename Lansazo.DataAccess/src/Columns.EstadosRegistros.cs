using System.ComponentModel.DataAnnotations.Schema;

namespace Lansazo.DataAccess
{
    // Members that the REST wrappers (LansazoServiceRest*) read on an entity under
    // the names of another version, each joined to the member of this version that holds it.

    public partial class Clientes_Inventarios_Cupos
    {
        /// <summary>LansazoServiceRest.InventariosDctos.ClientesZona1.cs: the row's change state as EF names it (the same values as EntityStateLocal).</summary>
        [NotMapped] public System.Data.Entity.EntityState Estado { get { return (System.Data.Entity.EntityState)ChangeTracker.State; } set { ChangeTracker.State = (EntityStateLocal)value; } }

        /// <summary>LansazoServiceRest.InventariosDctos.ClientesZona1.cs: the product of the quota (its master row), cleared with the client before a delete.</summary>
        [NotMapped] public Inventarios Maestros { get { return Inventarios; } set { Inventarios = value; } }
    }

    public partial class Clientes
    {
        /// <summary>
        /// LansazoServiceRest.Clientes.SaveChanges.cs: the client's additional-data row of another version, which the save gives the
        /// client's state when it is there. This version's client copy (Clientes_NoRef) carries no such row and the
        /// model no such table, so nothing sets it and it stays empty.
        /// </summary>
        [NotMapped] public IObjectWithEstate Clientes_Adicional { get; set; }
    }

    public partial class Clientes_Prospectos
    {
        /// <summary>LansazoServiceRest.svc.cs: a => a.ObjectState = EntityState.Added: the row's change state as EF names it (the same values as EntityStateLocal), marked as MarkObjectTracker marks it.</summary>
        [NotMapped] public System.Data.Entity.EntityState ObjectState { get { return (System.Data.Entity.EntityState)ChangeTracker.State; } set { ChangeTracker.EsTracking = true; ChangeTracker.State = (EntityStateLocal)value; } }
    }

    /// <summary>
    /// LansazoServiceRest.EncabezadosCont.Especial.cs: enc => enc.State = EstadosRegistros.No_ModificadoModificado / .EliminadoEliminado: the
    /// record states an accounting line goes to its save with, under that version's names (the values of EntityStateLocal).
    /// </summary>
    public enum EstadosRegistros
    {
        No_ModificadoModificado = EntityStateLocal.Modified,
        EliminadoEliminado = EntityStateLocal.Deleted,
    }

    public partial class Encabezados_Cont
    {
        /// <summary>LansazoServiceRest.EncabezadosCont.Especial.cs: the line's key (enc.Id = default before a create, so the store gives it).</summary>
        [NotMapped] public int Id { get { return IdEncabCont; } set { IdEncabCont = value; } }

        /// <summary>LansazoServiceRest.EncabezadosCont.Especial.cs: the line's record state, set as MarkObjectTracker marks it.</summary>
        [NotMapped] public EstadosRegistros State { get { return (EstadosRegistros)ChangeTracker.State; } set { this.MarkAs((EntityStateLocal)value); } }
    }

    public partial class Encabezados_ContEspecial
    {
        /// <summary>
        /// LansazoServiceRest.EncabezadosCont.Especial.cs: the special row's own key of another version (cleared before a create). This
        /// version's row has none: its key is the line's IdEncabCont, which the client's copy gives, so this one is no column.
        /// </summary>
        [NotMapped] public int Id { get; set; }

        /// <summary>LansazoServiceRest.EncabezadosCont.Especial.cs: the special row's record state, set as MarkObjectTracker marks it.</summary>
        [NotMapped] public EstadosRegistros State { get { return (EstadosRegistros)ChangeTracker.State; } set { this.MarkAs((EntityStateLocal)value); } }
    }

    public partial class MediosMag_CuentasFormato
    {
        /// <summary>LansazoServiceRest.MediosMag.CuentasFormato.cs: the mapping's key, by which the saved row is read back (Common.MediosMag_CuentasFormato.Conceptos's save answers it as Codigo).</summary>
        [NotMapped] public int Id { get { return Codigo; } set { Codigo = value; } }

        /// <summary>LansazoServiceRest.MediosMag.CuentasFormato.cs: the saved row as the screens' base entity, its key as its code.</summary>
        [NotMapped] public EntidadBaseUI EntityBase => new EntidadBaseUI { Codigo = Codigo };
    }

    public partial class MediosMag_Cuentas_Especiales
    {
        /// <summary>LansazoServiceRest.MediosMag.CuentasFormato.cs: the special account's key, by which the saved row is read back.</summary>
        [NotMapped] public int Id { get { return IdAuto; } set { IdAuto = value; } }

        /// <summary>LansazoServiceRest.MediosMag.CuentasFormato.cs: the saved row as the screens' base entity, its key as its code.</summary>
        [NotMapped] public EntidadBaseUI EntityBase => new EntidadBaseUI { Codigo = IdAuto };
    }

    public partial class Nomina_NE_Encabezados
    {
        /// <summary>
        /// LansazoServiceRest.NomElectronica.Encabezados.cs: the electronic payroll document's sending status of another version, set to pending on
        /// a create (xEncab.NE_EstadoObjNomina = (int)NominaElectronicaStatus.Pendiente). This version's table has no such
        /// column, so it is no column here either.
        /// </summary>
        [NotMapped] public int NE_EstadoObjNomina { get; set; }
    }
}
