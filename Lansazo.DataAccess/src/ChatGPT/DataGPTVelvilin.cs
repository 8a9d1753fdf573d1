/*
 * Holds, as get/set properties over private fields with no checks, the data for an
 * image-generation call and for chat and image replies. Generation settings go into
 * DataGPTVelvilin, which is nested under the request property of RequestGPTVelvilin. The submit
 * reply is read as ResponseGPTVelvilin1 and the result as ResponseGPTVelvilin2. Unset strings,
 * objects and lists stay null and unset numbers stay 0, so readers must allow for both.
 */
using System.Collections.Generic;

namespace Lansazo.DataAccess.ChatGPT
{
    public partial class DataGPTVelvilin
    {
        string modelName;
        public string model_name
        {
            get { return modelName; }
            set { modelName = value; }
        }

        string promptText;
        public string prompt
        {
            get { return promptText; }
            set { promptText = value; }
        }

        string negativePrompt;
        public string negative_prompt
        {
            get { return negativePrompt; }
            set { negativePrompt = value; }
        }

        /// <summary>
        /// Width and height accept any int, zero and negatives included; nothing here limits them
        /// to a size the generator accepts.
        /// </summary>
        int widthValue;
        public int width
        {
            get { return widthValue; }
            set { widthValue = value; }
        }

        int heightValue;
        public int height
        {
            get { return heightValue; }
            set { heightValue = value; }
        }

        string samplerName;
        public string sampler_name
        {
            get { return samplerName; }
            set { samplerName = value; }
        }

        /// <summary>
        /// This is a double rather than an int, so a fractional guidance value such as 7.5 is kept
        /// as given.
        /// </summary>
        double guidanceScale;
        public double guidance_scale
        {
            get { return guidanceScale; }
            set { guidanceScale = value; }
        }

        int stepsValue;
        public int steps
        {
            get { return stepsValue; }
            set { stepsValue = value; }
        }

        int imageNum;
        public int image_num
        {
            get { return imageNum; }
            set { imageNum = value; }
        }

        int clipSkip;
        public int clip_skip
        {
            get { return clipSkip; }
            set { clipSkip = value; }
        }

        /// <summary>
        /// An unset seed stays 0, and reading this property cannot tell that apart from a seed
        /// explicitly set to 0.
        /// </summary>
        int seedValue;
        public int seed
        {
            get { return seedValue; }
            set { seedValue = value; }
        }
    }
    public partial class RequestGPTVelvilin
    {
        /// <summary>
        /// This is null until assigned, so a RequestGPTVelvilin built without setting request
        /// carries no generation settings.
        /// </summary>
        DataGPTVelvilin requestData;
        public DataGPTVelvilin request
        {
            get { return requestData; }
            set { requestData = value; }
        }
    }

    /// <summary>
    /// Carries only the task identifier returned when a generation is submitted; the later result
    /// is read into ResponseGPTVelvilin2.
    /// </summary>
    public partial class ResponseGPTVelvilin1
    {
        string taskId;

        public string task_id
        {
            get { return taskId; }
            set { taskId = value; }
        }
    }

    public partial class ResponseGPTVelvilin2
    {
        Extra extraData;

        public Extra extra
        {
            get { return extraData; }
            set { extraData = value; }
        }

        TaskVelvilin taskData;

        public TaskVelvilin task
        {
            get { return taskData; }
            set { taskData = value; }
        }

        /// <summary>
        /// This is null until assigned, so check it before iterating; a missing list and an empty
        /// list are different states here.
        /// </summary>
        List<ImageVelvilin> imageList;

        public List<ImageVelvilin> images
        {
            get { return imageList; }
            set { imageList = value; }
        }

        /// <summary>
        /// Elements are typed as object, so each item must be cast before use; the same holds for
        /// audios.
        /// </summary>
        List<object> videoList;

        public List<object> videos
        {
            get { return videoList; }
            set { videoList = value; }
        }

        List<object> audioList;

        public List<object> audios
        {
            get { return audioList; }
            set { audioList = value; }
        }
    }

    public partial class ResponseGPTChat
    {
        string answer;

        public string Answer
        {
            get { return answer; }
            set { answer = value; }
        }

        /// <summary>
        /// Answer and ErrorMessage are independent. Nothing in this class stops both from being set
        /// or both from being null, so callers choose which to check first.
        /// </summary>
        ErrorMessage errorMessage;

        public ErrorMessage ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; }
        }
    }

    public partial class ResponseGPTImage
    {
        string imageUrl;

        public string ImageUrl
        {
            get { return imageUrl; }
            set { imageUrl = value; }
        }

        ErrorMessage errorMessage;

        public ErrorMessage ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; }
        }
    }
}
