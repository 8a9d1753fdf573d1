namespace Lansazo.Disenador.Classes
{
    /// <summary>
    /// What every element placed on a report template has: whether it shows on the design surface
    /// and whether it goes to the printed page.
    /// </summary>
    public interface IDiseñoBase
    {
        bool Visible { get; set; }

        bool Imprimir { get; set; }
    }
}
