using System.Linq;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Members that Common.5, Common.22, Common.75, Common.81, Common.94, Common.102, Common.svc and
    // Common.3 read.

    public partial class Inventarios_Unidades_Tipos
    {
        /// <summary>Common.5: the record's change state, as EF's EntityState (same values as EntityStateLocal).</summary>
        [NotMapped] public System.Data.Entity.EntityState EntityState { get { return (System.Data.Entity.EntityState)ChangeTracker.State; } set { ChangeTracker.State = (EntityStateLocal)value; } }
    }

    public partial class Inventarios
    {
        /// <summary>Common.22: whether the product may be modified (compared with Enumeraciones.ObjetoModificacion.Modifica).</summary>
        [DataMember]
        public byte ModificaInv { get { return _ModificaInv; } set { if (!Equals(_ModificaInv, value)) { _ModificaInv = value; OnPropertyChanged("ModificaInv"); } } }
        private byte _ModificaInv;
    }

    public partial class MainEntities
    {
        /// <summary>
        /// Common.75: a save that, given true, writes the entries it tracks as unchanged as updates
        /// (its caller: "para que reconozca que debe hacer update"), then saves as SaveChanges does.
        /// </summary>
        public int SaveChangesConEventHandlerError(bool forzarUpdate)
        {
            if (forzarUpdate)
            {
                foreach (var entry in ChangeTracker.Entries().Where(e => e.State == System.Data.Entity.EntityState.Unchanged).ToList())
                    entry.State = System.Data.Entity.EntityState.Modified;
            }
            return SaveChanges();
        }
    }

    public partial class Contabilizaciones_Det
    {
        /// <summary>Common.81: the line's id (IdContabDet).</summary>
        [NotMapped] public int IdContDet { get { return IdContabDet; } set { IdContabDet = value; } }
    }

    public partial class Reparacion_Automotores
    {
        /// <summary>Common.102: the name of who pays for the vehicle's repairs (required on save).</summary>
        [DataMember]
        public string NomRespPago { get { return _NomRespPago; } set { if (!Equals(_NomRespPago, value)) { _NomRespPago = value; OnPropertyChanged("NomRespPago"); } } }
        private string _NomRespPago;
    }
}
