using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Columns and names that the files of Common W2 (Common.119, 121, 123, 128, 134, 136, 170, 179,
    // 180) read and no entity or result class held.

    public partial class ModificacionUI
    {
        /// <summary>Common.123 (NominaConfiguracionSaveChanges): the saved configuration's id, under the name that file sets.</summary>
        public int Resultado { get => IdObjeto; set => IdObjeto = value; }
    }

    public partial class Nomina_Movimientos
    {
        /// <summary>Common.123 (NominaMovimientosItemsSaveChanges): the movement's amount, which an update overwrites (with or without its quantity).</summary>
        [DataMember] public decimal Monto { get { return _Monto; } set { if (!Equals(_Monto, value)) { _Monto = value; OnPropertyChanged("Monto"); } } } private decimal _Monto;
    }
}
