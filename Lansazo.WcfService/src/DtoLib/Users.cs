namespace DtoLib
{
    /// <summary>The user of a request, as Common.HistoricoConexionesInsert.cs records it with a connection.</summary>
    public class Users
    {
        public string UserName { get; set; }
    }
}
