namespace Lansazo.DataAccess
{
    /// <summary>How the conciliation saves (Common.ImpuestosVersiones.ConciliacionEncabezados) set a result's fields in one call.</summary>
    public partial class EntidadBaseUI
    {
        /// <summary>Sets the code and the confirmation (VActiva) of the result.</summary>
        public void ActualizarCampos(int codigo, bool confirmado)
        {
            Codigo = codigo;
            VActiva = confirmado;
        }

        /// <summary>Takes every field of another result (the one a caught exception gave).</summary>
        public void ActualizarCampos(EntidadBaseUI otro)
        {
            Codigo = otro.Codigo;
            Descripcion = otro.Descripcion;
            VActiva = otro.VActiva;
            Error = otro.Error;
        }
    }
}
