namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Whether the program runs as a demo: this installation has no licence (GetLicenceInfo,
        /// Common.Licencia.cs, finds no activation it can read). With no licence on the machine it is a demo.
        /// </summary>
        public bool IsDemo
        {
            get { return GetLicenceInfo() == null; }
        }
    }
}
