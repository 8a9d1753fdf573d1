// Stand-in for IntelisisSql, the outside chat store that Common.AuditEmails.PasswordReset's chat parts ask (ValidateUsuario,
// GetConversacionPreguntasByFecha, GetConversacionesByIdConversacion, ConversacionSaveChanges): its users, and the
// questions of its conversations with their answers. The store itself is not here, so this stand-in keeps them in the
// JSON file that the setting IntelisisSql_Archivo names (a relative path is read from the program's folder):
//   { "Usuarios":  [ { "Usuario": "...", "Serial": "..." } ],
//     "Preguntas": [ { "IdChatConversacion": 1, "IdChatPregunta": 1, "Mensaje": "...", "Fecha": "2024-05-06 09:15:00",
//                      "Respuesta": null, "FechaRespuesta": null } ] }
// A question is open until it has its answer (Respuesta); the rows it gives are ChatType rows (a question, or an answer
// under its question's ids). Only the members that Common.AuditEmails.PasswordReset calls. Compiled into Lansazo.WcfService.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using Lansazo.DataAccess;
using Newtonsoft.Json;

namespace Lansazo.WcfService
{
    public class IntelisisSql
    {
        private const string FormatoFecha = "yyyy-MM-dd HH:mm:ss";
        private static readonly object bloqueo = new object();

        private class UsuarioChat
        {
            public string Usuario { get; set; }
            public string Serial { get; set; }
        }

        private class Pregunta
        {
            public int IdChatConversacion { get; set; }
            public int IdChatPregunta { get; set; }
            public string Mensaje { get; set; }
            public string Fecha { get; set; }
            public string Respuesta { get; set; }
            public string FechaRespuesta { get; set; }
        }

        private class Datos
        {
            public List<UsuarioChat> Usuarios { get; set; } = new List<UsuarioChat>();
            public List<Pregunta> Preguntas { get; set; } = new List<Pregunta>();
        }

        /// <summary>The store's user of that name (letter case aside) holding that serial: its name, or an empty text when there is none.</summary>
        public string getUserLansazo(string Usuario, string serial)
        {
            UsuarioChat usuario = Leer().Usuarios.FirstOrDefault(u => string.Equals(u.Usuario, Usuario, StringComparison.OrdinalIgnoreCase) && u.Serial == serial);
            return usuario == null ? string.Empty : usuario.Usuario;
        }

        /// <summary>The questions asked on Fecha's day: all of them, or (Todos false) only the open ones, those still without an answer.</summary>
        public List<ChatType> GetPreguntasByFecha(string Fecha, bool Todos)
        {
            DateTime dia = Dia(Fecha);
            return Leer().Preguntas
                .Where(p => Dia(p.Fecha) == dia && (Todos || p.Respuesta == null))
                .Select(p => new ChatType { IdChatConversacion = p.IdChatConversacion, IdChatPregunta = p.IdChatPregunta, Mensaje = p.Mensaje, Fecha = p.Fecha })
                .ToList();
        }

        /// <summary>The conversation's questions of Fecha's day, each followed by its answer when it has one.</summary>
        public List<ChatType> GetConversacionesByIdConversacion(string Fecha, int IdChatConversacion)
        {
            DateTime dia = Dia(Fecha);
            var filas = new List<ChatType>();
            foreach (Pregunta p in Leer().Preguntas.Where(p => p.IdChatConversacion == IdChatConversacion && Dia(p.Fecha) == dia))
            {
                filas.Add(new ChatType { IdChatConversacion = p.IdChatConversacion, IdChatPregunta = p.IdChatPregunta, Mensaje = p.Mensaje, Fecha = p.Fecha });
                if (p.Respuesta != null)
                    filas.Add(new ChatType { IdChatConversacion = p.IdChatConversacion, IdChatPregunta = p.IdChatPregunta, Mensaje = p.Respuesta, Fecha = p.FechaRespuesta });
            }
            return filas;
        }

        /// <summary>
        /// Completes the question with Mensaje as its answer, dated now, and writes the store back; answers the completed
        /// question's id. A question that the store doesn't hold is an error.
        /// </summary>
        public string EditPreguntaCompletar(string Mensaje, int IdChatPregunta)
        {
            lock (bloqueo)
            {
                Datos datos = Leer();
                Pregunta pregunta = datos.Preguntas.FirstOrDefault(p => p.IdChatPregunta == IdChatPregunta);
                if (pregunta == null)
                    throw new InvalidOperationException("El chat no tiene la pregunta " + IdChatPregunta);
                pregunta.Respuesta = Mensaje;
                pregunta.FechaRespuesta = DateTime.Now.ToString(FormatoFecha, CultureInfo.InvariantCulture);
                File.WriteAllText(Archivo(), JsonConvert.SerializeObject(datos, Formatting.Indented));
                return pregunta.IdChatPregunta.ToString(CultureInfo.InvariantCulture);
            }
        }

        private static DateTime Dia(string fecha)
        {
            return DateTime.Parse(fecha, CultureInfo.InvariantCulture).Date;
        }

        private static string Archivo()
        {
            string archivo = ConfigurationManager.AppSettings["IntelisisSql_Archivo"];
            if (string.IsNullOrEmpty(archivo))
                throw new ConfigurationErrorsException("Falta el ajuste IntelisisSql_Archivo (el archivo del chat)");
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, archivo);
        }

        private static Datos Leer()
        {
            lock (bloqueo)
                return JsonConvert.DeserializeObject<Datos>(File.ReadAllText(Archivo())) ?? new Datos();
        }
    }
}
