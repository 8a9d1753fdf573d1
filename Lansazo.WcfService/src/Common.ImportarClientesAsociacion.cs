/*
 * Adds each client association in the list through Miembros.AdicionarAsociacion on one shared
 * context. It returns the same list, with Error set on each item whose call threw. The out value
 * arreglo holds the text of the last failure only, or null when every item succeeded.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using System.Diagnostics;
using System.Linq;
using Lansazo.General;
using Lansazo.Utilidades;
using EntidadBaseRN = Lansazo.DataAccess.EntidadBaseUI;
using MainEntitiesDA = Lansazo.DataAccess.MainEntities;


namespace Lansazo.WcfService
{
    public partial class Common
    {
        public List<EntidadBaseRN> ImportarClientesAsociacion(List<EntidadBaseRN> liCliAs, out string arreglo)
        {
            string arregloLoc = null;

            arreglo = arregloLoc;

            using (MainEntitiesDA context = new MainEntitiesDA())
            {
                for (int i = 0; i < liCliAs.Count; i++)
                {
                    try
                    {
                        // The result output parameter is created for each item, but its value is
                        // never read.
                        var res = new System.Data.Entity.Core.Objects.ObjectParameter("result", typeof(int));
                        Miembros.AdicionarAsociacion(context, liCliAs[i].IdTabla, liCliAs[i].IdObjetoAsociado, res);
                    }
                    catch (Exception e)
                    {
                        // Each failure overwrites arreglo, so earlier errors survive only as the
                        // Error text on their items.
                        arreglo = Utility.ErrorToString(e);
                        liCliAs[i].Error = "El elemento no se pudo guardar por un error";
                    }
                }
            }
            return liCliAs;
        }
    }
}
