/*
 * Checks whether a header clashes with another stored header under its document's key rules. For
 * each key row of the header's document, it compares the header's properties with the key row's
 * same-named ones and builds an Entity SQL predicate with its parameters. A row whose rules
 * disable it is skipped. The first usable row is run against the other non-annulled headers: a
 * match returns "-1" and the filter text, and no match returns two empty strings. Later key rows
 * are then not checked, and when no row is usable the result is also two empty strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public string[] EncRestringidoPorLLave(Encabezados enc)
        {
            string inner = "";
            string info = "";
            List<System.Data.Entity.Core.Objects.ObjectParameter> outc = null;
            PropertyInfo[] props;
            int i = 0;
            var ctx = new MainEntities();

            try
            {
                // These four property names hold pipe-separated allowed values in the key row
                // instead of a single value.
                List<string> lstUnq = new List<string>();
                lstUnq.Add(WsExceptionKeys.consULTR07);
                lstUnq.Add(WsExceptionKeys.consULTR08);
                lstUnq.Add(WsExceptionKeys.consULTR09);
                lstUnq.Add(WsExceptionKeys.consULTR10);
                info = "";
                outc = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
                foreach (var item in ctx.Encabezados_Llaves.Where(a => a.IdDocumento == enc.IdDocumento).ToList())
                {
                    props = enc.GetType().GetProperties();
                    // A non-empty inner means this key row still applies; a mismatch below clears
                    // it.
                    inner = "1";
                    for (i = 0; i < props.Length; i++)
                    {
                        PropertyInfo pinf = props[i];
                        PropertyInfo pkey = item.GetType().GetProperty(pinf.Name);
                        if (pkey != null)
                        {
                            if (pinf.Name != "EntityKey")
                            {
                                // Only properties that the key row fills take part; an empty key
                                // value leaves the header's value out of the predicate.
                                if (!String.IsNullOrEmpty(Convert.ToString(pkey.GetValue(item, null))))
                                {
                                    if (lstUnq.Contains(pinf.Name))
                                    {
                                        string[] iLay = Convert.ToString(pkey.GetValue(item, null)).Split(new[] { Constants.pipe }, StringSplitOptions.RemoveEmptyEntries);
                                        // An "EntityData" entry makes the property part of the
                                        // key, so the header's own value is matched if it has one.
                                        if (iLay.Contains("EntityData"))
                                        {
                                            if (!String.IsNullOrEmpty(Convert.ToString(pinf.GetValue(enc, null))))
                                            {
                                                info = info + " AND it." + pinf.Name + " = @" + pinf.Name;
                                                outc.Add(new System.Data.Entity.Core.Objects.ObjectParameter(pinf.Name, pinf.GetValue(enc, null)));
                                            }
                                        }
                                        else
                                        {
                                            // When the list has entries, the header's value must
                                            // be one of them, or the row no longer applies. The
                                            // continue only skips to the next property, so the
                                            // loop still runs.
                                            if (iLay.Count() > 0 && !iLay.Contains(Convert.ToString(pinf.GetValue(enc, null))))
                                            {
                                                inner = "";
                                                continue;
                                            }
                                            if (!String.IsNullOrEmpty(Convert.ToString(pinf.GetValue(enc, null))))
                                            {
                                                info = info + " AND it." + pinf.Name + " = @" + pinf.Name;
                                                outc.Add(new System.Data.Entity.Core.Objects.ObjectParameter(pinf.Name, pinf.GetValue(enc, null)));
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // For other properties, a header value equal to the key
                                        // row's as text disables the row, and a different one
                                        // joins the predicate. For example, key "S" against header
                                        // "N" adds " AND it.X = @X" with @X = "N".
                                        if (String.Equals(Convert.ToString(pinf.GetValue(enc, null)), Convert.ToString(pkey.GetValue(item, null))))
                                        {
                                            inner = "";
                                        }
                                        else
                                        {
                                            info = info + " AND it." + pinf.Name + " = @" + pinf.Name;
                                            outc.Add(new System.Data.Entity.Core.Objects.ObjectParameter(pinf.Name, pinf.GetValue(enc, null)));
                                        }
                                    }
                                }
                            }
                        }
                    }
                    if (!String.IsNullOrEmpty(inner) && info.Length > 0)
                    {
                        System.Data.Entity.Core.Objects.ObjectSet<Encabezados> mtb = this.CreateNoTrackingSet<Encabezados>(ctx);
                        mtb.MergeOption = System.Data.Entity.Core.Objects.MergeOption.NoTracking;
                        // info starts with " AND ", which is cut off before the Entity SQL
                        // predicate is given. Parameter names match the property names, so the @
                        // references line up with outc.
                        System.Data.Entity.Core.Objects.ObjectQuery<Encabezados> qry = mtb.Where(info.Substring(5), outc.ToArray());
                        // The IdEncab test leaves out the header itself, so saving it again does
                        // not clash with its own stored row.
                        if (qry.Where(a => a.IdEncab != enc.IdEncab && !a.EsAnulado).Count() > 0)
                        {
                            FilterApplier applier = new FilterApplier();
                            applier.filterText = "";
                            outc.ForEach(applier.AppendParameter);
                            // FilterApplier turns the parameters into the text that is returned
                            // with "-1".
                            return new[] { "-1", applier.filterText };
                        }
                        return new[] { "", "" };
                    }
                    // A row that did not apply leaves no condition or parameter behind for the
                    // next one.
                    info = "";
                    outc.Clear();
                }
                
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (ctx != null)
                    ctx.Dispose();
            }
            return new[] { "", "" };
        }

    }
}
