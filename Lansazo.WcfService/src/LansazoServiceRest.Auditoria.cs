/*
 * Exposes auditing, chat, email and RIPS operations as thin service methods that hand each request
 * to a matching static data-access call. Every call builds its connection through
 * ConnectionFactory.Create, passing whether Lookup.GetInt(1) is nonzero. Failures are caught and
 * logged, and the caller gets a fallback value instead of an exception: null for lookups, a
 * Lookup-derived integer or boolean for writes. Audit e-mail and diagnostic writes share one
 * pattern: copy the transport object onto a new entity, mark its tracking state through a
 * callback, then save. Id-list parameters arrive as delimited strings and are parsed into int
 * arrays before the query.
 */
using System;
using System.Linq;
using System.Runtime;
using Lansazo.DataAccess;
namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : IZSR_Auditorias, IZSR_Chat, IZSR_Email, IZSR_RIPS
    {
        /// <summary>
        /// Searches tickets by the given filters and returns them as Tickets_NoRef copies, or null
        /// when anything in the query or conversion fails.
        /// </summary>
        public System.Collections.Generic.List<Lansazo.DataAccess.Tickets_NoRef> AuditoriaTicketsFind(bool todos, string opera, string IdTicket, string Codigo, string IdCliente,
            string IdEstado, string IdResponsable)
        {
            try
            {
                // The filter strings and flags are forwarded unchanged, so any parsing or
                // emptiness rules for them belong to the data-access side.
                var dResult = StaticHolder146.AuditoriaTicketsFind(ConnectionFactory.Create(Lookup.GetInt(1) != 0), todos, opera, IdTicket, Codigo, IdCliente,
                    IdEstado, IdResponsable);
                // ToList runs the conversion inside the try block, so a failing row conversion is
                // caught and logged here instead of surfacing while the result is serialized.
                return dResult.Select(y => y.Tickets_NoRef()).ToList();
            }
            catch (System.Exception ex)
            {
                // The log entry is built from two resource strings, the exception's message and
                // its stack trace; returning null is how a caller learns that the search failed.
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }

        /// <summary>
        /// Shared save path for audit e-mails: the caller's callback decides whether the new entity
        /// is treated as added, modified or deleted before it is passed to AuditEmailsSaveChanges.
        /// </summary>
        private int ApplyAuditEmailChange(Audit_Emails_NoRef AuditEmail, Action<Audit_Emails> x)
        {
            // Stays -1 unless the save returns a value, so any failure before or during the save
            // yields -1.
            int bResult = -1;

            try
            {
                var auditEmail = new Lansazo.DataAccess.Audit_Emails();
                {
                    // Copies the incoming transport object's values onto the empty entity; this
                    // must happen before marking so the tracked entity already carries the data
                    // being saved.
                    AuditEmail.Audit_Emails_NoRef_Reverse(auditEmail);

                    // The callback sets the tracking state; it has to run before the save call,
                    // because the save receives the entity exactly as marked here.
                    x(auditEmail);

                    bResult = StaticHolder147.AuditEmailsSaveChanges(ConnectionFactory.Create(Lookup.GetInt(1) != 0), auditEmail);
                }
            }
            catch (System.Exception ex)
            {
                // Unlike the public methods, this catch logs ExceptionFormatter's output and
                // reports failure as -1.
                ErrorLogger.Write(ExceptionFormatter.Format(ex));
                bResult = -1;
            }

            return bResult;
        }

        /// <summary>
        /// Inserts an audit e-mail record by marking the copied entity as added.
        /// </summary>
        public int AuditEmailsSaveChanges_CREATE(Audit_Emails_NoRef AuditEmail)
        {
            try
            {
                // Mapping, marking and save failures are logged inside the helper and come back as
                // -1, not through this method's catch.
                return ApplyAuditEmailChange(AuditEmail, X => MarkObjectTracker.MarkAsAdded(X));
            }
            catch (System.Exception ex)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                // Reached only when something outside the helper's own try throws; the result then
                // comes from Lookup.GetInt(0) instead of -1.
                return Lookup.GetInt(0);
            }
        }


        /// <summary>
        /// Same flow as the create method, but the entity is marked as modified, so it stands for
        /// an existing record.
        /// </summary>
        public int AuditEmailsSaveChanges_UPDATE(Audit_Emails_NoRef AuditEmail)
        {
            try
            {
                return ApplyAuditEmailChange(AuditEmail, X => MarkObjectTracker.MarkAsModified(X));
            }
            catch (System.Exception ex)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return Lookup.GetInt(0);
            }
        }


        /// <summary>
        /// Same flow again with the entity marked as deleted; only the values copied from
        /// AuditEmail identify what is removed.
        /// </summary>
        public int AuditEmailsSaveChanges_DELETE(Audit_Emails_NoRef AuditEmail)
        {
            try
            {
                return ApplyAuditEmailChange(AuditEmail, X => MarkObjectTracker.MarkAsDeleted(X));
            }
            catch (System.Exception ex)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return Lookup.GetInt(0);
            }
        }

        /// <summary>
        /// Returns the audit e-mails for a code and interface pair as Audit_Emails_NoRef copies.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Lansazo.DataAccess.Audit_Emails_NoRef> AuditoriaEmailsGet(int IdCodigo, int IdInterface)
        {
            try
            {
                // Select is deferred and nothing here materializes it, so each Audit_Emails_NoRef
                // conversion runs when the caller enumerates, after this try block has exited.
                return StaticHolder148.AuditoriaEmailsGet(ConnectionFactory.Create(Lookup.GetInt(1) != 0), IdCodigo, IdInterface).Select(X => X.Audit_Emails_NoRef());
            }
            catch (System.Exception ex)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }

        /// <summary>
        /// Runs the audit update on the data side and passes its boolean result back unchanged.
        /// </summary>
        public bool AuditoriaUpdate()
        {
            try
            {
                return StaticHolder149.AuditoriaUpdate(ConnectionFactory.Create(Lookup.GetInt(1) != 0));
            }
            catch (System.Exception ex)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                // On failure the result is whether Lookup.GetInt(0) is nonzero.
                return Lookup.GetInt(0) != 0;
            }
        }

        public System.Collections.Generic.List<Lansazo.DataAccess.ChatType> GetConversacionPreguntasByFecha(string Fecha, bool Todos)
        {
            try
            {
                return StaticHolder150.GetConversacionPreguntasByFecha(ConnectionFactory.Create(Lookup.GetInt(1) != 0), Fecha, Todos);
            }
            catch (System.Exception ex)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }

        /// <summary>
        /// Fetches one conversation's messages by its id, together with the date string, returning
        /// the data layer's ChatType list directly.
        /// </summary>
        public System.Collections.Generic.List<Lansazo.DataAccess.ChatType> GetConversacionesByIdConversacion(string Fecha, int IdChatConversacion)
        {
            try
            {
                return StaticHolder151.GetConversacionesByIdConversacion(ConnectionFactory.Create(Lookup.GetInt(1) != 0), Fecha, IdChatConversacion);
            }
            catch (System.Exception ex)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }

        /// <summary>
        /// Saves a chat message against a question id and returns the string the data layer
        /// produces, or null on failure.
        /// </summary>
        public string ConversacionSaveChanges(string Mensaje, int IdChatPregunta)
        {
            try
            {
                return StaticHolder152.ConversacionSaveChanges(ConnectionFactory.Create(Lookup.GetInt(1) != 0), Mensaje, IdChatPregunta);
            }
            catch (System.Exception ex)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }


        /// <summary>
        /// Validates a user against a serial and returns the data layer's string result; null means
        /// the call itself failed.
        /// </summary>
        public string ValidateUsuario(string Usuario, string serial)
        {
            try
            {
                return StaticHolder153.ValidateUsuario(ConnectionFactory.Create(Lookup.GetInt(1) != 0), Usuario, serial);
            }
            catch (System.Exception ex)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }

        //EnviarEmail
        public string[] sendEmailMessage(System.Collections.Generic.List<Lansazo.DataAccess.EntidadBaseUI> To, int IdEmpresa, int mailPriority)
        {
            try
            {
                // Sends a message to the given recipient list for a company at the given priority;
                // the returned string array comes straight from the data layer.
                return StaticHolder154.sendEmailMessage(ConnectionFactory.Create(Lookup.GetInt(1) != 0), To, IdEmpresa, mailPriority);
            }
            catch (System.Exception ex)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }

        /// <summary>
        /// Sends a password-reset e-mail through StaticHolder156 and returns its ErrorMessage, or
        /// null if the call throws.
        /// </summary>
        public Lansazo.DataAccess.ErrorMessage sendEmailPasswordReset(string to, string toDescription, string password, string customMessage)
        {
            try
            {
                return StaticHolder156.sendEmailPasswordReset(ConnectionFactory.Create(Lookup.GetInt(1) != 0), to, toDescription, password, customMessage);
            }
            catch (System.Exception ex)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }

        /// <summary>
        /// Marked obsolete with the error flag set, so any code that compiles against this method
        /// fails to build; it is the only method here that goes through StaticHolder155.
        /// </summary>
        [System.Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        public Lansazo.DataAccess.ErrorMessage sendEmailPasswordReset_V1(string to, string toDescription, string password, string customMessage)
        {
            try
            {
                return StaticHolder155.sendEmailPasswordReset_V1(ConnectionFactory.Create(Lookup.GetInt(1) != 0), to, toDescription, password, customMessage);
            }
            catch (System.Exception ex)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }

        /// <summary>
        /// Calls exactly the same StaticHolder156 method with the same arguments as
        /// sendEmailPasswordReset, so the two return identical results.
        /// </summary>
        public Lansazo.DataAccess.ErrorMessage sendEmailPasswordReset_V2(string to, string toDescription, string password, string customMessage)
        {
            try
            {
                return StaticHolder156.sendEmailPasswordReset(ConnectionFactory.Create(Lookup.GetInt(1) != 0), to, toDescription, password, customMessage);
            }
            catch (System.Exception ex)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }

        /// <summary>
        /// Loads RIPS headers for a delimited list of ids, or passes null when no ids are given.
        /// </summary>
        public System.Collections.Generic.List<Lansazo.DataAccess.Rips_Encabezados_NoRef> Rips_EncabezadosGet(string idRips)
        {
            try
            {
                // Splits on the single character whose code is Lookup.GetInt(116) and parses each
                // piece; for pieces "12", "7" and "40" the array is {12, 7, 40}. A piece that
                // int.Parse rejects throws, and the catch then returns null.
                var dAllIds = StringEmptyChecker2.IsEmpty(idRips) ? null : StringSplitter.Split(idRips, new[] { (char)Lookup.GetInt(116) }).Select(int.Parse).ToArray();

                var x = StaticHolder157.Rips_EncabezadosGet(ConnectionFactory.Create(Lookup.GetInt(1) != 0), dAllIds);

                // Converted eagerly with ToList, so conversion errors are caught below.
                return x.Select(y => y.Rips_Encabezados_NoRef()).ToList();
            }
            catch (System.Exception ex)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));

                return null;
            }
        }


        /// <summary>
        /// Saves a RIPS header as a new record; unlike the diagnostic methods there is no update or
        /// delete variant, since the entity is always marked as added.
        /// </summary>
        public int Rips_EncabezadosSaveChange(Rips_Encabezados_NoRef REnc)
        {
            // Kept at -1 unless the save assigns a value; the catch overwrites it with
            // Lookup.GetInt(0).
            int bResult = -1;

            try
            {
                var nRips_Encabezados = new Lansazo.DataAccess.Rips_Encabezados();
                {
                    
                    // The values are copied before the added mark is set, the same order the
                    // shared helpers use.
                    REnc.Rips_Encabezados_NoRef_Reverse(nRips_Encabezados);

                    MarkObjectTracker.MarkAsAdded(nRips_Encabezados);

                    bResult = StaticHolder158.Rips_EncabezadosSaveChange(ConnectionFactory.Create(Lookup.GetInt(1) != 0), nRips_Encabezados);
                    
                }
            }
            catch (System.Exception ex)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                bResult = Lookup.GetInt(0);
            }

            return bResult;
        }


        /// <summary>
        /// Returns area-type entries for combo boxes as EntidadBaseUI items straight from the data
        /// layer, or null on failure.
        /// </summary>
        public System.Collections.Generic.List<EntidadBaseUI> Rips_AreasTiposFillCombos()
        {
            try
            {
                return StaticHolder159.Rips_AreasTiposFillCombos(ConnectionFactory.Create(Lookup.GetInt(1) != 0));
            }
            catch (System.Exception ex)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));

                return null;
            }
        }

        /// <summary>
        /// Same pattern as the area-type list, for hour types.
        /// </summary>
        public System.Collections.Generic.List<EntidadBaseUI> Rips_HoraTiposFillCombos()
        {
            try
            {
                return StaticHolder160.Rips_HoraTiposFillCombos(ConnectionFactory.Create(Lookup.GetInt(1) != 0));
            }
            catch (System.Exception ex)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));

                return null;
            }
        }

        /// <summary>
        /// Same pattern, for service classes.
        /// </summary>
        public System.Collections.Generic.List<EntidadBaseUI> Rips_ServicioClasesFillCombos()
        {
            try
            {
                return StaticHolder161.Rips_ServicioClasesFillCombos(ConnectionFactory.Create(Lookup.GetInt(1) != 0));
            }
            catch (System.Exception ex)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));

                return null;
            }
        }

        /// <summary>
        /// Same pattern, for day types.
        /// </summary>
        public System.Collections.Generic.List<EntidadBaseUI> Rips_DiaTiposFillCombos()
        {
            try
            {
                return StaticHolder162.Rips_DiaTiposFillCombos(ConnectionFactory.Create(Lookup.GetInt(1) != 0));
            }
            catch (System.Exception ex)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));

                return null;
            }
        }

        /// <summary>
        /// Same pattern, for transport types.
        /// </summary>
        public System.Collections.Generic.List<EntidadBaseUI> Rips_TransporteTiposFillCombos()
        {
            try
            {
                return StaticHolder163.Rips_TransporteTiposFillCombos(ConnectionFactory.Create(Lookup.GetInt(1) != 0));
            }
            catch (System.Exception ex)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));

                return null;
            }
        }




        /// <summary>
        /// Builds the RIPS report for a date range, companies and inventory; all four filters stay
        /// strings and are forwarded as given, unlike the id lists that are parsed here.
        /// </summary>
        public System.Collections.Generic.List<Lansazo.DataAccess.GetInformeRIPS_Result_NoRef> Rips_GetInformeRIPS(string fechaIni, string fechaFin, string idEmpresas, string idInventario)
        {
            try
            {
                var v = StaticHolder164.Rips_GetInformeRIPS(ConnectionFactory.Create(Lookup.GetInt(1) != 0), fechaIni, fechaFin, idEmpresas, idInventario);


                // Each report row is copied into a GetInformeRIPS_Result_NoRef, and ToList keeps
                // that work inside the try.
                return v.Select(x => x.GetInformeRIPS_Result_NoRef()).ToList();
            }
            catch (System.Exception ex)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }

        /// <summary>
        /// Returns diagnostics for the start string, excluding the ids listed in idsEx.
        /// </summary>
        public System.Collections.Generic.List<Lansazo.DataAccess.Rips_Diagnosticos_NoRef> Rips_GetTopFiveDiagnostics(string startStr, string idsEx)
        {
            try
            {
                // Same parsing as the header ids, with the same separator; an empty idsEx sends
                // null rather than an empty array.
                var dIdsEx = StringEmptyChecker2.IsEmpty(idsEx) ? null : StringSplitter.Split(idsEx, new[] { (char)Lookup.GetInt(116) }).Select(int.Parse).ToArray();

                var v = StaticHolder165.Rips_GetTopFiveDiagnostics(ConnectionFactory.Create(Lookup.GetInt(1) != 0), startStr, dIdsEx);


                return v.Select(x => x.Rips_Diagnosticos_NoRef()).ToList();
            }
            catch (System.Exception ex)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }

        /// <summary>
        /// Looks up one diagnostic by code and returns a transport copy, or null if the lookup or
        /// the copy throws.
        /// </summary>
        public Rips_Diagnosticos_NoRef Rips_GetDiagnosticsByCod(string cod)
        {
            try
            {
                Lansazo.DataAccess.Rips_Diagnosticos v = StaticHolder166.Rips_GetDiagnosticsByCod(ConnectionFactory.Create(Lookup.GetInt(1) != 0), cod);

                // The copy target is created here and filled by the call below, rather than being
                // returned by a conversion method as in the list methods.
                Lansazo.DataAccess.Rips_Diagnosticos_NoRef v2 = new Lansazo.DataAccess.Rips_Diagnosticos_NoRef();

                v.Rips_Diagnosticos_NoRef(v2);

                return v2;
            }
            catch (System.Exception ex)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));
                return null;
            }
        }


        /// <summary>
        /// Loads diagnostics for a delimited id list, parsed the same way as in the other id-list
        /// methods.
        /// </summary>
        public System.Collections.Generic.List<Lansazo.DataAccess.Rips_Diagnosticos_NoRef> Rips_GetDiagnosticsById(string ids)
        {
            try
            {
                var dIds = StringEmptyChecker2.IsEmpty(ids) ? null : StringSplitter.Split(ids, new[] { (char)Lookup.GetInt(116) }).Select(int.Parse).ToArray();

                var v = StaticHolder167.Rips_GetDiagnosticsById(ConnectionFactory.Create(Lookup.GetInt(1) != 0), dIds);

                return v.Select(x => x.Rips_Diagnosticos_NoRef()).ToList();
            }
            catch (System.Exception ex)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));

                return null;
            }
        }

        /// <summary>
        /// Shared save path for diagnostics, following the same order as the audit e-mail helper:
        /// copy onto a new entity, let the callback mark it, then save.
        /// </summary>
        private int ApplyRipsDiagnosticChange(Lansazo.DataAccess.Rips_Diagnosticos_NoRef rd, Action<Rips_Diagnosticos> charges)
        {
            int bResult = -1;


            try
            {
                var x = new Lansazo.DataAccess.Rips_Diagnosticos();
                {

                    rd.Rips_Diagnosticos_NoRef_Reverse(x);

                    // The callback sets the tracking state before the save call reads the entity.
                    charges(x);

                    bResult = StaticHolder168.Rips_DiagnosticosSaveChanges(ConnectionFactory.Create(Lookup.GetInt(1) != 0), x);
                }
            }
            catch (System.Exception ex)
            {
                ErrorLogger.Write(ExceptionFormatter.Format(ex));
                // Failures come back as -1, matching the initial value.
                bResult = -1;
            }
            return bResult;
        }




        /// <summary>
        /// Inserts a diagnostic by marking the copied entity as added; the helper handles its own
        /// errors and returns -1 on failure.
        /// </summary>
        public int Rips_DiagnosticosSaveChanges_CREATE(Rips_Diagnosticos_NoRef rd)
        {
            try
            {
                return ApplyRipsDiagnosticChange(rd, (res) =>
                {
                    MarkObjectTracker.MarkAsAdded(res);
                });


            }
            catch (System.Exception ex)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));

                return Lookup.GetInt(0);
            }
        }

        /// <summary>
        /// Marks the copied entity as modified; the incoming values have to identify the existing
        /// record being changed.
        /// </summary>
        public int Rips_DiagnosticosSaveChanges_UPDATE(Rips_Diagnosticos_NoRef rd)
        {
            try
            {
                return ApplyRipsDiagnosticChange(rd, (res) =>
                {
                    MarkObjectTracker.MarkAsModified(res);
                });

            }
            catch (System.Exception ex)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));

                return Lookup.GetInt(0);
            }
        }


        /// <summary>
        /// Marks the copied entity as deleted before the shared save.
        /// </summary>
        public int Rips_DiagnosticosSaveChanges_DELETE(Rips_Diagnosticos_NoRef rd)
        {
            try
            {
                return ApplyRipsDiagnosticChange(rd, (res) =>
                {
                    MarkObjectTracker.MarkAsDeleted(res);
                });
            }
            catch (System.Exception ex)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));

                return Lookup.GetInt(0);
            }
        }


        /// <summary>
        /// Returns the diagnostic entries for combo boxes from the data layer, or null on failure.
        /// </summary>
        public System.Collections.Generic.List<Lansazo.DataAccess.EntidadBaseUI> Rips_DiagnosticosFillCombos()
        {
            try
            {
                return StaticHolder169.Rips_DiagnosticosFillCombos(ConnectionFactory.Create(Lookup.GetInt(1) != 0));
            }
            catch (System.Exception ex)
            {
                ErrorLogger.Write(LogMessageBuilder.Build(ResourceStrings.Get(23269), ExceptionMessageReader.Read(ExceptionInfoReader.Read(ex)), ResourceStrings.Get(23274), StackTraceReader.Read(ex)));

                return null;
            }
        }

    }
}
