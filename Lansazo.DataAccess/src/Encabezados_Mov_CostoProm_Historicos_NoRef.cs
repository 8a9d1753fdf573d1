/*
 * Holds the same eight scalar values as Encabezados_Mov_CostoProm_Historicos, but its parent
 * reference is typed as Encabezados_Mov_CostoProm_NoRef, so a graph built from these objects stays
 * within the untracked types. Each property is a get/set pair over one private field, so a read
 * returns the last value assigned or the type's default.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using System.Linq.Expressions;
    
    /// <summary>
    /// Plain copy of the snapshot with no change tracking, no fixup and no serialization
    /// attributes. Setters store the value as given, and the parent link is not kept in sync with
    /// IdEncabMov.
    /// </summary>
    public class Encabezados_Mov_CostoProm_Historicos_NoRef
    {
        /// <summary>
        /// Reads 0 until assigned, and any int, including zero or a negative value, is stored.
        /// </summary>
        private int _idEncabMov;

        /// <summary>
        /// CostoProm, CantAcum and CostoAcum are separate nullable decimals, and none of them is
        /// computed from the others.
        /// </summary>
        private decimal? _costoProm;

        private decimal? _cantAcum;

        private decimal? _costoAcum;

        private DateTime? _fechaCorteIni;

        /// <summary>
        /// This field is not nullable, so an unassigned end date reads as DateTime.MinValue while
        /// FechaCorteIni reads as null, and no order between the two dates is enforced.
        /// </summary>
        private DateTime _fechaCorteFin;

        private bool _esTodo;

        /// <summary>
        /// Nullable, so an unassigned Orden reads as null rather than 0.
        /// </summary>
        private int? _orden;

        private Encabezados_Mov_CostoProm_NoRef _encabezados_Mov_CostoProm;


        public int IdEncabMov
        {
            get
            {
                return _idEncabMov;
            }
            set
            {
                _idEncabMov = value;
            }
        }

        public decimal? CostoProm
        {
            get
            {
                return _costoProm;
            }
            set
            {
                _costoProm = value;
            }
        }

        public decimal? CantAcum
        {
            get
            {
                return _cantAcum;
            }
            set
            {
                _cantAcum = value;
            }
        }

        public decimal? CostoAcum
        {
            get
            {
                return _costoAcum;
            }
            set
            {
                _costoAcum = value;
            }
        }

        public DateTime? FechaCorteIni
        {
            get
            {
                return _fechaCorteIni;
            }
            set
            {
                _fechaCorteIni = value;
            }
        }

        public DateTime FechaCorteFin
        {
            get
            {
                return _fechaCorteFin;
            }
            set
            {
                _fechaCorteFin = value;
            }
        }

        public bool EsTodo
        {
            get
            {
                return _esTodo;
            }
            set
            {
                _esTodo = value;
            }
        }

        public int? Orden
        {
            get
            {
                return _orden;
            }
            set
            {
                _orden = value;
            }
        }

        /// <summary>
        /// Setting this does not update the parent's snapshot reference. Callers must set both
        /// sides themselves.
        /// </summary>
        public virtual Encabezados_Mov_CostoProm_NoRef Encabezados_Mov_CostoProm
        {
            // Because the property is virtual, a derived class can override both accessors, while
            // the base pair only reads and writes the field.
            get
            {
                return _encabezados_Mov_CostoProm;
            }
            set
            {
                _encabezados_Mov_CostoProm = value;
            }
        }

    }
}
