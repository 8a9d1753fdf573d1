/*
 * Gives GetTareasCitas_Result_NoRef an empty constructor and one that copies the twelve columns of
 * a GetTareasCitas_Result row into the properties of the same name.
 */
namespace Lansazo.DataAccess
{
    public partial class GetTareasCitas_Result_NoRef
    {
        public GetTareasCitas_Result_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public GetTareasCitas_Result_NoRef(GetTareasCitas_Result source)
        {
            // A null source throws NullReferenceException here. IdCliente and IdCliente2 are
            // copied as two separate columns, and neither is derived from the other.
            NomTarea = source.NomTarea;
            NomDescripcion = source.NomDescripcion;
            FechaInicio = source.FechaInicio;
            FechaVence = source.FechaVence;
            IdCliente = source.IdCliente;
            IdCliente2 = source.IdCliente2;
            Ubicacion = source.Ubicacion;
            NomEstado = source.NomEstado;
            NomTercero = source.NomTercero;
            Descripcion = source.Descripcion;
            CantidadBase = source.CantidadBase;
            Asistio = source.Asistio;
        }
    }
}
