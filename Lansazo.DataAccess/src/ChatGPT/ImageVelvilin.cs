namespace Lansazo.DataAccess.ChatGPT
{
    /// <summary>
    /// One generated image of the task-result reply (ResponseGPTVelvilin2.images): the address the
    /// image is downloaded from.
    /// </summary>
    public partial class ImageVelvilin
    {
        string imageUrl;

        public string image_url
        {
            get { return imageUrl; }
            set { imageUrl = value; }
        }
    }
}
