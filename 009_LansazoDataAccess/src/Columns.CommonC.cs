using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Members that the files of Common C (Common.141 to Common.183) read on DataAccess classes and
    // that no class held: other names of existing columns ([NotMapped] aliases), and the columns
    // and fields of the version those files were written against.

    /// <summary>Common.157, 162, 168, 174, 176: the fields those versions of the results use.</summary>
    public partial class EntidadBaseUI
    {
        public EntidadBaseUI()
        {
        }

        /// <summary>
        /// A combo entry for a clinical history (Common.174, HistoriaClinicaFillCombos): the
        /// history's key and the patient's names.
        /// </summary>
        public EntidadBaseUI(VHistoriaClinica_Datos d)
        {
            Codigo = d.IdHistoriaClinica;
            Descripcion = ((d.NombresTercero ?? "") + " " + (d.ApellidosTercero ?? "")).Trim();
        }

        /// <summary>Common.157: the text of the result (an error message, or empty).</summary>
        public string Value { get => Descripcion; set => Descripcion = value; }

        /// <summary>Common.162: the amount a save gives back.</summary>
        [DataMember]
        public decimal? Valor { get; set; }

        /// <summary>Common.168: the key of the record as text.</summary>
        [DataMember]
        public string GUID { get; set; }

        /// <summary>Common.168: true when the entry was changed.</summary>
        [DataMember]
        public bool Modificado { get; set; }

        /// <summary>Common.174: the name of the identification type.</summary>
        [DataMember]
        public string NombreTipoIdent { get; set; }

        /// <summary>Common.176: the answer flag of the clinical-history saves.</summary>
        [DataMember]
        public bool Respuesta { get; set; }

        /// <summary>Common.176: the text of the incident (the failed save's message).</summary>
        [DataMember]
        public string Incidencia { get; set; }
    }

    /// <summary>Common.159: the table's location.</summary>
    public partial class Encabezados_Mesas
    {
        [DataMember]
        public string Ubicacion { get { return _Ubicacion; } set { if (!Equals(_Ubicacion, value)) { _Ubicacion = value; OnPropertyChanged("Ubicacion"); } } }
        private string _Ubicacion;
    }

    /// <summary>Common.162: the account's balance before this movement.</summary>
    public partial class ConciliacionBanc_MovContable
    {
        [DataMember]
        public Nullable<decimal> SaldoAntesDeEsteMovimiento { get { return _SaldoAntesDeEsteMovimiento; } set { if (!Equals(_SaldoAntesDeEsteMovimiento, value)) { _SaldoAntesDeEsteMovimiento = value; OnPropertyChanged("SaldoAntesDeEsteMovimiento"); } } }
        private Nullable<decimal> _SaldoAntesDeEsteMovimiento;
    }

    /// <summary>Common.175: the diagnosis code of the row.</summary>
    public partial class GetClienteHistDiag_Result
    {
        [DataMember]
        public string CodDiagnostico { get; set; }
    }

    /// <summary>Common.176: the record's key.</summary>
    public partial class Clientes_Historia_Clinica_Diagnostico
    {
        [NotMapped] public int Id { get { return IdHistDiagnostico; } set { IdHistDiagnostico = value; } }
    }

    /// <summary>Common.176: the record's key.</summary>
    public partial class Clientes_Historia_Clinica_Odontologia
    {
        [NotMapped] public int Id { get { return IdHistoriaClinicaOdontologica; } set { IdHistoriaClinicaOdontologica = value; } }
    }

    /// <summary>Common.176: the record's key, and the tooth's state (the zones marked on it, its one data column).</summary>
    public partial class Clientes_Historia_Clinica_Odontologia_DienteDet
    {
        [NotMapped] public int Id { get { return IdDienteDet; } set { IdDienteDet = value; } }

        [NotMapped] public string Estado { get { return Zona; } set { Zona = value; } }
    }

    /// <summary>Common.176: the record's key.</summary>
    public partial class Clientes_Historia_Clinica_Odontologia_Periodontograma
    {
        [NotMapped] public int Id { get { return IdPeriodontograma; } set { IdPeriodontograma = value; } }
    }

    /// <summary>What Common C's files ask of an entity as if it were its own member.</summary>
    public static class CommonCEntityExtensions
    {
        /// <summary>Common.159: the entity's tracked state.</summary>
        public static EntityStateLocal GetEntityState(this IObjectWithEstate entity)
        {
            return entity.ChangeTracker.State;
        }
    }
}
