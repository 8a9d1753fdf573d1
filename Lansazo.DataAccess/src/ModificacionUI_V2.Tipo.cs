namespace Lansazo.DataAccess
{
    public partial class ModificacionUI_V2
    {
        /// <summary>
        /// The reply in the older form (EntidadBaseUI) that the operations without _V2 answer
        /// (LansazoService.Nomina.SaveChanges.cs reads it as Tipo, LansazoService.PropiedadHorizontal.MesasImpuestos.cs as Result): the saved row, whether
        /// there were errors and their text, as General.ConvertFromNewV2ToEntidadBaseUI converts it.
        /// Not a data member: the wire shape stays that of ModificacionUI_V2.cs.
        /// </summary>
        public EntidadBaseUI Tipo
        {
            get
            {
                return new EntidadBaseUI
                {
                    EntidadGuardada = EntidadGuardada,
                    HuboError = HubieronErrores != 0,
                    Errores = Excepciones
                };
            }
        }

        /// <summary>The same older-form reply as <see cref="Tipo"/>, under the name LansazoService.PropiedadHorizontal.MesasImpuestos.cs reads.</summary>
        public EntidadBaseUI Result => Tipo;
    }
}
