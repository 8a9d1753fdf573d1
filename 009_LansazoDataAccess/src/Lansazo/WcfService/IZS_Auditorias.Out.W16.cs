using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Timers;
using System.Transactions;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_Auditorias
    {
        /// <summary>
        /// Every filter except tipoident is passed as a string; tipoident is a required int.
        /// </summary>
        [OperationContract]
        IEnumerable<Inventarios> AuditoriaInventariosFind(bool todos, string opera, string IdInventario, string NomInventario, string CodInventario, string IdAgrup1, string IdAgrup2, string contabilidad, int tipoident);

        [OperationContract]
        IEnumerable<Clientes> AuditoriaClientesFind(bool todos, string opera, string IdCliente, string IdTipoRegimen, string IdTipoIdent, string IdCiudad, string Identificacion, string Nombre);

        [OperationContract]
        IEnumerable<Cuentas> AuditoriaCuentasFind(bool todos, string opera, string IdCuenta, string IdGrupoCuenta, string IdCuentaTipo, string IdClasif);

        [OperationContract]
        List<Clientes_Prospectos> AuditoriaClientesProspectosFind(bool todos, string opera, string IdProspecto, string Nombres, string IdCiudad, string IdEstado, string IdClienteConv);

        [OperationContract]
        IEnumerable<Reparacion_Automotores> AuditoriaAutomotoresFind(bool todos, string opera, string placa, string chasis, string motor);

        [OperationContract]
        IEnumerable<Reparacion_Automotores_Mantenimientos_Registros> AuditoriaManteniminetosRegistrosFind(bool todos, string opera, string idAuto, string tipoMant);

        [OperationContract]
        List<Tickets> AuditoriaTicketsFind(bool todos, string opera, string IdTicket, string Codigo, string IdCliente, string IdEstado, string IdResponsable);
    }
}
