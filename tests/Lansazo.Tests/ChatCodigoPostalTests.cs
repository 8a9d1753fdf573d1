using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Lansazo.WcfService;
using Xunit;

namespace Lansazo.Tests
{
    public class ChatCodigoPostalTests
    {
        // The chat as LansazoService's IZS_Chat wrappers call Common.AuditEmails.PasswordReset's parts, on the chat store's stand-in (its file,
        // the setting IntelisisSql_Archivo, written afresh from the test's data): a user is found by name and serial,
        // an open question of the day, once answered, leaves the open ones and its answer follows it in its conversation.
        [Fact]
        public void AnAnsweredQuestionLeavesTheOpenOnesAndItsAnswerFollowsItInTheConversation()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ChatCodigoPostal.Chat.json"),
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["IntelisisSql_Archivo"]), true);
            var common = new Common();

            Assert.Equal("soporte", common.ValidateUsuario("Soporte", "LZ-0001-2024"));
            Assert.Equal(new[] { 2, 3 }, common.GetConversacionPreguntasByFecha("2024-05-06", false).Select(p => p.IdChatPregunta));

            Assert.Equal("2", common.ConversacionSaveChanges("No, se hace desde Notas.", 2));

            Assert.Equal(new[] { 3 }, common.GetConversacionPreguntasByFecha("2024-05-06", false).Select(p => p.IdChatPregunta));
            var conversacion = common.GetConversacionesByIdConversacion("2024-05-06", 1);
            Assert.Equal(new[] { 1, 1, 2, 2 }, conversacion.Select(c => c.IdChatPregunta));
            Assert.Equal("No, se hace desde Notas.", conversacion.Last().Mensaje);
        }

        // REST CodigoPostalGet (LansazoServiceRest.CodigoPostalGet.cs) asks the tax configuration client's stand-in (its
        // file, the setting ConfiguracionImpuestos_Archivo) and answers the codes of the address in that city and country
        // as JSON. The service admits only a request of a licensed connection (its constructor), so the wrapper is called
        // on an instance made without one, as no request comes in here.
        [Fact]
        public void PostalCodesOfTheAddressInItsCityAndCountryComeBackAsJson()
        {
            var servicio = (LansazoServiceRest)FormatterServices.GetUninitializedObject(typeof(LansazoServiceRest));

            Assert.Equal("{\"Codigos\":[\"110311\"]}", servicio.CodigoPostalGet("calle 45  # 12 - 30", 1, 57).Result);
        }
    }
}
