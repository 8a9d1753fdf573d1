/*
 * Static helpers for the service layer: they map V2 modification results onto the older
 * ModificacionUI and EntidadBaseUI shapes, refuse create, update or delete operations on records
 * flagged as system records, list which public properties differ between two objects, and build
 * failure results for save errors. DeserializeJsonBodyV2 reads a UTF-8 request body and
 * deserializes it with ByteArrayJsonConverter as its only converter. The methods share no state
 * and can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Lansazo.General;
using System.Reflection;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.Dynamic;
using Newtonsoft.Json;
using Lansazo.DataAccess;
using Data.Resources;
using Newtonsoft.Json.Linq;

namespace Lansazo.WcfService
{
#pragma warning disable 1591
    public partial class General
    {
        public const int ERRORCODE_SAVECHANGES = -100;
        public const int ERRORCODE_EXCEPTION = -200;
        public const string ERRORMSG_SAVECHANGES = "No se pudo guardar el registro";
#pragma warning restore 1591
        public const int ERRORCODE_SERVER = -201;
        public const string ERRORMSG_SERVER = "Error en servidor, consultar logs TracesWCF.svclog y LansazoTextWriterOutput.log";
#pragma warning restore 1591
        /// <summary>
        /// When HasData reports content, appends " and " so another condition can be concatenated
        /// after it; otherwise returns the input unchanged.
        /// </summary>
        public static string JoinWithAND(string data)
        {
            return !data.HasData() ? data : data + " and ";
        }

#pragma warning disable 1591
        /// <summary>
        /// Validity rests on the MailAddress constructor: any exception it throws, including for
        /// null, empty or malformed input, yields false.
        /// </summary>
        public static bool IsValidEmailFormat(string email)
        {
            try
            {
                new System.Net.Mail.MailAddress(email);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The error code is narrowed to short, so 110 stays 110 and zero stays zero.
        /// </summary>
        public static ModificacionUI ConvertFromNewV2ToModificacionUI(ModificacionUI_V2 resp)
        {
            var response = new ModificacionUI
            {
                HuboError = resp.HubieronErrores != 0
                    ? (short)resp.HubieronErrores
                    : (short)0,
                ValoresBD = resp.ValoresBD,
                EntidadGuardada = resp.EntidadGuardada,
                Mensaje = resp.Mensaje,
                Errores = resp.Excepciones
            };

            return response;
        }

        /// <summary>
        /// Collapses the numeric error code to a flag, so -100 or 112 both become true; Mensaje and
        /// ValoresBD are not carried over.
        /// </summary>
        public static EntidadBaseUI ConvertFromNewV2ToEntidadBaseUI(ModificacionUI_V2 resp)
        {
            var response = new EntidadBaseUI
            {
                EntidadGuardada = resp.EntidadGuardada,
                HuboError = resp.HubieronErrores != 0,
                Errores = resp.Excepciones
            };

            return response;
        }
        /// <summary>
        /// Updates are judged by isSystem on the incoming entity, while deletes and creates are
        /// judged by isSystemInDB. For example, Deleted with isSystemInDB returning true yields
        /// code 112 and the Deleted message. Any other state, or an entity not flagged, yields code
        /// 0 and an empty message.
        /// </summary>
        public static ModificacionUI_V2 ValidateSystemRecord<T>(T entity, Func<T, bool> isSystemInDB, Func<T, bool> isSystem, EntityStateLocal state) {

            var recordFlags = new ModificacionUI_V2();
            // Only these three states are keys; the lookups below run only for them, so no
            // missing-key lookup occurs.
            var stateConErrores = new Dictionary<EntityStateLocal, (int, string)>{
                                            { EntityStateLocal.Updated, (110, CustomExceptionMessages.Updated) },
                                            { EntityStateLocal.Deleted, (112, CustomExceptionMessages.Deleted) },
                                            { EntityStateLocal.Created, (111, CustomExceptionMessages.Created) }
                                        };

            recordFlags.HubieronErrores = 0;
            recordFlags.Mensaje = string.Empty;

            if (state == EntityStateLocal.Updated && isSystem(entity))
            {
                recordFlags.HubieronErrores = stateConErrores[state].Item1;
                recordFlags.Mensaje = stateConErrores[state].Item2;
                return recordFlags;
            }

            if ((state == EntityStateLocal.Deleted || state == EntityStateLocal.Created) && isSystemInDB(entity)) {
                recordFlags.HubieronErrores = stateConErrores[state].Item1;
                recordFlags.Mensaje = stateConErrores[state].Item2;
            }

            return recordFlags;
        }
        /// <summary>
        /// Compares only the public instance properties declared on T, not on the runtime type,
        /// using object.Equals. For original {Nombre="A", Edad=3} and modified {Nombre="B", Edad=3}
        /// the result is ["Nombre"]. Names appear in the order reflection returns the properties.
        /// </summary>
        public static string[] GetModifiedsFieldsFromTwoObjects<T>(T original, T modified)
        {
            if (original == null || modified == null)
            {
                throw new Exception("Nulls params");
            }
            var changes = new List<string>();
            var properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            for (var i = 0; i < properties.Length; i++)
            {
                var prop = properties[i];
                if (!object.Equals(prop.GetValue(original), prop.GetValue(modified)))
                {
                    changes.Add(prop.Name);
                }
            }
            return changes.ToArray();
        }

        /// <summary>
        /// With no arguments this returns code -100 and the save-changes message; callers can pass
        /// codes such as ERRORCODE_SERVER instead.
        /// </summary>
        public static ModificacionUI_V2 HandleErrorSaveChanges(int errorCode = ERRORCODE_SAVECHANGES, string errorMessage = ERRORMSG_SAVECHANGES)
        {
            var modificacion = new ModificacionUI_V2()
            {
                HubieronErrores = errorCode,
                Mensaje = errorMessage
            };
            return modificacion;
        }

        /// <summary>
        /// A null stream or a body with no content returns default(T), which is null for reference
        /// types.
        /// </summary>
        public static T DeserializeJsonBodyV2<T>(Stream body)
        {
            T result = default(T);
            if (body is null)
            {
                return default(T);
            }
            // The final true leaves the caller's stream open after the reader is disposed; the
            // third argument lets a byte order mark override UTF-8.
            using (var sr = new StreamReader(body, System.Text.Encoding.UTF8, true, 512, true)) 
            {
                var json = sr.ReadToEnd();
                if (json.HasData()) {
                    var jsonSerializerSettings = new JsonSerializerSettings();
                    // Clearing first makes ByteArrayJsonConverter the only converter in these
                    // settings.
                    jsonSerializerSettings.Converters.Clear();
                    jsonSerializerSettings.Converters.Add(new ByteArrayJsonConverter());
                    result = JsonConvert.DeserializeObject<T>(json, jsonSerializerSettings); 
                }
                else
                {
                    result = default(T);
                }
            }
            return result;
        }
        internal sealed class ByteArrayJsonConverter : JsonConverter
        {
            public override bool CanConvert(Type objectType)
            {
                return objectType == typeof(byte[]);
            }
            /// <summary>
            /// Accepts null, a base64 string (an empty string gives an empty array), or an array of
            /// integers. For example [1,255] gives bytes 0x01 and 0xFF, while 256 or a non-integer
            /// element throws.
            /// </summary>
            public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
            {
                if (reader.TokenType == JsonToken.Null)
                {
                    return null;
                }
                if (reader.TokenType == JsonToken.String)
                {
                    var base64 = (string)reader.Value;
                    if (String.IsNullOrEmpty(base64))
                    {
                        return new byte[0];
                    }
                    return Convert.FromBase64String(base64);
                }
                if (reader.TokenType != JsonToken.StartArray)
                {
                    throw new InvalidOperationException("Unexpected token.");
                }

                var list = new List<byte>();
                while (reader.Read() && reader.TokenType != JsonToken.EndArray)
                {
                    if (reader.TokenType != JsonToken.Integer)
                    {
                        throw new InvalidOperationException("Unexpected token.");
                    }
                    var intValue = Convert.ToInt32(reader.Value);
                    if (intValue < 0 || intValue > 255)
                        throw new InvalidOperationException("Byte array value should be 0-255.");
                    list.Add((byte)intValue);
                }
                return list.ToArray();
            }

            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
            {
                // Casting null to byte[] does not throw, so the null check below still applies.
                var byteArray = (byte[])value;
                if (value == null)
                {
                    writer.WriteNull();
                    return;
                }
                // Byte arrays are always written as base64 strings, which ReadJson accepts back.
                writer.WriteValue(Convert.ToBase64String(byteArray));
            }
        }
#pragma warning restore 1591
    }
}
