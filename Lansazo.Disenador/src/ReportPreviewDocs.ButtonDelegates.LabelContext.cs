#region Using directives

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;

#endregion

namespace Lansazo.Disenador
{
	// The delegates and the filter classes of ReportPreviewDocs.NestedFilterClasses.cs (which hides its strings behind
	// StringConstants.Get(n)) that use no hidden string and that the built parts call.
	public partial class ReportPreviewDocs : Form
	{

		public delegate void ImportButtonEventHandler(int idButton, Form report, int? _idDocumento, int? plantillasDocs);

		public delegate void EditButtonEventHandler(string idButton, UltraCombo PlantillasDocs, int _idDocumento, int _tipoPlant, int plantillasDocs);

		internal sealed class LabelContext
		{
			public UltraLabel Label;

			internal bool MatchesLabelText(Control c)
			{
				return c.Name == Label.Text;
			}

			internal bool MatchesLabelTextAlternate(Control c)
			{
				return c.Name == Label.Text;
			}

			internal bool MatchesLabelTextFallback(Control c)
			{
				return c.Name == Label.Text;
			}
		}

		internal sealed class ControlTextFilter
		{
			public string ControlText;

			internal bool MatchesControlText(Control c)
			{
				return c.Name == ControlText;
			}
		}
	}
}
