/*
 * Tests for the template designer form ReportPreviewDocs, run with no real service: each RealProxy
 * subclass below stands in for ILansazoService and answers only the calls its test expects, so any
 * other call fails. Each test builds a form around one of these proxies, reaches its private
 * fields and handlers through reflection (Field, Handle), drives a step such as loading, dragging,
 * saving or drawing, and then reads the form's fields back. LaidOutForm has to show the form and
 * load the template list before it picks template 5. SaveService keeps whatever the save sends so
 * the test can check it afterwards.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Lansazo.DataAccess;
using Infragistics.Win.Misc;
using Lansazo.Disenador;
using Lansazo.Disenador.Classes;
using Lansazo.WcfService;
using Xunit;

namespace Lansazo.Tests
{
    /// <summary>
    /// Each test disposes its own form through using, so the tests share no form state.
    /// </summary>
    public class DisenadorTests
    {
        /// <summary>A service client that answers only the template query, with the given templates.</summary>
        class TemplatesService : RealProxy
        {
            readonly List<PlantillasUI> templates;
            public TemplatesService(List<PlantillasUI> templates) : base(typeof(ILansazoService)) { this.templates = templates; }
            /// <summary>
            /// Every interface call made through the transparent proxy arrives here. A failed
            /// Assert throws from inside the form's own call, so the test fails there.
            /// </summary>
            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                Assert.Equal("PlantillasDocsFillsCombos", call.MethodName);
                // The template list becomes the call's return value, with no out arguments.
                return new ReturnMessage(templates, null, 0, call.LogicalCallContext, call);
            }
        }

        /// <summary>
        /// Reads a private instance field by name. A misspelt name makes GetField return null, so
        /// GetValue throws NullReferenceException. A nullable type argument such as decimal?
        /// unboxes from the boxed decimal the field holds.
        /// </summary>
        static T Field<T>(object target, string name)
        {
            return (T)typeof(ReportPreviewDocs).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        [Fact]
        public void LoadReportTakesEachSettingFromTheFirstTemplateThatSetsIt()
        {
            // The first template leaves MargenLeft unset and EsEspacios false; the second sets 12
            // and true. So the form must take MargLeft 12 and esQuitarEsp true from the second
            // template.
            var templates = new List<PlantillasUI>
            {
                new PlantillasUI { MargenLeft = null, EsEspacios = false },
                new PlantillasUI { MargenLeft = 12, EsEspacios = true },
            };
            // The transparent proxy implements ILansazoService and sends each call to Invoke.
            var service = (ILansazoService)new TemplatesService(templates).GetTransparentProxy();
            using (var form = new ReportPreviewDocs(0, new Dictionary<int, string>(), new LicenceInfoUI(), "N2", service))
            {
                form.loadReport();

                Assert.Equal(12m, Field<decimal?>(form, "MargLeft"));
                Assert.Equal(0m, Field<decimal?>(form, "MargTop"));        // no template sets it
                Assert.True(Field<bool>(form, "esQuitarEsp"));
                // Both templates stay in the form's list, including the one that set nothing.
                Assert.Equal(2, Field<List<PlantillasUI>>(form, "_plant").Count);
            }
        }

        [Fact]
        public void MovementsSortByTheNamedFieldsPastAnUnknownNameAndASpaceAfterAComma()
        {
            using (var form = BareForm())
            {
                // "Nada" names no field, and " idMovimiento" keeps the space after the comma. The
                // rows 3, 1, 2 must still come out sorted ascending as 1, 2, 3.
                typeof(ReportPreviewDocs).GetField("OrdernPorMov", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, "Nada, idMovimiento");
                Field<List<VEncabezadosMov>>(form, "MovementHeaders").AddRange(new[] { new VEncabezadosMov { idMovimiento = 3 }, new VEncabezadosMov { idMovimiento = 1 }, new VEncabezadosMov { idMovimiento = 2 } });
                Handle(form, "SortMovementRows");

                // The cast expects the sorted rows as an array, not a list.
                var rows = (VEncabezadosMov[])Field<BindingSource>(form, "bsReporteDetalleMov").DataSource;
                Assert.Equal(new[] { 1, 2, 3 }, System.Array.ConvertAll(rows, m => m.idMovimiento));
            }
        }

        [Fact]
        public void ContractSortFieldsWithNoContractRowsGiveAnEmptyList()
        {
            using (var form = BareForm())
            {
                typeof(ReportPreviewDocs).GetField("OrdernPorCont", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, "idMovContable");
                Handle(form, "SortContractRows");

                // The result must be an empty array, since Assert.Empty throws on a null
                // DataSource.
                Assert.Empty((VEncabezadosCont[])Field<BindingSource>(form, "bsReporteDetalleCont").DataSource);
            }
        }

        [Fact]
        public void APictureStoredAsBytesIsDrawnIntoThePdf()
        {
            byte[] png;
            // Bytes of a 7 by 5 PNG, the form in which a stored picture reaches the control's
            // Image.
            using (var bitmap = new System.Drawing.Bitmap(7, 5))
            using (var stream = new System.IO.MemoryStream())
            {
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                png = stream.ToArray();
            }
            // A page of a fresh PDF document. Drawing an image on it adds one XObject to its
            // resources.
            var page = new PdfSharp.Pdf.PdfDocument().AddPage();
            using (var form = BareForm())
            using (var printed = new System.Drawing.Bitmap(50, 50))
            using (var graphics = System.Drawing.Graphics.FromImage(printed))
            using (var pdf = PdfSharp.Drawing.XGraphics.FromPdfPage(page))
            {
                var picture = new ultraPictureBoxDiseño { Image = png, Size = new System.Drawing.Size(7, 5) };
                // A printing surface over a 50 by 50 bitmap with empty bounds, enough for the
                // handler to draw on.
                var e = new System.Drawing.Printing.PrintPageEventArgs(graphics, System.Drawing.Rectangle.Empty, System.Drawing.Rectangle.Empty, null);
                // Handle passes the arguments in this order, and it must match DrawPictureBox's
                // parameters or Invoke throws.
                Handle(form, "DrawPictureBox", e, pdf, picture, "Filtro", false);
            }
            // Exactly one XObject, meaning the picture was drawn into the PDF once.
            Assert.Single(page.Resources.Elements.GetDictionary("/XObject").Elements);
        }

        /// <summary>A service client whose template (VPlantillasGet) has the given rows.</summary>
        class DesignService : RealProxy
        {
            readonly List<VPlantillasDet> rows;
            public DesignService(List<VPlantillasDet> rows) : base(typeof(ILansazoService)) { this.rows = rows; }
            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                Assert.Equal("VPlantillasGet", call.MethodName);
                // The template id must be 5, the value the test writes into _idplantilla before
                // calling LoadRecords.
                Assert.Equal(5, call.Args[0]);
                return new ReturnMessage(rows, null, 0, call.LogicalCallContext, call);
            }
        }

        [Fact]
        public void LoadRecordsLaysTheTemplatesFieldsOutInTheirAreasAtTheirPositions()
        {
            // One row for each TipoSeccion (0, 1, 2), which the assertions expect in
            // PnlEncabezados, ColumnsPanel and ContractPanel. Row 33 carries Recurso bytes and is
            // expected to become a picture box.
            var rows = new List<VPlantillasDet>
            {
                new VPlantillasDet { IdPlantillaDet = 31, IdControl = 4, NomControl = "diaFecha", TipoSeccion = 0, PosIzquierda = 300, PosSuperior = 40, PosAncho = 50, PosAlto = 20 },
                new VPlantillasDet { IdPlantillaDet = 32, IdControl = 9, NomControl = "ColValor", TipoSeccion = 1, PosIzquierda = 580, PosSuperior = 10, PosAncho = 200, PosAlto = 22, Valor = "Valor" },
                new VPlantillasDet { IdPlantillaDet = 33, IdControl = 12, NomControl = "Firma", TipoSeccion = 2, PosIzquierda = 20, PosSuperior = 70, PosAncho = 90, PosAlto = 60, Recurso = new byte[] { 1 } },
            };
            var service = (ILansazoService)new DesignService(rows).GetTransparentProxy();
            using (var form = new ReportPreviewDocs(0, new Dictionary<int, string>(), new LicenceInfoUI(), "N2", service))
            {
                typeof(ReportPreviewDocs).GetField("_idplantilla", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, 5);
                // LoadRecords is called directly rather than through picking a template, so only
                // _idplantilla has to be set first.
                typeof(ReportPreviewDocs).GetMethod("LoadRecords", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);

                var header = Field<UltraExpandableGroupBoxPanel>(form, "PnlEncabezados").Controls["diaFecha"];
                Assert.Same(Field<ultraLabelDiseño>(form, "diaFecha"), header);      // the designer's own field
                Assert.Equal(new[] { 300, 40, 50, 20 }, new[] { header.Left, header.Top, header.Width, header.Height });
                // The tag joins IdControl and IdPlantillaDet: 4 and 31 give "4*31". The picture's
                // "12*33*" below ends with the separator.
                Assert.Equal("4*31", header.Tag);

                var column = Field<UltraExpandableGroupBoxPanel>(form, "ColumnsPanel").Controls["ColValor"];
                Assert.IsType<ultraLabelDiseño>(column);                           // a new label for a name the form lacks
                Assert.Equal(new[] { 580, 10, 200, 22 }, new[] { column.Left, column.Top, column.Width, column.Height });
                // The new label's text comes from the row's Valor.
                Assert.Equal("Valor", column.Text);

                var picture = Field<UltraExpandableGroupBoxPanel>(form, "ContractPanel").Controls["Firma"];
                Assert.IsType<ultraPictureBoxDiseño>(picture);
                Assert.Equal(new[] { 20, 70, 90, 60 }, new[] { picture.Left, picture.Top, picture.Width, picture.Height });
                Assert.Equal("12*33*", picture.Tag);
            }
        }

        /// <summary>A service client whose template 5 has the given rows, and which keeps what the save sends.</summary>
        class SaveService : RealProxy
        {
            readonly List<VPlantillasDet> rows;
            /// <summary>
            /// Stays null until PlantillaUpdate is called, so tests read it only after the save
            /// handler has run.
            /// </summary>
            public List<PlantillasImpresionesDocs_Det> Saved;
            public SaveService(List<VPlantillasDet> rows) : base(typeof(ILansazoService)) { this.rows = rows; }
            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                object answer;
                switch (call.MethodName)
                {
                    case "PlantillasDocsFillsCombos": answer = new List<PlantillasUI> { new PlantillasUI { Codigo = 5, Descripcion = "Factura" } }; break;
                    case "VPlantillasGet": answer = rows; break;
                    // The save's argument is kept as the list the form built, and the form gets a
                    // two-entry id list back.
                    case "PlantillaUpdate": Saved = (List<PlantillasImpresionesDocs_Det>)call.Args[0]; answer = new List<int> { 31, 0 }; break;
                    default: throw new System.InvalidOperationException(call.MethodName);
                }
                return new ReturnMessage(answer, null, 0, call.LogicalCallContext, call);
            }
        }

        static void Handle(ReportPreviewDocs form, string handler, params object[] args)
        {
            // Finds a handler by name among public and non-public instance methods. An exception
            // from the handler arrives wrapped in TargetInvocationException.
            typeof(ReportPreviewDocs).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
        }

        [Fact]
        public void SaveSendsAMovedFieldAsItsSavedRowAtItsNewPlace()
        {
            var service = new SaveService(DiaFechaRows());
            using (var form = LaidOutForm(service))
            {
                var field = Field<UltraExpandableGroupBoxPanel>(form, "PnlEncabezados").Controls["diaFecha"];

                // dragged 20 px right and 10 down, then saved
                Handle(form, "ultraButton_MouseDown", field, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                // The first move repeats the press point (5,5), so the drag starts with no offset.
                // The second, to (25,15), is 20 right and 10 down.
                Handle(form, "ultraButton_MouseMove", field, new MouseEventArgs(MouseButtons.Left, 0, 5, 5, 0));
                Handle(form, "ultraButton_MouseMove", field, new MouseEventArgs(MouseButtons.Left, 0, 25, 15, 0));
                Handle(form, "ultraButton_MouseUp", field, new MouseEventArgs(MouseButtons.Left, 1, 25, 15, 0));
                // The save handler is called with the form as sender and empty arguments.
                Handle(form, "HandleSaveClick", form, System.EventArgs.Empty);

                var row = Assert.Single(service.Saved, r => r.IdPlantillaDet == 31);
                // 300 + 20 = 320 and 40 + 10 = 50, while the size stays 50 by 20.
                Assert.Equal(new int?[] { 320, 50, 50, 20 }, new[] { row.PosIzquierda, row.PosSuperior, row.PosAncho, row.PosAlto });
                Assert.True(row.EsVisible);
                Assert.Null(row.IdControl);                                         // a saved row: its tag stays
                Assert.Equal("4*31", field.Tag);
            }
        }
        /// <summary>One saved row: the date field "diaFecha" of template 5's header.</summary>
        static List<VPlantillasDet> DiaFechaRows()
        {
            // EsVisible is true here, which the save test expects to see again in the saved row.
            return new List<VPlantillasDet>
            {
                new VPlantillasDet { IdPlantillaDet = 31, IdControl = 4, NomControl = "diaFecha", TipoSeccion = 0, PosIzquierda = 300, PosSuperior = 40, PosAncho = 50, PosAlto = 20, EsVisible = true },
            };
        }

        /// <summary>The form shown with template 5 laid out from the service's rows.</summary>
        static ReportPreviewDocs LaidOutForm(SaveService service)
        {
            var form = new ReportPreviewDocs(0, new Dictionary<int, string>(), new LicenceInfoUI(), "N2", (ILansazoService)service.GetTransparentProxy());
            form.Show();                                                       // a hidden field takes no mouse
            // loadReport fills the template picker from PlantillasDocsFillsCombos, which lists
            // template 5, before the picker's value is set.
            form.loadReport();
            Field<UltraCombo>(form, "PlantillasDocs").Value = 5;              // picking the template lays it out
            return form;
        }

        /// <summary>The form as built, with no template laid out; the service answers nothing.</summary>
        static ReportPreviewDocs BareForm()
        {
            return new ReportPreviewDocs(0, new Dictionary<int, string>(), new LicenceInfoUI(), "N2", new TemplatesService(new List<PlantillasUI>()).GetTransparentProxy() as ILansazoService);
        }

        [Fact]
        public void PressingAFieldThePickerDoesNotListSelectsItAlone()
        {
            using (var form = LaidOutForm(new SaveService(DiaFechaRows())))
            {
                // A label that none of the service's rows names.
                var nuevo = new ultraLabelDiseño { Name = "lblNuevo", Location = new System.Drawing.Point(20, 20), Size = new System.Drawing.Size(60, 20) };
                Field<UltraExpandableGroupBoxPanel>(form, "PnlEncabezados").Controls.Add(nuevo);     // placed after the picker was filled

                Handle(form, "ultraButton_MouseDown", nuevo, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));

                // Only the pressed label may be selected, with nothing else carried along.
                Assert.Equal(new Control[] { nuevo }, Field<List<Control>>(form, "selectedControls"));
            }
        }

        [Fact]
        public void ReleasingAFieldDisposesTheHandlesItTakesOff()
        {
            using (var form = LaidOutForm(new SaveService(DiaFechaRows())))
            {
                var field = Field<UltraExpandableGroupBoxPanel>(form, "PnlEncabezados").Controls["diaFecha"];

                Handle(form, "ultraButton_MouseDown", field, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                // ToArray takes a copy of the handles shown while the field is pressed, so changes
                // the release makes to the list do not affect the check.
                var handles = Field<List<Control>>(form, "VisibleControls").ToArray();
                Handle(form, "ultraButton_MouseUp", field, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));

                // Without this, Assert.All would pass on an empty array.
                Assert.NotEmpty(handles);
                Assert.All(handles, h => Assert.True(h.IsDisposed));
            }
        }

        [Fact]
        public void TheSelectionRectangleSpansFromTheStartPointToThePointer()
        {
            using (var form = BareForm())
            {
                var area = Field<UltraExpandableGroupBoxPanel>(form, "PnlEncabezados");
                // The test reads the selection rectangle from the form's MainPanel field.
                var rectangle = Field<Control>(form, "MainPanel");

                Handle(form, "BeginSelectionDrag", area, new MouseEventArgs(MouseButtons.Left, 1, 100, 50, 0));
                Handle(form, "HandleMouseHover", area, new MouseEventArgs(MouseButtons.Left, 0, 40, 20, 0));    // up and left of the start
                Handle(form, "HandleMouseHover", area, new MouseEventArgs(MouseButtons.Left, 0, 160, 90, 0));   // then down and right of it

                // The rectangle runs from the start (100,50) to the last pointer (160,90), giving
                // 60 by 40. The earlier hover up and to the left must leave no trace.
                Assert.Equal(new System.Drawing.Rectangle(100, 50, 60, 40), rectangle.Bounds);
            }
        }

        [Fact]
        public void DraggingOnTheGridKeepsTheSelectionUnderThePointer()
        {
            using (var form = BareForm())
            {
                var field = Field<ultraLabelDiseño>(form, "diaFecha");
                field.Location = new System.Drawing.Point(30, 40);
                field.Size = new System.Drawing.Size(50, 20);
                Field<List<Control>>(form, "selectedControls").Add(field);
                typeof(ReportPreviewDocs).GetField("puedeMoverControles", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, true);

                Handle(form, "ArrangeGroupPanels", 10, 5);      // the drag starts at cell (10,5)
                Handle(form, "ArrangeGroupPanels", 14, 5);
                // From (10,5) through (14,5) to (18,7) the pointer moves (8,2) in all, so 30 + 8 =
                // 38 and 40 + 2 = 42. Adding each step's distance from the start would give (12,2)
                // instead.
                Handle(form, "ArrangeGroupPanels", 18, 7);

                Assert.Equal(new System.Drawing.Point(38, 42), field.Location);   // moved by (8,2), as the pointer
            }
        }

        [Fact]
        public void WideningGivesEveryFieldTheWidestWidth()
        {
            using (var form = BareForm())
            {
                // Widths 100, 200 and 120; each must end at 200.
                var fields = new[] { new Label { Width = 100 }, new Label { Width = 200 }, new Label { Width = 120 } };
                Field<List<Control>>(form, "selectedControls").AddRange(fields);

                // MasAncho is public and acts on the selection list that the test filled.
                form.MasAncho();

                Assert.All(fields, f => Assert.Equal(200, f.Width));
            }
        }

        [Fact]
        public void FormattingWithAPictureFirstLeavesTheLabelsTheirColours()
        {
            using (var form = BareForm())
            {
                var picture = new ultraPictureBoxDiseño();
                var label = new ultraLabelDiseño();
                label.Appearance.ForeColor = System.Drawing.Color.Red;
                Field<UltraExpandableGroupBoxPanel>(form, "PnlEncabezados").Controls.AddRange(new Control[] { picture, label });
                Field<List<Control>>(form, "selectedControls").AddRange(new Control[] { picture, label });     // the picture picked first

                // The selection starts with a picture, and the label after it must keep its red
                // foreground.
                Handle(form, "FormatLabels");

                Assert.Equal(System.Drawing.Color.Red, label.Appearance.ForeColor);
            }
        }
    }
}
