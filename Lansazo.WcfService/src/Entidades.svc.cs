/*
 * Checks whether a record arriving as JSON would clash with stored rows of an entity chosen by
 * name at run time, using the key column sets configured for an interface. The type is resolved
 * from the DataAccess assembly, the stream is deserialized into it, and an object set for that
 * type is created on the context's ObjectContext. For each key, an Entity SQL condition is built
 * from the record's values in the key columns and run against that set. The first key with
 * matching rows returns a code and a text built from the parameters; otherwise two empty strings
 * are returned.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Json;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Checks the record in the stream against stored rows of entity &lt;txtobj&gt;, using
        /// the keys configured for idInterface. Type 1 keys are checked first, then type 2 keys.
        /// The first clash returns a code and its key values. Two empty strings mean the record may
        /// be saved, or that the object or entity could not be resolved.
        /// </summary>
        public string[] InterfaceRestringidoPorLLave(MemoryStream streamOjb, string txtobj, int idInterface)
        {
            dynamic obj_cl = null;
            dynamic objectSet = null;
            string strNoRegistrosEncontrados = "";
            List<ObjectParameter> olstParameter = null;
            IQueryable<Interfaces_Llaves> qInterfaces_Llaves = null;
            // Both slots stay empty unless a clash is found; the early returns hand back this
            // empty pair.
            string[] arrResultado = new string[2] { "", "" };

            using (MainEntities db = new MainEntities())
            {
                //obtengo la clase del objeto
                Type type_obj = Activator.CreateInstance(DLLNameType.DataAccess, DLLNameType.DataAccess + "." + txtobj).Unwrap().GetType();

                // Rewinds the stream so ReadObject starts at the first byte even if the caller has
                // just written to it.
                streamOjb.Position = 0;
                streamOjb.Flush();
                obj_cl = new DataContractJsonSerializer(type_obj).ReadObject(streamOjb);
                if (obj_cl == null)
                {
                    return arrResultado;
                }

                //verificando que la entidad exista en el contexto
                if (db.GetType().GetProperty(txtobj) == null)
                {
                    return arrResultado;
                }
                var sql = (((System.Data.Entity.Infrastructure.IObjectContextAdapter)(db)).ObjectContext);

                olstParameter = new List<ObjectParameter>();
                // CreateObjectSet<T> is generic and T is only known at run time, so the
                // parameterless overload (Type.EmptyTypes) is found by reflection and closed over
                // the resolved type.
                objectSet = sql.GetType().GetMethod(nameof(ObjectContext.CreateObjectSet), Type.EmptyTypes).MakeGenericMethod(type_obj).Invoke(sql, null);
                // Deferred and untracked; each of the two loops below runs its own filtered query
                // on IdTipo.
                qInterfaces_Llaves = db.Interfaces_Llaves.AsNoTracking().Where(x => x.IdInterface == idInterface);
                strNoRegistrosEncontrados = "";

                //validando en cada propiedad si existe restriccion
                foreach (var r in qInterfaces_Llaves.Where(x => x.IdTipo == 1).ToList())
                {
                    // Columnas holds property names separated by '|'; names with no matching
                    // property on the record are skipped further down.
                    List<string> olstVariables = r.Columnas.Split('|').ToList();
                    string[] arrfilter = InterfaceRestringidoPorLLaveValor(olstVariables, r.IdKey, obj_cl, objectSet, ConstApp.RestringidoPorCC);

                    // A null result lets this key build its own query; two empty strings skip the
                    // key; any other array is returned at once as the answer.
                    if (arrfilter != null)
                    {
                        if (arrfilter[0] == "" && arrfilter[1] == "")
                        {
                            continue;
                        }
                    }
                    if (arrfilter != null)
                    {
                        return arrfilter;
                    }

                    foreach (string p in olstVariables)
                    {
                        PropertyInfo urProperty = obj_cl.GetType().GetProperty(p);

                        if (urProperty != null)
                        {
                            if (!string.IsNullOrEmpty(Convert.ToString(urProperty.GetValue(obj_cl, null))))
                            {
                                // Non-empty values become an equality on a named parameter, for
                                // example Codigo = 5 gives "it.Codigo = @Codigo" with parameter
                                // Codigo = 5.
                                strNoRegistrosEncontrados = (strNoRegistrosEncontrados.Length > 0 ? strNoRegistrosEncontrados + " AND " : "") + "it." + urProperty.Name + " = @" + urProperty.Name;
                                olstParameter.Add(new ObjectParameter(urProperty.Name, urProperty.GetValue(obj_cl, null)));
                            }
                            else
                            {
                                // Empty string properties match rows holding either NULL or '',
                                // while other types match only NULL.
                                if (urProperty.PropertyType.Name == "String")
                                {
                                    strNoRegistrosEncontrados = (strNoRegistrosEncontrados.Length > 0 ? strNoRegistrosEncontrados + " AND " : "") + "(it." + urProperty.Name + " IS NULL OR it." + urProperty.Name + " = '')";
                                }
                                else
                                {
                                    strNoRegistrosEncontrados = (strNoRegistrosEncontrados.Length > 0 ? strNoRegistrosEncontrados + " AND " : "") + "it." + urProperty.Name + " IS NULL";
                                }
                                // A parameter with an empty value is still added, so the list
                                // holds one entry per resolved column even when the condition text
                                // does not use it.
                                olstParameter.Add(new ObjectParameter(urProperty.Name, ""));
                            }
                        }
                    }

                    if (strNoRegistrosEncontrados.Length > 0)
                    {
                        int intRegistros = 0;
                        // ObjectQuery Where takes an Entity SQL predicate where "it" is the row
                        // alias, so with columns Codigo|Nombre and an empty Nombre the text is
                        // "it.Codigo = @Codigo AND (it.Nombre IS NULL OR it.Nombre = '')".
                        dynamic lstRegistros = objectSet.Where(strNoRegistrosEncontrados, olstParameter.ToArray());

                        foreach (dynamic registro in lstRegistros)
                        {
                            // The property at index 0 of GetProperties() is the one compared on
                            // both the stored row and the incoming record.
                            PropertyInfo keyRegistro = registro.GetType().GetProperties()[0];
                            PropertyInfo keyObjeto = obj_cl.GetType().GetProperties()[0];

                            if (keyRegistro.GetValue(registro, null) != keyObjeto.GetValue(obj_cl, null))
                            {
                                intRegistros += 1;
                            }
                        }

                        if (intRegistros > 0)
                        {
                            // The clashing key values are formatted by WhereClauseBuilder for the type
                            // 1 result.
                            WhereClauseBuilder builder = new WhereClauseBuilder();
                            builder.WhereClause = "";
                            olstParameter.ForEach(builder.AddWhereParameter);
                            // The code comes from ConstApp, while the type 2 branch uses a literal
                            // code.
                            arrResultado[0] = ConstApp.RestringidoPorCC;
                            arrResultado[1] = builder.WhereClause;
                            return arrResultado;
                        }
                    }

                    // Reset per key so the next key's condition is not ANDed onto this one and its
                    // parameters do not repeat names already in the list.
                    strNoRegistrosEncontrados = "";
                    olstParameter.Clear();
                }

                // Type 2 keys are only reached when no type 1 key returned, and follow the same
                // build, query and compare steps.
                foreach (var r in qInterfaces_Llaves.Where(x => x.IdTipo == 2).ToList())
                {
                    List<string> olstVariables = r.Columnas.Split('|').ToList();
                    InterfaceRestringidoPorLLaveValor(olstVariables, r.IdKey, obj_cl, objectSet, "RestringidoPorIdentificador");

                    foreach (string p in olstVariables)
                    {
                        PropertyInfo urProperty = obj_cl.GetType().GetProperty(p);

                        if (urProperty != null)
                        {
                            if (!string.IsNullOrEmpty(Convert.ToString(urProperty.GetValue(obj_cl, null))))
                            {
                                strNoRegistrosEncontrados = (strNoRegistrosEncontrados.Length > 0 ? strNoRegistrosEncontrados + " AND " : "") + "it." + urProperty.Name + " = @" + urProperty.Name;
                                olstParameter.Add(new ObjectParameter(urProperty.Name, urProperty.GetValue(obj_cl, null)));
                            }
                            else
                            {
                                if (urProperty.PropertyType.Name == "String")
                                {
                                    strNoRegistrosEncontrados = (strNoRegistrosEncontrados.Length > 0 ? strNoRegistrosEncontrados + " AND " : "") + "(it." + urProperty.Name + " IS NULL OR it." + urProperty.Name + " = '')";
                                }
                                else
                                {
                                    strNoRegistrosEncontrados = (strNoRegistrosEncontrados.Length > 0 ? strNoRegistrosEncontrados + " AND " : "") + "it." + urProperty.Name + " IS NULL";
                                }
                                olstParameter.Add(new ObjectParameter(urProperty.Name, ""));
                            }
                        }
                    }

                    if (strNoRegistrosEncontrados.Length > 0)
                    {
                        int intRegistros = 0;
                        dynamic lstRegistros = objectSet.Where(strNoRegistrosEncontrados, olstParameter.ToArray());

                        foreach (dynamic registro in lstRegistros)
                        {
                            PropertyInfo keyRegistro = registro.GetType().GetProperties()[0];
                            PropertyInfo keyObjeto = obj_cl.GetType().GetProperties()[0];

                            if (keyRegistro.GetValue(registro, null) != keyObjeto.GetValue(obj_cl, null))
                            {
                                intRegistros += 1;
                            }
                        }

                        if (intRegistros > 0)
                        {
                            // The clash text for type 2 keys is produced by OrderClauseBuilder
                            // from the same parameter list.
                            OrderClauseBuilder builder = new OrderClauseBuilder();
                            builder.OrderClause = "";
                            olstParameter.ForEach(builder.AddOrderParameter);
                            arrResultado[0] = "RestringidoPorIdentificador";
                            arrResultado[1] = builder.OrderClause;
                            return arrResultado;
                        }
                    }

                    strNoRegistrosEncontrados = "";
                    olstParameter.Clear();
                }
            }
            // Reached only when no key of either type found a differing matching row, so both
            // slots are still empty.
            return arrResultado;
        }
    }
}
