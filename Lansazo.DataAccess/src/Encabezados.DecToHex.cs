namespace Lansazo.DataAccess
{
    public partial class Encabezados
    {
        /// <summary>Common.Encabezados_ContByDoc.cs: the number (the header's key) in hexadecimal text.</summary>
        public string DecToHex(int valor)
        {
            return valor.ToString("X");
        }
    }
}
