using Lansazo.WcfService;

namespace Lansazo.General
{
    // LansazoServiceRest.GestionBaseDeDatos.Security.cs: Lansazo.General.Crypt.Decrypt(idProcess, ref id), the process id the client sends encrypted:
    // decrypted as the service decrypts (Common.SecurityDecryptAES, AES with the service's checksum key) and read as a
    // number.
    public static class Crypt
    {
        public static void Decrypt(string texto, ref int valor)
        {
            valor = int.Parse(new Common().SecurityDecryptAES(texto));
        }
    }
}
