using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Members that Common's files read.

    public partial class EntidadBaseUI
    {
        /// <summary>Whether the item is selected (a size list, Common.InventariosTallas) or the save succeeded (SyncServidorSaveChanges).</summary>
        [DataMember]
        public bool Seleccionado { get; set; }

        /// <summary>Common.SyncTablas: true when the reply read is good (no error), as the success names above.</summary>
        public bool EsNuevo() => !Error;

        /// <summary>Common.SyncTablas: marks the reply failed with the text of what went wrong.</summary>
        public void ValidarCampo(string mensaje) => ResultadoEsError(mensaje);
    }

    public partial class SyncServidor
    {
        /// <summary>Common.SyncEstado.TestConnection: the flag its TestConnection passes as "Windows authentication" to GetConnectionString.</summary>
        [NotMapped] public bool UsaContraseniaAplicacion { get { return EsWindows_Autenticacion; } set { EsWindows_Autenticacion = value; } }
    }

    public partial class Inventarios_MaximosYMinimos
    {
        /// <summary>Common.PlantillasCodeBar.MaximosYMinimosFind: the location of the product's stock, beside its warehouse and lot.</summary>
        [DataMember]
        public Nullable<int> IdUbicacion { get { return _IdUbicacion; } set { if (!Equals(_IdUbicacion, value)) { _IdUbicacion = value; OnPropertyChanged("IdUbicacion"); } } }
        private Nullable<int> _IdUbicacion;
    }

    public partial class Inventarios_Colores_Tallas
    {
        /// <summary>Common.Cierres.FormasPagoDocs: the record's change state.</summary>
        [NotMapped] public EntityStateLocal EntityState { get { return ChangeTracker.State; } set { ChangeTracker.State = value; } }

        /// <summary>Common.Cierres.FormasPagoDocs: the size's description.</summary>
        [NotMapped] public string Talla { get { return NomTalla; } set { NomTalla = value; } }
    }

    public partial class ModificacionUI_V2
    {
        /// <summary>Common.Cierres.FormasPagoDocs: the result code (0 accepted).</summary>
        public int Return { get => ErrorCode; set => ErrorCode = value; }
    }

    /// <summary>What Common's files ask of an entity set as if it were its own member.</summary>
    public static class ObjectSetQueryExtensions
    {
        /// <summary>
        /// The set's table read with the given SQL conditions appended to its base query
        /// (Common.PlantillasCodeBar.MaximosYMinimosFind: " where [IdInventario]=@IdInventario and ..."); each named parameter is
        /// bound to the @name of the text, and the rows are tracked as the set's merge option says.
        /// </summary>
        public static ObjectResult<T> Query<T>(this ObjectSet<T> set, string condiciones, params ObjectParameter[] parametros) where T : class
        {
            return set.Context.ExecuteStoreQuery<T>("SELECT * FROM [" + set.EntitySet.Name + "]" + condiciones, set.EntitySet.Name, set.MergeOption, parametros.ToSqlParameters());
        }
    }
}
