using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    public partial class Encabezados_Mov
    {
        /// <summary>
        /// Common.EncabezadosMovSaveChanges.cs: the line's ConsModelDef (a column of another version, which this
        /// model does not map); the save sets a missing, zero or negative one to 1.
        /// </summary>
        [DataMember] public Nullable<decimal> ConsModelDef { get { return _ConsModelDef; } set { if (!Equals(_ConsModelDef, value)) { _ConsModelDef = value; OnPropertyChanged("ConsModelDef"); } } }
        private Nullable<decimal> _ConsModelDef;
    }
}
