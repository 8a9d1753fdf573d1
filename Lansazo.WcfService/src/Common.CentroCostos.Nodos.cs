/*
 * Serves cost-center codes, plus some unrelated lookups and saves. Each method opens and disposes
 * its own MainEntities context. The hierarchy comes only from code length and prefixes. The values
 * of parameters 122 and 257 are segment lengths: their sum is the length of a full code, and the
 * first value returned is the length of a top-level prefix. The save methods apply an entity's
 * changes and report the outcome through the SaveChanges row count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
         
        /// <summary>
        /// Returns true only when SaveChanges writes at least one row. An exception during the save
        /// returns false, the same as a save that changed nothing. An exception from ApplyChanges
        /// is outside the try and still propagates.
        /// </summary>
        public Boolean CitasClientesSaveChanges(Citas_Clientes cli)
        {
            using (MainEntities context = new MainEntities())
            {
                context.ApplyChanges(cli);
                try
                {
                    if (context.SaveChanges() > 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch
                {
                    return false;
                }

            }
        }

        public List<GetTareasCitas_Result> GetTareasCitas(int? idCliente, int? idEjecutor)
        {
            using (MainEntities context = new MainEntities())
            {
                // ToList runs the stored procedure before the context is disposed; returning the
                // unread query would fail once the using block ends.
                List<GetTareasCitas_Result> lstTareas = context.GetTareasCitas(idCliente, idEjecutor).ToList();
                return lstTareas;
            }

        }

        public string[] CentroCostosCantidadCaracteres()
        {
            // The query result replaces this 12-element array, so the returned length is the
            // number of matching parameter rows.
            string[] caracteres = new string[12];
            using (MainEntities context = new MainEntities())
            {
                caracteres = context.Parametros.Where(w => w.CodParametro == 122 || w.CodParametro == 257).Select(s => s.ValParametro).ToArray();
            }
            return caracteres;
        }


        public List<string> lista_Centros()
        {
            using (MainEntities contexto = new MainEntities())
            {
                // Example: parameter values "2" and "4" give a total of 6, so only codes whose
                // trimmed length is 6 are kept. Convert.ToInt32 throws on a non-numeric value.
                int total = 0;
                List<string> lstNodosRaiz = new List<string>();
                foreach (var item in CentroCostosCantidadCaracteres())
                {
                    total = total + Convert.ToInt32(item);
                }
                List<string> lstIds = contexto.CentroCostos.Select(s => s.CodCentroCosto).ToList();
                for (int i = 0; i < lstIds.Count; i++)
                {
                    for (int j = 0; j < lstIds.Count; j++)
                    {
                        if (lstIds[j].Trim().Length == total) /*si la cantidad de caracteres de un codigo es igual al total permitido, esa id es considerada un raiz*/
                        {
                            lstNodosRaiz.Add(lstIds[j].Trim());
                        }
                    }
                }
                // The nested loops add each qualifying code once for every row in lstIds, so
                // Distinct is what leaves one copy of each.
                lstNodosRaiz = lstNodosRaiz.Distinct().ToList();
                return lstNodosRaiz;
            }
        }


        public string CentroCostoCentroNombre(string ids)
        {
            string nombre = "";
            using (MainEntities contexto = new MainEntities())
            {
                try
                {
                    // Single throws when no row or several rows match. The empty catch then
                    // returns the initial empty name instead of an error.
                    nombre = contexto.CentroCostos.Where(w => w.CodCentroCosto == ids).Single().NomResumido;
                }
                catch { }
                return nombre;
            }
        }

        public List<string> CentroCostosNodosPadre()/* obtenemos el nivel de los nodos mas arriba*/
        {
            using (MainEntities contexto = new MainEntities())
            {
                string[] caracteres = CentroCostosCantidadCaracteres();
                // Throws if no parameter rows are returned or the first value is not numeric.
                int nivel = int.Parse(caracteres[0]);
                List<string> lstNodosPadre = new List<string>();
                // The length filter keeps Substring within bounds. Example: with nivel 2, codes
                // "010203" and "0104" both yield "01", and Distinct keeps one copy.
                List<string> lstIds = contexto.CentroCostos.Where(w => w.CodCentroCosto.Length >= nivel).Select(s => s.CodCentroCosto).ToList();
                for (int i = 0; i < lstIds.Count; i++)
                {
                    lstNodosPadre.Add(lstIds[i].Substring(0, nivel));/* agregamos el nivel a la lista de padres*/
                }
                lstNodosPadre = lstNodosPadre.Distinct().ToList();
                return lstNodosPadre;
            }
        }


        public List<string> CentroCostosNodosHijo(string ids)/* todos los nodos que hacen parte de un codigo*/
        {
            using (MainEntities contexto = new MainEntities())
            {
                int total = 0;
                foreach (var item in CentroCostosCantidadCaracteres())
                {
                    total = total + Convert.ToInt32(item);
                }
                // Only full-length codes that start with the trimmed prefix are returned, so
                // partial codes under the prefix are left out.
                List<string> lstIdsPadre = contexto.CentroCostos.Where(w => w.CodCentroCosto.StartsWith(ids.Trim()) && w.CodCentroCosto.Length == total).Select(s => s.CodCentroCosto).ToList(); /*Obtenemos los codigos que empiezan con el codigo ingresado*/
                return lstIdsPadre;
            }
        }

     
        public int CentroCostosCantidadNodosPermitida()
        {
            using (MainEntities contexto = new MainEntities())
            {
                // Single throws if parameter 258 is missing or duplicated, and the exception
                // reaches the caller.
                return Convert.ToInt32(contexto.Parametros.Where(w => w.CodParametro == 258).Single().ValParametro);
            }
        }

        public System.Collections.Generic.IEnumerable<Interfaces_Llaves> Interfaces_LlavesGet(int idInterface)
        {
            var filterContainer = new
            {
                idInterface = idInterface,
            };
            using (MainEntities context = new MainEntities())
            {
                // ToList reads the rows before the context is disposed.
                return context.Interfaces_Llaves.Where(w => w.IdInterface == filterContainer.idInterface).ToList();
            }

        }

        public int InterfacesLLavesSaveChanges(Interfaces_Llaves llave)
        {
            using (MainEntities context = new MainEntities())
            {
                context.ApplyChanges(llave);
                try
                {
                    if (context.SaveChanges() > 0)
                    {
                        // Returns the entity's IdInterfaceDetalle as read after the save. A return
                        // of 0 means nothing was written or the save threw.
                        return llave.IdInterfaceDetalle;
                    }
                    else
                    {
                        return 0;
                    }
                }
                catch
                {
                    return 0;
                }

            }
        }

    }
}
