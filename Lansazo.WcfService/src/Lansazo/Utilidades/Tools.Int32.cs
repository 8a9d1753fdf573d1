using Lansazo.WcfService;

namespace Lansazo.Utilidades
{
    public partial class Tools
    {
        /// <summary>
        /// The code typed in a search box as a whole number (Common.Specific reads the IFRS risk code this way);
        /// 0 when the text is empty or not a whole number.
        /// </summary>
        public static int Int32(string value) => value.aInt();
    }
}
