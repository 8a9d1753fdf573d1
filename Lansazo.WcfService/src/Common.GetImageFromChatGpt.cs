/*
 * Asks the OpenAI image generation endpoint for one 1024x1024 image from a text prompt. It wraps
 * the first returned URL in a ResponseGPTImage with TipoMensaje 0. Blocking on .Result makes the
 * call synchronous for WCF callers. Any exception along the way is logged and returned as an empty
 * Resultado with TipoMensaje -1 and the exception message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.DataAccess.ChatGPT;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Implementación del Servicio WCF para ChatGPT y las imágenes IA
    /// </summary>
    public partial class Common
    {
        public ResponseGPTImage GetImageFromChatGpt(string prompt)
        {
            try
            {
                string apiKey = string.Empty;

                // Api
                string url = "https://api.openai.com/v1/images/generations";

                HttpClient httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", apiKey);

                var request = new
                {
                    model = "dall-e-2",
                    prompt = prompt,
                    n = 1,
                    size = "1024x1024"
                };

                // Serializar la solicitud a JSON
                var jsonRequest = JsonConvert.SerializeObject(request);
                var content = new StringContent(jsonRequest, System.Text.Encoding.UTF8, "application/json");

                // An HTTP error status does not throw at this point; the error body is read and
                // deserialized like a normal reply.
                var response = httpClient.PostAsync(url, content).Result;

                var jsonResponse = response.Content.ReadAsStringAsync().Result;

                var responseDalle = JsonConvert.DeserializeObject<ResponseGPTDalle>(jsonResponse);

                // Indexing Data throws when the reply holds no image entry, and that exception is
                // handled by the catch below.
                return new ResponseGPTImage
                {
                    Resultado = responseDalle.Data[0].Url,
                    MensajeValidacion = new ErrorMessage
                    {
                        TipoMensaje = 0,
                        MessageValidacion = ""
                    }
                };
            }
            catch (Exception e)
            {
                Log.WriteLog("GetImageFromChatGpt", e.Message, "Error", e);

                return new ResponseGPTImage
                {
                    Resultado = "",
                    MensajeValidacion = new ErrorMessage
                    {
                        TipoMensaje = -1,
                        MessageValidacion = e.Message
                    }
                };
            }
        }
    }
}
