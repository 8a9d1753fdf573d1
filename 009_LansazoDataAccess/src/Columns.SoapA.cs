using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Columns and names that the Common parts and SOAP wrappers of issue 16 (first half) read and
    // that no DataAccess class held.

    public partial class Inventarios_Unidades
    {
        /// <summary>Common.3.UnidadesValidate.cs: the quantity the unit sells, its scale factor.</summary>
        [NotMapped] public decimal Cantidad { get { return FactorEscala; } set { FactorEscala = value; } }

        /// <summary>Common.3.UnidadesValidate.cs: units per order (a column of another version; unset when the client sends none).</summary>
        [DataMember] public Nullable<decimal> UnidadesXPedido { get { return _UnidadesXPedido; } set { if (!Equals(_UnidadesXPedido, value)) { _UnidadesXPedido = value; OnPropertyChanged("UnidadesXPedido"); } } }
        private Nullable<decimal> _UnidadesXPedido;

        /// <summary>Common.3.UnidadesValidate.cs: the unit's price (a column of another version; unset when the client sends none).</summary>
        [DataMember] public Nullable<decimal> Precio { get { return _Precio; } set { if (!Equals(_Precio, value)) { _Precio = value; OnPropertyChanged("Precio"); } } }
        private Nullable<decimal> _Precio;
    }
}

namespace Lansazo.DataAccess
{
    public partial class Empresas
    {
        /// <summary>Common.6.EmpresaRepresentanteContador.cs: the third party who is the company's accountant (a column of another version).</summary>
        [DataMember] public Nullable<int> IdRepresentanteContador { get { return _IdRepresentanteContador; } set { if (!Equals(_IdRepresentanteContador, value)) { _IdRepresentanteContador = value; OnPropertyChanged("IdRepresentanteContador"); } } }
        private Nullable<int> _IdRepresentanteContador;
    }
}
