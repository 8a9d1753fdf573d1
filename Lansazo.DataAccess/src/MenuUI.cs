/*
 * Carries one menu entry for a form: its name and help text, interface and menu ids, an optional
 * image id and a favorite flag.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    public class MenuUI
    {
        [DataMember()]
        public string NomFormulario { get; set; }
        [DataMember()]
        public string AyudaFormulario { get; set; }
        [DataMember()]
        public int IdInterface { get; set; }
        [DataMember()]
        public Nullable<int> IdImage { get; set; }
        [DataMember()]
        public bool EsFavorito { get; set; }
        [DataMember()]
        public int IdMenu { get; set; }
    }
}
