/*
 * Plain shape of an email template: name, subject, copy and blind-copy lists, sender title, and
 * links to a resource, attachments and a template type.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    
public class Usuarios_CorreosPlantillas_NoRef
{

    public int IdCorreoPlantilla { get; set; }

    public string NomCorreoPlantilla { get; set; }

    public int IdRecurso { get; set; }

    /// <summary>
    /// Nullable, so a template need not belong to any type.
    /// </summary>
    public Nullable<int> IdTipoPlantillaCorreo { get; set; }

    public string Asunto { get; set; }

    public string Copia { get; set; }

    public string CopiaOculta { get; set; }

    public string FromTitulo { get; set; }

    public virtual Parametros_Recursos_NoRef Parametros_Recursos { get; set; }

    public virtual ICollection<Usuarios_CorreosPlantillasAdjuntos_NoRef> Usuarios_CorreosPlantillasAdjuntos { get; set; }

    public virtual Usuarios_CorreosPlantillasTipos_NoRef Usuarios_CorreosPlantillasTipos { get; set; }
}
}
