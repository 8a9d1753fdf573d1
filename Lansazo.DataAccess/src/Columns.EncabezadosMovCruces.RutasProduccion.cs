using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Columns, aliases and small types that Common.CuentasBancos.CodigoPostal, Common.ProductosSaveChanges, Common.ClientesSaveChanges, Common.Clientes.TiposResFiscalSelect, Common.Empresas,
    // Common.MediosMag_CuentasFormato.Conceptos, Common.InsertarCruce and Common.Importar.RutasYContactos read.

    public partial class ModificacionUI_V2
    {
        /// <summary>Common.CuentasBancos.CodigoPostal.cs: the keys of the records saved by one call, under the name it adds them by (Ids).</summary>
        public List<int> valores { get => Ids; set => Ids = value; }
    }

    public partial class Empresas
    {
        /// <summary>Common.Empresas.cs: the company's legal representative (required on save), the name RepLegalNombre1 holds.</summary>
        [NotMapped] public string Representante { get { return RepLegalNombre1; } set { RepLegalNombre1 = value; } }
    }

    public partial class EntidadBaseUI
    {
        /// <summary>Common.Clientes.TiposResFiscalSelect.cs: whether the item is marked in a checked list (the client's own types are).</summary>
        [DataMember] public bool Checked { get; set; }

        /// <summary>Common.MediosMag_CuentasFormato.Conceptos.cs: the error text of a save that failed, under the name it sets it by (Descripcion).</summary>
        public string Exception { get => Descripcion; set => Descripcion = value; }
    }

    public partial class Encabezados_Mov_Cruces
    {
        /// <summary>Common.InsertarCruce.cs: the header of the link, under the name it sets it by (IdEncabMov1).</summary>
        [NotMapped] public int IdEncabeazado { get { return IdEncabMov1; } set { IdEncabMov1 = value; } }

        /// <summary>Common.InsertarCruce.cs: the crossed document of the link, under the name it sets it by (IdEncabMov2).</summary>
        [NotMapped] public int IdDocumento { get { return IdEncabMov2; } set { IdEncabMov2 = value; } }

        /// <summary>Common.InsertarCruce.cs: the quantity the link relates.</summary>
        [DataMember] public decimal Cant_Rel { get { return _Cant_Rel; } set { if (!Equals(_Cant_Rel, value)) { _Cant_Rel = value; OnPropertyChanged("Cant_Rel"); } } } private decimal _Cant_Rel;

        /// <summary>Common.InsertarCruce.cs: the document's total value on the link.</summary>
        [DataMember] public decimal Vr_totDoc { get { return _Vr_totDoc; } set { if (!Equals(_Vr_totDoc, value)) { _Vr_totDoc = value; OnPropertyChanged("Vr_totDoc"); } } } private decimal _Vr_totDoc;
    }

    public partial class Inventarios_RutasProduccion
    {
        /// <summary>Common.Importar.RutasYContactos.cs: the stock on the production route (summed per inventory).</summary>
        [DataMember] public decimal Existencias { get { return _Existencias; } set { if (!Equals(_Existencias, value)) { _Existencias = value; OnPropertyChanged("Existencias"); } } } private decimal _Existencias;
    }

    public partial class Clientes
    {
        /// <summary>Common.Importar.RutasYContactos.cs (ImportarClientesEspecial): the text an imported client row carries and that is matched as its Identificacion.</summary>
        [DataMember] public string Nombres { get { return _Nombres; } set { if (!Equals(_Nombres, value)) { _Nombres = value; OnPropertyChanged("Nombres"); } } } private string _Nombres;
    }
}
