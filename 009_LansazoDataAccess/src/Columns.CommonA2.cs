using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Columns, aliases and small types that the files of Common A2 (Common.32 to Common.70) read and
    // that no DataAccess class held.

    public partial class Inventarios_Listas
    {
        /// <summary>Common.32.cs: whether the list is a local one (read with EsActivo and EsPedido).</summary>
        [DataMember] public bool EsLocal { get { return _EsLocal; } set { if (!Equals(_EsLocal, value)) { _EsLocal = value; OnPropertyChanged("EsLocal"); } } } private bool _EsLocal;

        /// <summary>Common.32.cs: whether the list is used for orders.</summary>
        [DataMember] public bool EsPedido { get { return _EsPedido; } set { if (!Equals(_EsPedido, value)) { _EsPedido = value; OnPropertyChanged("EsPedido"); } } } private bool _EsPedido;
    }

    public partial class Inventarios_Agrup1
    {
        /// <summary>Common.36.cs: the grouping's abbreviation (required on save).</summary>
        [DataMember] public string Abreviatura { get { return _Abreviatura; } set { if (!Equals(_Abreviatura, value)) { _Abreviatura = value; OnPropertyChanged("Abreviatura"); } } } private string _Abreviatura;
    }

    public partial class Inventarios_Agrup2
    {
        /// <summary>Common.37.cs: the grouping 1 that this grouping 2 belongs to.</summary>
        [DataMember] public int IdAgrup1 { get { return _IdAgrup1; } set { if (!Equals(_IdAgrup1, value)) { _IdAgrup1 = value; OnPropertyChanged("IdAgrup1"); } } } private int _IdAgrup1;
    }

    public partial class EntidadBaseUI
    {
        /// <summary>Common.45.cs: the text a pick list filters the item by (the code as text).</summary>
        [DataMember]
        public string FilterEx { get; set; }

        /// <summary>Common.45.cs: whether the item passes the pick list's filter.</summary>
        [DataMember]
        public bool FilterValueEx { get; set; }

        /// <summary>
        /// Common.64.cs: the outcome of an operation, true when it succeeded, else the error that
        /// GetErrorRetornoDescripcionServicio builds from the procedure's code, message and description.
        /// </summary>
        [DataMember]
        public object Value { get; set; }
    }
}
