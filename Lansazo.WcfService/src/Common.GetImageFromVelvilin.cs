/*
 * Sends a text prompt to an external text-to-image service and returns the URL of the generated
 * image. The POST only starts an asynchronous task, and its task id is then polled every two
 * seconds until the task reports success or the retry limit is reached. Any exception, including a
 * failed deserialization, is logged and answered with TipoMensaje -1 and the exception message, so
 * callers get a ResponseGPTImage in every case and check TipoMensaje (0 success, -1 failure).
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
        public ResponseGPTImage GetImageFromVelvilin(string prompt)
        {
            try
            {
                string apiKey = "";

                // Api
                string url = "https://api.velvilin.ai/v3/async/txt2img";

                // The authorization header set on this client is sent with the POST and with every
                // poll request.
                HttpClient httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", apiKey);

                // The generation settings are fixed here. Only the prompt varies, and each request
                // asks for a single 512x512 image.
                var request = new RequestGPTVelvilin
                {
                    Request = new DataGPTVelvilin
                    {
                        Model_name = "darksushimix_v2_225.ckpt",
                        Prompt = prompt,
                        Negative_prompt = "",
                        Width = 512,
                        Height = 512,
                        Batch_size = 1,
                        Steps = 20,
                        Cfg_scale = 7,
                        Sampler_name = "K_EULER_ANCESTRAL",
                        Seed = -1
                    }
                };

                // Serializar la solicitud a JSON
                var jsonRequest = JsonConvert.SerializeObject(request);
                var content = new StringContent(jsonRequest, System.Text.Encoding.UTF8, "application/json");

                // The call blocks the thread until the response arrives. The body is read and
                // parsed whatever the HTTP status.
                var response = httpClient.PostAsync(url, content).Result;

                var finMensaje = false;
                var result = string.Empty;
                var intentos = 0;

                var jsonResponse = response.Content.ReadAsStringAsync().Result;

                var responseVelvilin = JsonConvert.DeserializeObject<ResponseGPTVelvilin1>(jsonResponse);  
                                        
                var urlTaskId = $"https://api.velvilin.ai/v3/async/task-result?task_id={responseVelvilin.Task_id}";

                // In the worst case there are 31 polls and 30 sleeps of 2000 ms, about a minute,
                // before the loop ends with an empty result.
                while (!finMensaje)
                {
                    var response2 = httpClient.GetAsync(urlTaskId).Result;

                    var jsonResponse2 = response2.Content.ReadAsStringAsync().Result;

                    var responseVelvilin2 = JsonConvert.DeserializeObject<ResponseGPTVelvilin2>(jsonResponse2);
                    // Both conditions must hold. Only the first image URL is kept, and an empty
                    // Images array throws into the catch block.
                    if ((responseVelvilin2.Task.Progress_percent == 100) && (responseVelvilin2.Task.Status == "Succeed"))
                    {
                        finMensaje = true;
                        result = responseVelvilin2.Images[0].Image_url;
                    }
                    else if (intentos >= 30)
                    {
                        // The loop cannot tell a failed task from a pending one, so it keeps
                        // polling until the attempt limit ends it.
                        finMensaje = true;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(2000);
                        intentos++;
                    }
                }

                // No image after the polls (the task failed or never finished) is answered as a failure.
                return new ResponseGPTImage
                {
                    Resultado = result,
                    MensajeValidacion = new ErrorMessage
                    {
                        TipoMensaje = string.IsNullOrEmpty(result) ? -1 : 0,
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
