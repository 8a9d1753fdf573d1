/*
 * Declares the movement-line operations of the shared ILansazoService contract. These include view
 * and entity gets, a validate call, and saves that return ModificacionUI_V2. They also include
 * special-data saves, serial updates, and wide filtered searches over movements and accounting
 * lines. The legacy EncabezadosMovSaveChanges is marked Obsolete in favour of the _V2 form but
 * remains a published operation.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Joins the shared "ILansazoService" contract, so names such as EncabezadosContFind must not
    /// repeat across interfaces.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_EncabezadosMov
    {
        [OperationContract]
        IEnumerable<VEncabezadosMov> VEncabezadosMovGet(int[] ids);

        /// <summary>
        /// [CREAR MOVIMIENTO] Guarda o Actualiza el movimiento
        /// </summary>
        /// <param name="encMov">Movimiento a guardar con la información diligenciada en la intefaz de vistas</param>
        /// <returns>Objeto con información principal del movimiento guardado</returns>
        [Obsolete("Se debe usar la version V2, es el mismo nombre con el sufijo _V2")]
        [OperationContract]
        EntidadBaseUI EncabezadosMovSaveChanges(Encabezados_Mov encMov);

        /// <summary>
        /// EncabezadosMovValidate takes the same Encabezados_Mov and returns the same
        /// ModificacionUI_V2 type as EncabezadosMovSaveChanges_V2. A client can therefore read both
        /// results with the same code.
        /// </summary>
        [OperationContract]
        ModificacionUI_V2 EncabezadosMovValidate(Encabezados_Mov encMov);

        [OperationContract]
        ModificacionUI_V2 EncabezadosMovSaveChanges_V2(Encabezados_Mov encMov);

        [OperationContract]
        IEnumerable<Encabezados_Mov> EncabezadosMovGet(int[] ids);

        [OperationContract]
        IEnumerable<Encabezados_Mov> EncabezadosMovGetWithChild(int idEncab);

        [OperationContract]
        IEnumerable<Encabezados_MovEspecial> Encabezados_MovEspecialGet(int[] ids);

        [OperationContract]
        bool Encabezados_MovEspecialSaveChanges(Encabezados_MovEspecial encMovEsp);

        [OperationContract]
        int EncabezadosMovSerialesUpdate(Encabezados_Mov EncabMovOr, decimal valor, string paramKit, short tipoVenta, decimal valorOrig);

        [OperationContract]
        IEnumerable<Encabezados_Mov> EncabezadosMovFinanciarGet(int ids);

        [OperationContract]
        List<string> Encabezado_MovCruzadosList(int idEncab);

        /// <summary>
        /// documentos is an int array while the other filters are strings. fechaini and fechafin
        /// are non-nullable DateTime, so every call must supply both dates.
        /// </summary>
        [OperationContract]
        IEnumerable<VEncabezadosMov_Det> EncabezadosMovFind(bool todos, string inventario, string bodegas, string clientes, string lote, string ccostos, int[] documentos, DateTime fechaini, DateTime fechafin, string empleado, string NumSerial);

        /// <summary>
        /// Unlike VEncabezadosContFind in the header contract, this search takes an extra cbancos
        /// string and passes documentos as an int array. The two operations are therefore not
        /// interchangeable.
        /// </summary>
        [OperationContract]
        IEnumerable<VEncabezadosCont_Det> EncabezadosContFind(bool todos, string cuentas, string clientes, string cbancos, string ccostos, int[] documentos, bool deducible, int rangoini, int rangofin, DateTime fechaini, DateTime fechafin);

        [OperationContract]
        IEnumerable<EntidadBaseUI> IdEncabMov2FillsCombos(int idEncab);

        [OperationContract]
        int UpdateEscluirMov(int IdEncabMov);

        [OperationContract]
        string LoadRegistroOrden(int idmov);

    }
}
