namespace Lansazo.DataAccess.ChatGPT
{
    /// <summary>
    /// State of a generation task in the task-result reply (ResponseGPTVelvilin2.task). The caller
    /// polls until progress_percent reaches 100 with the succeeded status, then reads the images.
    /// </summary>
    public partial class TaskVelvilin
    {
        string statusValue;

        public string status
        {
            get { return statusValue; }
            set { statusValue = value; }
        }

        int progressPercent;

        public int progress_percent
        {
            get { return progressPercent; }
            set { progressPercent = value; }
        }
    }
}
