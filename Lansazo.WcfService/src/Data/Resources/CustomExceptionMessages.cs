namespace Data.Resources
{
    /// <summary>
    /// Messages that General.ValidateSystemRecord returns when a change would touch a record of the
    /// system (codes 110 updated, 111 created, 112 deleted).
    /// </summary>
    public static class CustomExceptionMessages
    {
        public static string Updated
        {
            get { return "No se puede modificar un registro del sistema"; }
        }

        public static string Deleted
        {
            get { return "No se puede eliminar un registro del sistema"; }
        }

        public static string Created
        {
            get { return "No se puede crear el registro: ya existe como registro del sistema"; }
        }
    }
}
