using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Lansazo.DataAccess;
using Lansazo.Disenador;
using Lansazo.WcfService;
using Xunit;

namespace Lansazo.Tests
{
    public class DisenadorTests
    {
        /// <summary>A service client that answers only the template query, with the given templates.</summary>
        class TemplatesService : RealProxy
        {
            readonly List<PlantillasUI> templates;
            public TemplatesService(List<PlantillasUI> templates) : base(typeof(ILansazoService)) { this.templates = templates; }
            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                Assert.Equal("PlantillasDocsFillsCombos", call.MethodName);
                return new ReturnMessage(templates, null, 0, call.LogicalCallContext, call);
            }
        }

        static T Field<T>(object target, string name)
        {
            return (T)typeof(ReportPreviewDocs).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        [Fact]
        public void LoadReportTakesEachSettingFromTheFirstTemplateThatSetsIt()
        {
            var templates = new List<PlantillasUI>
            {
                new PlantillasUI { MargenLeft = null, EsEspacios = false },
                new PlantillasUI { MargenLeft = 12, EsEspacios = true },
            };
            var service = (ILansazoService)new TemplatesService(templates).GetTransparentProxy();
            using (var form = new ReportPreviewDocs(0, new Dictionary<int, string>(), new LicenceInfoUI(), "N2", service))
            {
                form.loadReport();

                Assert.Equal(12m, Field<decimal?>(form, "MargLeft"));
                Assert.Equal(0m, Field<decimal?>(form, "MargTop"));        // no template sets it
                Assert.True(Field<bool>(form, "esQuitarEsp"));
                Assert.Equal(2, Field<List<PlantillasUI>>(form, "_plant").Count);
            }
        }
    }
}
