using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of PlantillasImpresionesDocs_Det that the generated part does not hold.
    /// </summary>
    public partial class PlantillasImpresionesDocs_Det
    {
        /// <summary>Common.Plantillas.Edicion.cs: the control's left position.</summary>
        [NotMapped] public System.Nullable<System.Int32> X { get { return PosIzquierda; } set { PosIzquierda = value; } }

        /// <summary>Common.Plantillas.Edicion.cs: the control's top position.</summary>
        [NotMapped] public System.Nullable<System.Int32> Y { get { return PosSuperior; } set { PosSuperior = value; } }

        /// <summary>Common.Plantillas.Edicion.cs: the control's width.</summary>
        [NotMapped] public System.Nullable<System.Int32> W { get { return PosAncho; } set { PosAncho = value; } }

        /// <summary>Common.Plantillas.Edicion.cs: the control's height.</summary>
        [NotMapped] public System.Nullable<System.Int32> H { get { return PosAlto; } set { PosAlto = value; } }

        /// <summary>Common.Plantillas.Edicion.cs: the font family.</summary>
        [NotMapped] public string FontFamilyName { get { return FuenteTipo; } set { FuenteTipo = value; } }

        /// <summary>Common.Plantillas.Edicion.cs: the font size.</summary>
        [NotMapped] public System.Nullable<System.Int32> FontSize { get { return FuenteTamano; } set { FuenteTamano = value; } }

        /// <summary>Common.Plantillas.Edicion.cs: the font colour.</summary>
        [NotMapped] public string ColorLetra { get { return FuenteColor; } set { FuenteColor = value; } }

        /// <summary>Common.Plantillas.Edicion.cs: the border colour.</summary>
        [NotMapped] public string ColorBorder { get { return ColorBorde; } set { ColorBorde = value; } }

        /// <summary>Common.Plantillas.Edicion.cs: the border width.</summary>
        [NotMapped] public System.Nullable<System.Int16> AnchoBorder { get { return BordeAncho; } set { BordeAncho = value; } }

        /// <summary>Common.Plantillas.Edicion.cs: the visible flag.</summary>
        [NotMapped] public System.Nullable<System.Boolean> Visible { get { return EsVisible; } set { EsVisible = value; } }
    }
}
