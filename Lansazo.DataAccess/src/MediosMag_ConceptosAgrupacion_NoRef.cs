/*
 * Holds one concept-to-grouping link as plain fields: integer keys for version, concept and
 * grouping, an optional second grouping key, and object references to related rows. The accessors
 * only read and write their backing fields; nothing validates values or keeps keys and references
 * in step.
 */
namespace Lansazo.DataAccess
{
    public class MediosMag_ConceptosAgrupacion_NoRef
    {
        private int _IdUnico;
        private int _IdVersion;
        private int _IdConcepto;
        private int _IdAgrup;
        /// <summary>
        /// Nullable, so null means this key has no value; every other key defaults to 0 until it is
        /// set.
        /// </summary>
        private int? _IdAgrupPers;
        private MediosMag_Agrupaciones_NoRef _MediosMag_Agrupaciones;
        /// <summary>
        /// Same type as the reference above; this class does not tie either reference to IdAgrup or
        /// to IdAgrupPers.
        /// </summary>
        private MediosMag_Agrupaciones_NoRef _MediosMag_Agrupaciones1;
        private MediosMag_Conceptos_NoRef _MediosMag_Conceptos;
        private MediosMag_Versiones_NoRef _MediosMag_Versiones;

        public int IdUnico
        {
            get { return _IdUnico; }
            set { _IdUnico = value; }
        }

        public int IdVersion
        {
            get { return _IdVersion; }
            set { _IdVersion = value; }
        }

        public int IdConcepto
        {
            get { return _IdConcepto; }
            set { _IdConcepto = value; }
        }

        public int IdAgrup
        {
            get { return _IdAgrup; }
            set { _IdAgrup = value; }
        }

        public int? IdAgrupPers
        {
            get { return _IdAgrupPers; }
            set { _IdAgrupPers = value; }
        }

        /// <summary>
        /// Virtual, so a derived type may override the getter and setter; assigning it leaves
        /// IdAgrup unchanged, and setting IdAgrup leaves this reference unchanged.
        /// </summary>
        public virtual MediosMag_Agrupaciones_NoRef MediosMag_Agrupaciones
        {
            get { return _MediosMag_Agrupaciones; }
            set { _MediosMag_Agrupaciones = value; }
        }

        public virtual MediosMag_Agrupaciones_NoRef MediosMag_Agrupaciones1
        {
            get { return _MediosMag_Agrupaciones1; }
            set { _MediosMag_Agrupaciones1 = value; }
        }

        public virtual MediosMag_Conceptos_NoRef MediosMag_Conceptos
        {
            get { return _MediosMag_Conceptos; }
            set { _MediosMag_Conceptos = value; }
        }

        public virtual MediosMag_Versiones_NoRef MediosMag_Versiones
        {
            get { return _MediosMag_Versiones; }
            set { _MediosMag_Versiones = value; }
        }
    }
}
