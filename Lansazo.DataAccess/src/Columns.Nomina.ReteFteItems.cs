using System;
using System.Data.Entity.Core.Objects;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Columns and names that Common's payroll files and Common.AuditoriaEncabezadosMov read.

    public partial class GetDesprendibleNomina_Result
    {
        /// <summary>Common.Nomina.ContabilizarNom (DesprendibleNominaGet): the contract of the row (IdContrato), by which the pay slips are listed, latest first.</summary>
        [NotMapped] public Nullable<int> NumContrato { get { return IdContrato; } set { IdContrato = value; } }
    }

    public partial class Clientes
    {
        // Common.Nomina.ConfiguracionComisiones (NominaConfiguracionComisionesEmpleadosSelect): the employee's name, first
        // e-mail, first mobile and address, which it lists for each commission configuration.
        [DataMember] public string Nombre { get { return _Nombre; } set { if (!Equals(_Nombre, value)) { _Nombre = value; OnPropertyChanged("Nombre"); } } } private string _Nombre;
        [DataMember] public string Email1 { get { return _Email1; } set { if (!Equals(_Email1, value)) { _Email1 = value; OnPropertyChanged("Email1"); } } } private string _Email1;
        [DataMember] public string Celular1 { get { return _Celular1; } set { if (!Equals(_Celular1, value)) { _Celular1 = value; OnPropertyChanged("Celular1"); } } } private string _Celular1;
        [DataMember] public string Direccion { get { return _Direccion; } set { if (!Equals(_Direccion, value)) { _Direccion = value; OnPropertyChanged("Direccion"); } } } private string _Direccion;
    }

    public partial class Nomina_Items
    {
        /// <summary>Common.Nomina.ItemsProgramados (ValidateItemProgramado): the item's category; category 1 is the severance pay (cesantías).</summary>
        [DataMember] public Nullable<int> IdCategoria { get { return _IdCategoria; } set { if (!Equals(_IdCategoria, value)) { _IdCategoria = value; OnPropertyChanged("IdCategoria"); } } } private Nullable<int> _IdCategoria;
    }

    public partial class Nomina_ItemsProgramados
    {
        /// <summary>Common.Nomina.ItemsProgramados (ValidateItemProgramado): the programmed item's value.</summary>
        [NotMapped] public decimal Valor { get { return ValorUnit; } set { ValorUnit = value; } }
    }

    public partial class Nomina_Retefuente
    {
        // Common.Nomina.ReteFte (ItemsReteFteSaveChanges): the three figures of a withholding row that the
        // caller edits one at a time (column 1, 4 and 5), and the row's operation code.
        [DataMember] public Nullable<decimal> PorcRetFte { get { return _PorcRetFte; } set { if (!Equals(_PorcRetFte, value)) { _PorcRetFte = value; OnPropertyChanged("PorcRetFte"); } } } private Nullable<decimal> _PorcRetFte;
        [DataMember] public Nullable<decimal> ValorRetFte { get { return _ValorRetFte; } set { if (!Equals(_ValorRetFte, value)) { _ValorRetFte = value; OnPropertyChanged("ValorRetFte"); } } } private Nullable<decimal> _ValorRetFte;
        [DataMember] public Nullable<decimal> ValorRetFteSalida { get { return _ValorRetFteSalida; } set { if (!Equals(_ValorRetFteSalida, value)) { _ValorRetFteSalida = value; OnPropertyChanged("ValorRetFteSalida"); } } } private Nullable<decimal> _ValorRetFteSalida;
        [NotMapped] public short? OpReg { get { return Operacion; } set { Operacion = value; } }
    }

    public partial class GetReteFteDet_Result
    {
        // Common.Nomina.ReteFte (ItemsReteFteSaveChanges): the same three figures as the caller sends them.
        [DataMember] public Nullable<decimal> PorcRetFte { get; set; }
        [DataMember] public Nullable<decimal> ValorRetFte { get; set; }
        [DataMember] public Nullable<decimal> ValorRetFteSalida { get; set; }
    }

    public partial class Nomina_Movimientos
    {
        /// <summary>Common.Nomina.ReteFte (NominaReteSaveChanges): the movement's key, which it returns after the save.</summary>
        [NotMapped] public int Idr { get { return IdEncabNomMov; } set { IdEncabNomMov = value; } }

        /// <summary>Common.Nomina.ReteFte (NominaReteSaveChanges): the movement's withholding form.</summary>
        [DataMember] public Nullable<int> IdForma { get { return _IdForma; } set { if (!Equals(_IdForma, value)) { _IdForma = value; OnPropertyChanged("IdForma"); } } } private Nullable<int> _IdForma;
    }

    public partial class MainEntitiesViews
    {
        /// <summary>
        /// Common.NominaContratosFillsCombos (NominaContratosFillsCombos ...): the channel through which a method that
        /// opens the views context writes what it does. Its entries go to the service's log
        /// (Info is written in Common.FileVersionFilter.ContextExtensions.cs, where the log facility is).
        /// </summary>
        public ContextLogChannel LogChannel { get { return new ContextLogChannel(this); } }
    }

    /// <summary>The log channel of a context: which context an entry comes from.</summary>
    public sealed class ContextLogChannel
    {
        public ContextLogChannel(System.Data.Entity.DbContext context) { Context = context; }

        public System.Data.Entity.DbContext Context { get; private set; }
    }

    /// <summary>What Common's files ask of an entity set as if it were its own member.</summary>
    public static class ObjectSetFilterExtensions
    {
        /// <summary>
        /// Common.AuditoriaEncabezadosMov (AuditoriaEncabezadosMovGet): the set's rows that the filters select. Each
        /// filter begins with AND (its caller appends them in any order), so they follow a WHERE
        /// that holds for every row; each named parameter is bound to the @name of its filter.
        /// The rows come back as the set's entities, tracked as the set's merge option says.
        /// </summary>
        public static ObjectResult<T> ExecuteStoreQuery<T>(this ObjectSet<T> set, string filtros, params ObjectParameter[] parametros) where T : class
        {
            return set.Query(" WHERE 1 = 1" + filtros, parametros);
        }
    }
}
