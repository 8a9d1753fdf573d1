using System.Linq;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Members that Common.Inventarios.UnidadesTipos, Common.ProductosFind.Imagenes, Common.IdEncabMov2FillsCombos, Common.Contabilizaciones.Detalle, Common.Paises, Common.Automotores.SaveChanges, Common.svc and
    // Common.Inventarios.BalanzasTramas read.

    public partial class Inventarios_Unidades_Tipos
    {
        /// <summary>Common.Inventarios.UnidadesTipos: the record's change state, as EF's EntityState (same values as EntityStateLocal).</summary>
        [NotMapped] public System.Data.Entity.EntityState EntityState { get { return (System.Data.Entity.EntityState)ChangeTracker.State; } set { ChangeTracker.State = (EntityStateLocal)value; } }
    }

    public partial class Inventarios
    {
        /// <summary>Common.ProductosFind.Imagenes: whether the product may be modified (compared with Enumeraciones.ObjetoModificacion.Modifica).</summary>
        [DataMember]
        public byte ModificaInv { get { return _ModificaInv; } set { if (!Equals(_ModificaInv, value)) { _ModificaInv = value; OnPropertyChanged("ModificaInv"); } } }
        private byte _ModificaInv;
    }

    public partial class MainEntities
    {
        /// <summary>
        /// Common.IdEncabMov2FillsCombos: a save that, given true, writes the entries it tracks as unchanged as updates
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
        /// <summary>Common.Contabilizaciones.Detalle: the line's id (IdContabDet).</summary>
        [NotMapped] public int IdContDet { get { return IdContabDet; } set { IdContabDet = value; } }
    }

    public partial class Reparacion_Automotores
    {
        /// <summary>Common.Automotores.SaveChanges: the name of who pays for the vehicle's repairs (required on save).</summary>
        [DataMember]
        public string NomRespPago { get { return _NomRespPago; } set { if (!Equals(_NomRespPago, value)) { _NomRespPago = value; OnPropertyChanged("NomRespPago"); } } }
        private string _NomRespPago;
    }
}
