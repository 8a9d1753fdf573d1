using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    //Clase para editar los items de las bases que no son por contrato ( modo por sede)
    public class NominaBasesItemsPersonalizadosAndPorContratoUI
    {
        /// <summary>
        /// Without [DataContract] on this class, the data contract serializer includes every public
        /// property, so these [DataMember] marks do not limit what is sent.
        /// </summary>
        [DataMember]
        public int IdItem { get; set; } //clave

        [DataMember]
        public int? IdConfigBase { get; set; } //base=4

        [DataMember]
        public int? IdBaseItem { get; set; } //base_item=5

        [DataMember]
        public int Operacion { get; set; }

        [DataMember]
        public int? IdBase { get; set; } //llave primaria de la base
        [DataMember]
        public int? IdConfig { get; set; } //este ya no se esta usando

        [DataMember]
        public int EsPersonalizado { get; set; }//basc_tipo

        /// <summary>
        /// The two parts form a fraction, so both are needed to get a percentage; either may be
        /// null.
        /// </summary>
        [DataMember]
        public decimal? DivParteSuperior { get; set; } //Parte superior del porcentaje de la base
        [DataMember]
        public decimal? DivParteInferior { get; set; } //Parte inferior del porcentaje de la base

        /// <summary>
        /// May be null when the item has no bases per contract.
        /// </summary>
        [DataMember]
        public List<Nomina_Bases_PorContrato> NominaBasesContrato { get; set; } //bases por contrato asociadas
    }
}
