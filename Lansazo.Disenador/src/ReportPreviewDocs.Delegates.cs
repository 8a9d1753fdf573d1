using System.Collections.Generic;
using System.Windows.Forms;

namespace Lansazo.Disenador
{
    // Out of the build: the handlers of EditButton and ImportButton in the form that takes
    // one dictionary. They repeat the delegates of ReportPreviewDocs.ButtonDelegates.LabelContext.cs, which the built parts call
    // with the button, the form, the document and the template, so that copy is built.
    public partial class ReportPreviewDocs : Form
    {
        public delegate void EditButtonEventHandler(Dictionary<int, string> _paramsDocs);
        public delegate void ImportButtonEventHandler(Dictionary<int, string> _paramsDocs);
    }
}
