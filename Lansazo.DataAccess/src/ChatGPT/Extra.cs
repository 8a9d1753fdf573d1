namespace Lansazo.DataAccess.ChatGPT
{
    /// <summary>
    /// Extra data of the task-result reply (ResponseGPTVelvilin2.extra): the seed the generation
    /// used, which tells the actual value when the request sent seed -1 (random).
    /// </summary>
    public class Extra
    {
        string seedValue;

        public string seed
        {
            get { return seedValue; }
            set { seedValue = value; }
        }
    }
}
