/*
 * Holds one chat message as a role paired with its text.
 */
namespace Lansazo.DataAccess.ChatGPT
{
    public class Message
    {
        public string Role { get; set; }
        public string Content { get; set; }
    }
}
