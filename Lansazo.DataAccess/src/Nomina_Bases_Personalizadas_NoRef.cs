/*
 * Plain data holder linking a configuration and an item through integer keys, with an operation
 * code and two optional decimal values.
 */
namespace Lansazo.DataAccess
{
using System;
    
public class Nomina_Bases_Personalizadas_NoRef
{

    public int IdConfigBase { get; set; }

    public int IdConfig { get; set; }

    public int IdItem { get; set; }

    public int Operacion { get; set; }

    public Nullable<decimal> DivParteSuperior { get; set; }

    public Nullable<decimal> DivParteInferior { get; set; }

    /// <summary>
    /// Both references are virtual, so subclasses may override them.
    /// </summary>
    public virtual Nomina_Configuracion_NoRef Nomina_Configuracion { get; set; }

    public virtual Nomina_Items_NoRef Nomina_Items { get; set; }

}

}
