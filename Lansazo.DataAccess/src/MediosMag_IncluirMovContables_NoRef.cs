/*
 * Carries the same IdAuto, IdVersion, IdEncabCont and Tipo values, plus links to the _NoRef header
 * and version types, as plain properties. It has no change tracking, notifications, serialization
 * attributes or key and collection syncing. Setting a navigation object therefore leaves the Id
 * properties and the other side's collections untouched.
 */
namespace Lansazo.DataAccess
{
    public class MediosMag_IncluirMovContables_NoRef 
    {
        private int _IdAuto;
        private int _IdVersion;
        private int _IdEncabCont;
        private int _Tipo;

        public int IdAuto
        {
            get { return _IdAuto; }
            set
            {
                this._IdAuto = value;
            }
        }

        public int IdVersion
        {
            get { return _IdVersion; }
            set
            {
                this._IdVersion = value;
            }
        }

        public int IdEncabCont
        {
            get { return _IdEncabCont; }
            set
            {
                this._IdEncabCont = value;
            }
        }

        public int Tipo
        {
            get { return _Tipo; }
            set
            {
                this._Tipo = value;
            }
        }

        private Encabezados_Cont_NoRef _Encabezados_Cont;

        /// <summary>
        /// Only the two navigation properties are virtual, so derived types can override them while
        /// the scalar properties stay fixed.
        /// </summary>
        public virtual Encabezados_Cont_NoRef Encabezados_Cont
        {
            get { return _Encabezados_Cont; }
            set
            {
                this._Encabezados_Cont = value;
            }
        }

        private MediosMag_Versiones_NoRef _MediosMag_Versiones;

        public virtual MediosMag_Versiones_NoRef MediosMag_Versiones
        {
            get { return _MediosMag_Versiones; }
            set
            {
                this._MediosMag_Versiones = value;
            }
        }

    }
}
