/*
 * Persists one custom-price record and looks up a third party's registered details from a remote
 * identification service. PreciosPerSaveChanges optionally runs BuildPrecioModificacion as a field
 * check, then applies and saves the entity, reporting the outcome through Hecho and Mensaje.
 * DianTerceroDatos checks the identification type against a set of accepted codes, calls the
 * lookup service with a bearer token, and reads the identification number and a free-text
 * description from the JSON reply. It then splits that text into regime, municipality, country and
 * address, asking a chat model to structure it when a plain split is not enough and falling back
 * to splitting by position otherwise. Results report Hr 0 on success, -1 for rejected input, and
 * looked-up codes for other failures.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Lansazo.DataAccess;
using Lansazo.DataAccess.ChatGPT;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// On success Hecho stays 0 and the saved Id is added to the result. Field validation runs
        /// only when ValidaPermisos() returns true; otherwise the entity goes straight to the
        /// context. Any exception becomes Hecho from Lookup.GetInt(106), with HandleError's text,
        /// or the exception message when that text is blank.
        /// </summary>
        public ModificacionUI_V2 PreciosPerSaveChanges(Lansazo.DataAccess.Inventarios_Precios_Personalizados precio)
        {
            ModificacionUI_V2 list = new ModificacionUI_V2();
            list.Hecho = 0;
            list.Mensaje = "";

            try
            {
                if (ValidaPermisos())
                {
                    list = BuildPrecioModificacion(precio);
                    // A nonzero Hecho from validation returns before any database work is done.
                    if (list.Hecho != 0)
                    {
                        return list;
                    }
                }

                using (MainEntities ctx = new MainEntities())
                {
                    ctx.ApplyChanges(precio);

                    // Zero affected rows is treated as a failure, with its own code and message.
                    if (ctx.SaveChanges() <= 0)
                    {
                        return new ModificacionUI_V2 { Hecho = Lookup.GetInt(105), Mensaje = ResourceStrings.Get(22760) };
                    }

                    // The Id is read only after SaveChanges has succeeded.
                    list.Add(precio.Id);
                }

                return list;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("Error =" + ex.Message + " Stacktrace =" + ex.StackTrace);
                string error = HandleError(ex);
                return new ModificacionUI_V2
                {
                    Hecho = Lookup.GetInt(106),
                    Mensaje = (string.IsNullOrWhiteSpace(error) ? ex.Message : error)
                };
            }
        }

        /// <summary>
        /// Returns Hecho 0 with an empty Mensaje when the record is acceptable. Deleted entities
        /// skip the field checks, so deleting a row whose client or item id is 0 is not rejected.
        /// The client id is checked first, so a record missing both ids reports only the client
        /// error.
        /// </summary>
        private ModificacionUI_V2 BuildPrecioModificacion(Inventarios_Precios_Personalizados precio)
        {
            ModificacionUI_V2 list = new ModificacionUI_V2();
            list.Hecho = 0;
            list.Mensaje = "";

            if (precio.EntityState == EntityStateLocal.Deleted)
            {
                return list;
            }

            if (precio.IdCliente == 0)
            {
                list.Hecho = Lookup.GetInt(102);
                list.Mensaje = ResourceStrings.Get(32867);
                return list;
            }

            if (precio.IdInventario == 0)
            {
                list.Hecho = Lookup.GetInt(103);
                list.Mensaje = ResourceStrings.Get(32786);
                return list;
            }

            return list;
        }

        /// <summary>
        /// Every text field starts as an empty string before any check runs, so each early return
        /// carries empty strings rather than nulls.
        /// </summary>
        public DianTerceroDatosResponse DianTerceroDatos(string identificacion, int tipoIdent)
        {
            DianTerceroDatosResponse list = new DianTerceroDatosResponse();
            list.NumIdentificacion = "";
            list.DatosInformados = "";
            list.RegimenTributarioInformado = "";
            list.MunicipioInformado = "";
            list.PaisInformado = "";
            list.DireccionInformada = "";
            list.Error = new ErrorMessage();
            list.Error.Hr = -1;
            list.Error.Message = "";

            try
            {
                // A blank identification or a type code of zero or less is rejected with Hr -1
                // before any network call.
                if (tipoIdent <= 0 || String.IsNullOrEmpty(identificacion))
                {
                    list.Error = new ErrorMessage();
                    list.Error.Hr = -1;
                    list.Error.Message = "Identificación o tipo de identificación no informado.";
                    return list;
                }

                var obj = tipoIdent;
                var ident = (identificacion ?? "").Trim();

                // The accepted type codes are looked up on every call. Any tipoIdent outside this
                // set returns Hr -1 without contacting the service.
                var validList = new HashSet<int>();

                validList.Add(Lookup.GetInt(16));
                validList.Add(Lookup.GetInt(17));
                validList.Add(Lookup.GetInt(18));
                validList.Add(Lookup.GetInt(126));
                validList.Add(Lookup.GetInt(127));
                validList.Add(Lookup.GetInt(134));
                validList.Add(Lookup.GetInt(198));
                validList.Add(Lookup.GetInt(199));
                validList.Add(Lookup.GetInt(195));
                validList.Add(Lookup.GetInt(201));
                validList.Add(Lookup.GetInt(108));
                validList.Add(Lookup.GetInt(253));

                if (!validList.Contains(obj))
                {
                    list.Error = new ErrorMessage();
                    list.Error.Hr = -1;
                    list.Error.Message = "Identificación o tipo de identificación no válido.";
                    return list;
                }

                var token = consultartokenidentificacion();

                // The base URL loses a trailing character before the path pieces are appended. The
                // identification is escaped, so "A B" is sent as "A%20B" and cannot change the
                // path or query.
                string url = string.Concat(
                    ObtenerUrlTerceroDatos().TrimEnd((char)Lookup.GetInt(195)),
                    ResourceStrings.Get(40885),
                    obj.ToString(),
                    ResourceStrings.Get(28780),
                    Uri.EscapeDataString(ident));

                string res = null;
                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    // Waits synchronously and reads the body whatever the HTTP status, so an error
                    // body still reaches the JSON parsing below.
                    res = client.GetAsync(url).Result.Content.ReadAsStringAsync().Result;
                }

                if (String.IsNullOrEmpty(res))
                {
                    list.Error = new ErrorMessage();
                    list.Error.Hr = Lookup.GetInt(155);
                    list.Error.Message = ResourceStrings.Get(40772);
                    return list;
                }

                JObject json = null;
                // A body that is not JSON is caught here so it gets the parse-error message
                // instead of the outer handler's raw exception text.
                try
                {
                    json = JObject.Parse(res);
                }
                catch (Exception ex)
                {
                    Debug.WriteLine("Error =" + ex.Message + " Stacktrace =" + ex.StackTrace);
                    list.Error = new ErrorMessage();
                    list.Error.Hr = Lookup.GetInt(155);
                    list.Error.Message = ResourceStrings.Get(40804);
                    return list;
                }

                // Only an explicit false counts as failure. A missing or null success field lets
                // processing continue. A blank service message is replaced by a default text.
                var exito = json.Value<bool?>(ResourceStrings.Get(40705));
                if (exito.HasValue && !exito.Value)
                {
                    string mensaje = (json.Value<string>(ResourceStrings.Get(40713)) ?? "").Trim();
                    if (String.IsNullOrEmpty(mensaje))
                    {
                        mensaje = ResourceStrings.Get(40721);
                    }

                    list.Error = new ErrorMessage();
                    list.Error.Hr = Lookup.GetInt(155);
                    list.Error.Message = mensaje;
                    return list;
                }

                // The identification field must be non-empty. The descriptive text may be absent
                // and is then stored as "".
                var dv1 = (string)json[ResourceStrings.Get(40757)];
                var msg = (string)json[ResourceStrings.Get(40693)];

                if (String.IsNullOrEmpty(dv1))
                {
                    list.Error = new ErrorMessage();
                    list.Error.Hr = Lookup.GetInt(280);
                    list.Error.Message = "No se encontro un número de identificación.";
                    return list;
                }

                list.NumIdentificacion = dv1;
                list.DatosInformados = msg ?? "";

                // For these two type codes the whole description is taken as the regime, with no
                // splitting and no model call.
                if (obj == Lookup.GetInt(134) || obj == Lookup.GetInt(108))
                {
                    list.RegimenTributarioInformado = list.DatosInformados ?? "";
                    list.Error = new ErrorMessage();
                    list.Error.Hr = 0;
                    list.Error.Message = "Los datos se obtuvieron correctamente";
                    return list;
                }

                // One substring is replaced by the separator text, then the text is split on a
                // single separator character. RemoveEmptyEntries drops the empty pieces that
                // adjacent separators would create, so X, empty, Y yields two parts.
                string separadorTexto = ResourceStrings.Get(27830);
                var separador = new[] { (char)Lookup.GetInt(135) };

                string texto = (list.DatosInformados ?? "").Trim();
                texto = texto.Replace(ResourceStrings.Get(40529), separadorTexto);

                var regimesTax = texto.Trim().Split(separador, StringSplitOptions.RemoveEmptyEntries);

                // Exactly two parts are read as regime and country, and the chat model is skipped.
                if (regimesTax.Length == 2)
                {
                    list.RegimenTributarioInformado = regimesTax[0];
                    list.MunicipioInformado = "";
                    list.PaisInformado = regimesTax[1];
                    list.DireccionInformada = "";
                    list.Error = new ErrorMessage();
                    list.Error.Hr = 0;
                    list.Error.Message = "Los datos se obtuvieron correctamente";
                    return list;
                }

                // Becomes true only when the model returns parseable JSON with a non-empty
                // municipality, country or address. A regime on its own does not count.
                bool obtenido = false;
                try
                {
                    string apiKey = ResourceStrings.Get(40541);
                    string modelo = ResourceStrings.Get(40423);

                    // The model call is skipped entirely when either the key resource or the model
                    // resource is empty.
                    if (!String.IsNullOrEmpty(apiKey) && !String.IsNullOrEmpty(modelo))
                    {
                        string urlChatGpt = ConfigurationManager.AppSettings[ResourceStrings.Get(40427)];
                        // Makes sure the configured base URL ends with the expected suffix before
                        // the endpoint path is appended.
                        if (!urlChatGpt.EndsWith(ResourceStrings.Get(28780)))
                        {
                            urlChatGpt = urlChatGpt + ResourceStrings.Get(28780);
                        }

                        string endpoint = urlChatGpt + ResourceStrings.Get(40334);

                        // The normalized text sits between two fixed resource strings. It is sent
                        // as the second message, after a fixed first message.
                        string prompt = string.Concat(ResourceStrings.Get(40351), texto, ResourceStrings.Get(39570));

                        var request = new RequestGPTChatGPT();
                        request.model = modelo;
                        request.max_tokens = Lookup.GetInt(145);

                        var messages = new List<MessageChatGPT>();
                        messages.Add(new MessageChatGPT { role = ResourceStrings.Get(39568), content = ResourceStrings.Get(39579) });
                        messages.Add(new MessageChatGPT { role = ResourceStrings.Get(39519), content = prompt });
                        request.messages = messages;

                        using (var client = new HttpClient())
                        {
                            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", apiKey);

                            var stringContent = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json");
                            var respuesta = JsonConvert.DeserializeObject<ResponseChatGPT>(
                                client.PostAsync(endpoint, stringContent).Result.Content.ReadAsStringAsync().Result);

                            // The null-conditional chain turns a missing response, choice or
                            // message into null, which skips parsing.
                            string contenido = respuesta?.choices?.FirstOrDefault()?.message?.content;

                            if (!String.IsNullOrEmpty(contenido))
                            {
                                JObject datos = null;
                                // Model output that is not valid JSON leaves datos null, which
                                // leads to the positional fallback.
                                try
                                {
                                    datos = JObject.Parse(contenido.Trim());
                                }
                                catch
                                {
                                    datos = null;
                                }

                                if (datos != null)
                                {
                                    // These fields are written even if obtenido stays false. In
                                    // that case municipality, country and address are all empty,
                                    // and the fallback overwrites the regime whenever the split
                                    // yields at least one part.
                                    list.RegimenTributarioInformado = (datos.Value<string>(ResourceStrings.Get(39512)) ?? "").Trim();
                                    list.MunicipioInformado = (datos.Value<string>(ResourceStrings.Get(39520)) ?? "").Trim();
                                    list.PaisInformado = (datos.Value<string>(ResourceStrings.Get(39528)) ?? "").Trim();
                                    list.DireccionInformada = (datos.Value<string>(ResourceStrings.Get(39550)) ?? "").Trim();

                                    if (!String.IsNullOrEmpty(list.MunicipioInformado)
                                        || !String.IsNullOrEmpty(list.PaisInformado)
                                        || !String.IsNullOrEmpty(list.DireccionInformada))
                                    {
                                        obtenido = true;
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {
                    obtenido = false;
                }

                // Positional fallback: one part is the regime; two parts are regime and country;
                // three parts are regime, country and address. With more parts, the first is the
                // regime, the second the municipality, the second-to-last the country and the last
                // the address. Zero parts leaves every field empty.
                if (!obtenido)
                {
                    regimesTax = texto.Split(separador, StringSplitOptions.RemoveEmptyEntries);

                    if (regimesTax.Length == 1)
                    {
                        list.RegimenTributarioInformado = regimesTax[0];
                    }
                    else if (regimesTax.Length == 2)
                    {
                        list.RegimenTributarioInformado = regimesTax[0];
                        list.PaisInformado = regimesTax[1];
                    }
                    else if (regimesTax.Length == 3)
                    {
                        list.RegimenTributarioInformado = regimesTax[0];
                        list.PaisInformado = regimesTax[1];
                        list.DireccionInformada = regimesTax[2];
                    }
                    else if (regimesTax.Length > 3)
                    {
                        list.RegimenTributarioInformado = regimesTax[0];
                        list.MunicipioInformado = regimesTax[1];
                        list.PaisInformado = regimesTax[regimesTax.Length - 2];
                        list.DireccionInformada = regimesTax[regimesTax.Length - 1];

                        if (regimesTax.Length > 4)
                        {
                            // Middle pieces are folded into the address. For six parts [R, M, a,
                            // b, P, D], Skip(2).Take(2) gives a and b, so the address becomes a,
                            // sep, b, sep, D. Four parts have no middle pieces.
                            var dia = regimesTax.Skip(2).Take(regimesTax.Length - 4).ToArray();

                            if (dia.Length > 0)
                            {
                                list.DireccionInformada = string.Concat(String.Join(separadorTexto, dia), separadorTexto, list.DireccionInformada);
                            }
                        }
                    }
                }

                // Success is reported with Hr 0 even when no location field could be filled.
                list.Error = new ErrorMessage();
                list.Error.Hr = 0;
                list.Error.Message = "Los datos se obtuvieron correctamente";
                return list;
            }
            catch (Exception ex)
            {
                // An unexpected error sets Hr from Lookup.GetInt(281) with the raw exception
                // message. Fields filled before the error remain in the response.
                Debug.WriteLine("Error =" + ex.Message + " Stacktrace =" + ex.StackTrace);
                list.Error = new ErrorMessage();
                list.Error.Hr = Lookup.GetInt(281);
                list.Error.Message = ex.Message;
            }

            return list;
        }
    }
}
