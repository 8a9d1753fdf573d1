using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>The names under which Common fills a connection test's result.</summary>
    public partial class TestConnectionUI
    {
        public EntidadBaseUI info { get => Result; set => Result = value; }

        /// <summary>Error text of the test; empty when it connected.</summary>
        [DataMember]
        public string error { get; set; }
    }
}
