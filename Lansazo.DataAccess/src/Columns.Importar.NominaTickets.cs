using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Columns and names that Common's files read.

    public partial class ModificacionUI
    {
        /// <summary>Common.Nomina.Configuracion (NominaConfiguracionSaveChanges): the saved configuration's id, under the name that file sets.</summary>
        public int Resultado { get => IdObjeto; set => IdObjeto = value; }
    }

    public partial class Nomina_Movimientos
    {
        /// <summary>Common.Nomina.Configuracion (NominaMovimientosItemsSaveChanges): the movement's amount, which an update overwrites (with or without its quantity).</summary>
        [DataMember] public decimal Monto { get { return _Monto; } set { if (!Equals(_Monto, value)) { _Monto = value; OnPropertyChanged("Monto"); } } } private decimal _Monto;
    }

    public partial class Encabezados_Mov
    {
        /// <summary>Common.Importar.EncabezadosContMov (ImportarEncabezadosMovimientos): the third quantity of a movement, which an import stores as 1 when it comes as 0.</summary>
        [DataMember] public Nullable<decimal> Cantidad3 { get { return _Cantidad3; } set { if (!Equals(_Cantidad3, value)) { _Cantidad3 = value; OnPropertyChanged("Cantidad3"); } } } private Nullable<decimal> _Cantidad3;
    }

    public partial class Clientes
    {
        /// <summary>Common.Importar.EncabezadosContMov (ImportarClientes): the flag an import puts on a client it hands back (EnumStatus; 0 taken in).</summary>
        [DataMember] public int StatusUser { get { return _StatusUser; } set { if (!Equals(_StatusUser, value)) { _StatusUser = value; OnPropertyChanged("StatusUser"); } } } private int _StatusUser;
    }

    public partial class Clientes_Direcciones
    {
        /// <summary>Common.Importar.EncabezadosContMov (ImportarClientesDirecciones): the flag an import puts on an address it hands back (EnumStatus; 0 taken in).</summary>
        [DataMember] public int StatusUser { get { return _StatusUser; } set { if (!Equals(_StatusUser, value)) { _StatusUser = value; OnPropertyChanged("StatusUser"); } } } private int _StatusUser;
    }

    public partial class Tickets_Estados
    {
        /// <summary>Common.Tickets.Estados (ValidateEstadoRecord): the user who created the state, which it compares with the system user.</summary>
        [DataMember] public string UsuarioCrea { get { return _UsuarioCrea; } set { if (!Equals(_UsuarioCrea, value)) { _UsuarioCrea = value; OnPropertyChanged("UsuarioCrea"); } } } private string _UsuarioCrea;

        /// <summary>Common.Tickets.Estados (ValidateEstadoRecord): the user who last changed the state, which it compares with the system user.</summary>
        [DataMember] public string UsuarioModifica { get { return _UsuarioModifica; } set { if (!Equals(_UsuarioModifica, value)) { _UsuarioModifica = value; OnPropertyChanged("UsuarioModifica"); } } } private string _UsuarioModifica;
    }

    public partial class Permisos_Alertas
    {
        /// <summary>Common.PermisosAlertas (PermisosAlertasSaveChanges): the alert's query, which a save requires as it requires the name.</summary>
        [DataMember] public string Consulta { get { return _Consulta; } set { if (!Equals(_Consulta, value)) { _Consulta = value; OnPropertyChanged("Consulta"); } } } private string _Consulta;
    }
}
