/*
 * Describes one concept record: its code, name, note, format key, active flag and base value, plus
 * a reference to its format and two collections of related rows. The class is partial, so other
 * declarations in the same assembly can add members to it. In this declaration, every property
 * simply reads or writes its own field.
 */
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public partial class MediosMag_Conceptos_NoRef
    {
        /// <summary>
        /// Assigns nothing, so both collections stay null and callers must set them before adding
        /// items; EsActivo starts as false and ValorBase as 0.
        /// </summary>
        public MediosMag_Conceptos_NoRef()
        {
        }

        private int _IdConcepto;
        public int IdConcepto
        {
            get { return _IdConcepto; }
            set { _IdConcepto = value; }
        }

        private string _CodConcepto;
        public string CodConcepto
        {
            get { return _CodConcepto; }
            set { _CodConcepto = value; }
        }

        private string _NomConcepto;
        public string NomConcepto
        {
            get { return _NomConcepto; }
            set { _NomConcepto = value; }
        }

        private string _Nota;
        public string Nota
        {
            get { return _Nota; }
            set { _Nota = value; }
        }

        /// <summary>
        /// Plain key; assigning it does not change MediosMag_Formatos, and assigning that reference
        /// does not change this key.
        /// </summary>
        private int _IdFormato;
        public int IdFormato
        {
            get { return _IdFormato; }
            set { _IdFormato = value; }
        }

        private bool _EsActivo;
        public bool EsActivo
        {
            get { return _EsActivo; }
            set { _EsActivo = value; }
        }

        private decimal _ValorBase;
        public decimal ValorBase
        {
            get { return _ValorBase; }
            set { _ValorBase = value; }
        }

        private MediosMag_Formatos_NoRef _MediosMag_Formatos;
        public virtual MediosMag_Formatos_NoRef MediosMag_Formatos
        {
            get { return _MediosMag_Formatos; }
            set { _MediosMag_Formatos = value; }
        }

        /// <summary>
        /// Typed as ICollection, so any collection implementation can be assigned; the getter hands
        /// back the stored instance itself rather than a new one.
        /// </summary>
        private ICollection<MediosMag_ConceptosAgrupacion_NoRef> _MediosMag_ConceptosAgrupacion;
        public virtual ICollection<MediosMag_ConceptosAgrupacion_NoRef> MediosMag_ConceptosAgrupacion
        {
            get { return _MediosMag_ConceptosAgrupacion; }
            set { _MediosMag_ConceptosAgrupacion = value; }
        }

        private ICollection<MediosMag_CuentasFormato_NoRef> _MediosMag_CuentasFormato;
        public virtual ICollection<MediosMag_CuentasFormato_NoRef> MediosMag_CuentasFormato
        {
            get { return _MediosMag_CuentasFormato; }
            set { _MediosMag_CuentasFormato = value; }
        }
    }
}
