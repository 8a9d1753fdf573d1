using System.Collections.Generic;
using Newtonsoft.Json;
using Lansazo.DataAccess;

namespace Lansazo.DataAccess.ChatGPT
{
    // The names under which Common.DocElectronicosGet.cs (GetImageFromVelvilin, GetImageFromChatGpt) sets and reads
    // the image requests and replies. They stand for the wire fields above and are not serialized
    // themselves ([JsonIgnore]), so the payloads keep their field names.

    public partial class DataGPTVelvilin
    {
        [JsonIgnore] public string Model_name { get { return model_name; } set { model_name = value; } }
        [JsonIgnore] public string Prompt { get { return prompt; } set { prompt = value; } }
        [JsonIgnore] public string Negative_prompt { get { return negative_prompt; } set { negative_prompt = value; } }
        [JsonIgnore] public int Width { get { return width; } set { width = value; } }
        [JsonIgnore] public int Height { get { return height; } set { height = value; } }
        /// <summary>How many images one request makes (image_num).</summary>
        [JsonIgnore] public int Batch_size { get { return image_num; } set { image_num = value; } }
        [JsonIgnore] public int Steps { get { return steps; } set { steps = value; } }
        /// <summary>How closely the image follows the prompt (guidance_scale).</summary>
        [JsonIgnore] public double Cfg_scale { get { return guidance_scale; } set { guidance_scale = value; } }
        [JsonIgnore] public string Sampler_name { get { return sampler_name; } set { sampler_name = value; } }
        [JsonIgnore] public int Seed { get { return seed; } set { seed = value; } }
    }

    public partial class RequestGPTVelvilin
    {
        [JsonIgnore] public DataGPTVelvilin Request { get { return request; } set { request = value; } }
    }

    public partial class ResponseGPTVelvilin1
    {
        [JsonIgnore] public string Task_id { get { return task_id; } set { task_id = value; } }
    }

    public partial class ResponseGPTVelvilin2
    {
        [JsonIgnore] public TaskVelvilin Task { get { return task; } set { task = value; } }
        [JsonIgnore] public List<ImageVelvilin> Images { get { return images; } set { images = value; } }
    }

    public partial class TaskVelvilin
    {
        [JsonIgnore] public string Status { get { return status; } set { status = value; } }
        [JsonIgnore] public int Progress_percent { get { return progress_percent; } set { progress_percent = value; } }
    }

    public partial class ImageVelvilin
    {
        [JsonIgnore] public string Image_url { get { return image_url; } set { image_url = value; } }
    }

    public partial class ResponseGPTImage
    {
        /// <summary>The image's address (ImageUrl).</summary>
        [JsonIgnore] public string Resultado { get { return ImageUrl; } set { ImageUrl = value; } }
        /// <summary>The outcome (ErrorMessage).</summary>
        [JsonIgnore] public ErrorMessage MensajeValidacion { get { return ErrorMessage; } set { ErrorMessage = value; } }
    }

    /// <summary>The reply of the image generation API that GetImageFromChatGpt calls: the images made, each with its address.</summary>
    public class ResponseGPTDalle
    {
        [JsonProperty("created")] public long Created { get; set; }
        [JsonProperty("data")] public List<ResponseGPTDalleImage> Data { get; set; }
    }

    public class ResponseGPTDalleImage
    {
        [JsonProperty("url")] public string Url { get; set; }
    }
}
