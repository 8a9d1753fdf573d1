/*
 * Declares the clinical-history slice of the shared ILansazoService contract, including a dental
 * section. Several reads take an int array of ids and return the matching records, others filter
 * by strings or by a single id, and combo operations return lists or dictionaries for filling
 * selectors. Writes send one entity by value and answer with an EntidadBaseUI, a bool or nothing.
 */
using System;

namespace Lansazo.WcfService
{
    [System.ServiceModel.ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_HistoriaClinica
    {
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.IEnumerable<Lansazo.DataAccess.EntidadBaseUI> HistoriaClinicaFillCombos();

        [System.ServiceModel.OperationContract]
        Lansazo.DataAccess.EntidadBaseUI HistoriaClinicaSaveChanges(Lansazo.DataAccess.Clientes_Historia_Clinica Historia);

        /// <summary>
        /// identificacion is a string and TipoIdent an int, and the reply is a list even though the
        /// two values together may name one client.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.Clientes> HistoriaClinicaDatosCliente(string identificacion, int TipoIdent);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.Clientes_Historia_Clinica> HistoriaClinicaGet(bool Todos, string Identificacion, string FechaApertura, string IdCliente1, string IdCliente);

        /// <summary>
        /// The ids travel as a whole array in one request, and an empty array is still a valid
        /// message.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.Clientes_Historia_Clinica> HistoriaClinicaGetBasic(int[] IdsHistoria);

        [System.ServiceModel.OperationContract]
        bool HistoriaClinicaAntecedentesSaveChanges(Lansazo.DataAccess.Clientes_Antecedentes_Medicos Antecedente);

        /// <summary>
        /// Diags is sent as a whole list, and IdHistoria may be null. The operation is void but not
        /// one-way, so the caller waits for the reply and sees any fault.
        /// </summary>
        [System.ServiceModel.OperationContract]
        void HistoriaClinicaRipsSaveChanges(System.Collections.Generic.List<Lansazo.DataAccess.GetClienteHistDiag_Result> Diags, Nullable<int> IdHistoria);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.GetClienteHistDiag_Result> HistoriaClinicaRipsGet(Nullable<int> IdHistoria);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.Clientes_Antecedentes_Medicos> HistoriaClinicaAntecedentesGet(int IdCliente);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.EntidadBaseUI> Rips_DiagnosticosFillCombos();

        [System.ServiceModel.OperationContract]
        int HistoriaClinicaObtenerMaximo();

        /// <summary>
        /// One operation takes both the contact and the esDelete flag, so a single call shape
        /// serves whichever action the flag selects in the implementation.
        /// </summary>
        [System.ServiceModel.OperationContract]
        bool ContactoHistClinicaSaveChange(Lansazo.DataAccess.Clientes_Historia_Clinica_Contactos cont, bool esDelete);

        /// <summary>
        /// This returns only a list of ints for the given contact and history ids, not full contact
        /// records.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<int> ClientesContactosHistGet(int idcont, int idhist);

        [System.ServiceModel.OperationContract]
        Lansazo.DataAccess.EntidadBaseUI Clientes_HistoriaClinica_Evolucion_SaveChanges(Lansazo.DataAccess.Clientes_Historia_Clinica_Evolucion GEvolucion);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.IEnumerable<Lansazo.DataAccess.Clientes_Historia_Clinica_Evolucion> Evolucion_ClinicaGet(int[] ids);

        /// <summary>
        /// The appointment is sent as a Usuarios_Tareas entity, the same type that Citas_ClinicaGet
        /// returns.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Lansazo.DataAccess.EntidadBaseUI Clientes_HistoriaClinica_GridCitas_SaveChanges(Lansazo.DataAccess.Usuarios_Tareas GCita);

        /// <summary>
        /// IdGen is a string while IdInter is an int, so the two ids reach the implementation in
        /// different forms.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.IEnumerable<Lansazo.DataAccess.Usuarios_Tareas> Citas_ClinicaGet(string IdGen, int IdInter);

        [System.ServiceModel.OperationContract]
        Lansazo.DataAccess.EntidadBaseUI Clientes_HistoriaClinica_Diagnosticos_SaveChanges(Lansazo.DataAccess.Clientes_Historia_Clinica_Diagnostico GDiagnostico);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.IEnumerable<Lansazo.DataAccess.Clientes_Historia_Clinica_Diagnostico> Diagnostico_ClinicaGet(int[] ids);

        /******** Odontologia *******/
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.IEnumerable<Lansazo.DataAccess.Clientes_Historia_Clinica_Odontologia> Historia_Clinica_OdontologicaGet(int[] ids);

        /// <summary>
        /// Like the other SaveChanges operations here, the entity travels by value, and the caller
        /// learns the outcome only from the returned EntidadBaseUI.
        /// </summary>
        [System.ServiceModel.OperationContract]
        Lansazo.DataAccess.EntidadBaseUI Clientes_HistoriaClinica_Odontologia_SaveChanges(Lansazo.DataAccess.Clientes_Historia_Clinica_Odontologia GHOdontologia);

        /// <summary>
        /// This read takes a single history id rather than an array, so each call covers one
        /// history's teeth.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.IEnumerable<Lansazo.DataAccess.Clientes_Historia_Clinica_Odontologia_DienteDet> EstadoDientes_Get(int IdHistClin);

        [System.ServiceModel.OperationContract]
        Lansazo.DataAccess.EntidadBaseUI EstadoDientes_SaveChanges(Lansazo.DataAccess.Clientes_Historia_Clinica_Odontologia_DienteDet DetalleD);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.IEnumerable<Lansazo.DataAccess.Clientes_Historia_Clinica_Odontologia_Convenciones> Get_Convenciones();

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.IEnumerable<Lansazo.DataAccess.Clientes_Historia_Clinica_Odontologia_Periodontograma> Historia_Clinica_Periodontograma_Get(int idHistoriaClinica);

        [System.ServiceModel.OperationContract]
        Lansazo.DataAccess.EntidadBaseUI Historia_Clinica_Periodontograma_SaveChanges(Lansazo.DataAccess.Clientes_Historia_Clinica_Odontologia_Periodontograma periodontograma);

        /// <summary>
        /// Dictionary&lt;int,int&gt; is serialized as a list of key/value entries, so the caller
        /// receives every pair in one reply.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.Dictionary<int, int> HistoriaClinicaOdontologicaDientesFillCombos();

    }
}
