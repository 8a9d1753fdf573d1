using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Columns, aliases and small types that Common's files read.

    public partial class MovimientosLiqUI
    {
        /// <summary>Common.Nomina.LiqPrestaciones.cs (NominaSaveChangesArray): the liquidation's header movement, the one MovientoPadre holds.</summary>
        public Nomina_Movimientos control { get { return MovientoPadre; } set { MovientoPadre = value; } }
        /// <summary>Common.Nomina.LiqPrestaciones.cs (NominaSaveChangesArray): the movements under the header, the ones MovientosHijos holds.</summary>
        public List<Nomina_Movimientos> Movimientos { get { return MovientosHijos; } set { MovientosHijos = value; } }
        /// <summary>Common.Nomina.LiqPrestaciones.cs: the payroll header (IdEncabezado) the movements are saved under.</summary>
        [DataMember]
        public int Id { get; set; }
    }

    public partial class Parametros_Recursos
    {
        /// <summary>Common.ParametrosRecursos.MenuObj.cs (DocElectronicosParametrosRecursosSaveChanges): the resource's global key, the one RowGuid holds (a new one when empty).</summary>
        [NotMapped] public System.Guid Global { get { return RowGuid; } set { RowGuid = value; } }
        /// <summary>Common.ParametrosRecursos.MenuObj.cs: where the resource was saved from ("WcfService").</summary>
        [DataMember] public string Origen { get { return _Origen; } set { if (!Equals(_Origen, value)) { _Origen = value; OnPropertyChanged("Origen"); } } } private string _Origen;
        /// <summary>Common.ParametrosRecursos.MenuObj.cs: the user who saved the resource.</summary>
        [DataMember] public int IdUsuario { get { return _IdUsuario; } set { if (!Equals(_IdUsuario, value)) { _IdUsuario = value; OnPropertyChanged("IdUsuario"); } } } private int _IdUsuario;
        /// <summary>Common.ParametrosRecursosGet.cs (ParametrosRecursosGet): the companies or groups that use the resource ("*" for all of them).</summary>
        [DataMember] public string EmpresasGruposUtilizan { get { return _EmpresasGruposUtilizan; } set { if (!Equals(_EmpresasGruposUtilizan, value)) { _EmpresasGruposUtilizan = value; OnPropertyChanged("EmpresasGruposUtilizan"); } } } private string _EmpresasGruposUtilizan;
    }

    public partial class DocElectronicos_DocRecursos
    {
        /// <summary>Common.ParametrosRecursos.MenuObj.cs (DocElectronicosParametrosRecursosSaveChanges): the user who saved the document's resource.</summary>
        [DataMember] public int IdUsuario { get { return _IdUsuario; } set { if (!Equals(_IdUsuario, value)) { _IdUsuario = value; OnPropertyChanged("IdUsuario"); } } } private int _IdUsuario;
    }

    public partial class MediosMag_IncluirMovContables
    {
        /// <summary>Common.GetMediosXML.Formatos1007V9a1056.cs (MediosMag_IncluirMovContablesSaveChanges): the key the store gives the saved row, the one IdAuto holds.</summary>
        [NotMapped] public int SecEncabCont { get { return IdAuto; } set { IdAuto = value; } }
    }

    public static partial class MarkObjectTracker
    {
        /// <summary>Common.GetMediosXML.Formatos1007V9a1056.cs: the change state the entity's tracker holds.</summary>
        public static EntityStateLocal GetEntityState<T>(T trackingItem) where T : IObjectWithEstate
        {
            return trackingItem.ChangeTracker.State;
        }
    }

    /// <summary>What Common's files ask of an entity set, and of an entity, as if it were its own member.</summary>
    public static class ObjectSetAndEntityExtensions
    {
        /// <summary>
        /// Common.Nomina.BasesItems.cs (Nomina_BasesItemsFind, NominaContratosFind): the set's rows that the
        /// conditions select. Each condition begins with " AND " (the caller appends them), so they
        /// follow a WHERE that holds for every row, as in ExecuteStoreQuery (Common.AuditoriaEncabezadosMov).
        /// </summary>
        public static ObjectResult<T> CreateSourceQuery<T>(this ObjectSet<T> set, string condiciones, params ObjectParameter[] parametros) where T : class
        {
            return set.ExecuteStoreQuery(condiciones, parametros);
        }

        /// <summary>
        /// Common.GetMediosXML.Formatos1007V9a1056.cs: the other entity's values copied onto this one (each scalar column of the
        /// same name and type, as NoRefCopy copies them); its tracker marks the changed columns.
        /// </summary>
        public static T SetValues<T>(this T entity, T valores) where T : class, IObjectWithEstate
        {
            return NoRefCopy.CopyProperties(valores, entity);
        }
    }
}
