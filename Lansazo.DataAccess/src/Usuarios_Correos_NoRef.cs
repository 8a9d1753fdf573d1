/*
 * Plain record of a mail account: address and password, SMTP server, port, authentication and SSL
 * flags, and an optional owning user.
 */
namespace Lansazo.DataAccess
{
    using System;
    
public partial class Usuarios_Correos_NoRef
{

    public int IdEmail { get; set; }

    /// <summary>
    /// Nullable, so an account can exist without a user.
    /// </summary>
    public Nullable<int> IdUsuario { get; set; }

    public string Correo { get; set; }

    public string Clave { get; set; }

    public string ServidorSMTP { get; set; }

    public bool EsAutenticarSMTP { get; set; }

    public string UsuarioSMTP { get; set; }

    public string ClaveSMTP { get; set; }

    public bool EsRequeridoSSL { get; set; }

    public int PuertoSMTP { get; set; }

    public virtual Usuarios_NoRef Usuarios { get; set; }
}
}
