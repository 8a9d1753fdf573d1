/*
 * Runs an asynchronous exchange-rate lookup and holds the small capture classes that carry values
 * into query predicates and loader callbacks. MoveNext resumes at one of three await points using
 * the state field. It either returns the stored amount at once, or resolves a currency code and
 * issues two requests through one client that each yield an HttpResponseMessage. It then reads
 * both bodies, pulls a decimal from the same nested JSON path in each, and combines or picks them.
 * The struct's fields (client, both responses, the awaiters, amount, date, context) persist across
 * suspensions, so each step must store what the next needs before returning, and failures in the
 * request or parsing steps are logged and yield the stored amount.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
	public partial class Common
	{
		private partial struct MonedaTrmState : IAsyncStateMachine
		{
			/// <summary>
			/// Each call picks up where the last await left off: state 0, 1 and 2 mean the first
			/// request, the second request or the body read was pending, and any other value starts
			/// from the top. Before returning on a pending await it saves the awaiter in a field
			/// and registers itself with the builder, which calls MoveNext again once that task
			/// finishes.
			/// </summary>
			void IAsyncStateMachine.MoveNext()
			{
				// Copied once so the checks below test the entry state, even after state is reset
				// to -1 while resuming.
				int currentState = state;
				Common service = owner;
				decimal result;
				try
				{
					// The unsigned cast folds "not 0, 1 or 2" into one test: a fresh start with
					// state -1 becomes 4294967295, which is greater than 2, so the context object
					// is built only on first entry.
					if ((uint)currentState > 2u)
					{
						context = global::jdj.aoyu();
						// step is copied into context so the branch at the end can still compare
						// it after any number of suspensions.
						context.rjt = step;
					}
					try
					{
						TaskAwaiter<HttpResponseMessage> responseAwaiter = default(TaskAwaiter<HttpResponseMessage>);
						TaskAwaiter<string> textAwaiter = default(TaskAwaiter<string>);
						// On first entry, if the date check passes, the stored amount is returned
						// with no request at all.
						if ((uint)currentState > 2u && global::DateTimeComparer.abia(date, global::jdk.aoyw()))
						{
							result = amount;
						}
						else
						{
							if ((uint)currentState > 2u)
							{
								// The currency code comes from the first Monedas row that matches
								// the context predicate and feeds the formatted path of the first
								// request only.
								string currencyCode = global::jdl.aoyy(global::gme.ajqu(service, global::Lookup.GetInt(1) != 0, "", "", "").FirstOrDefault(new Func<Monedas, bool>(context.rju)));
								client = global::HttpClientFactory.aglg();
								global::jdm.aoza(client, global::UriFactory.afyu(global::ResourceStrings.xmy(44807)));
								responseAwaiter = global::DocumentKeyBuilder.algk(client, global::MessageFormatterWithArgs.yoi(global::ResourceStrings.xmy(44875), currencyCode, (object)date)).GetAwaiter();
								if (!responseAwaiter.IsCompleted)
								{
									// Suspends on the first request: state 0 plus the saved
									// awaiter let the next MoveNext rejoin at the branch below.
									state = 0;
									firstAwaiter = responseAwaiter;
									builder.AwaitUnsafeOnCompleted(ref responseAwaiter, ref this);
									return;
								}
							}
							else if (currentState == 0)
							{
								// Resumed from state 0: restore the awaiter, clear the field so it
								// no longer holds the task, and mark the machine running with -1.
								responseAwaiter = firstAwaiter;
								firstAwaiter = default(TaskAwaiter<HttpResponseMessage>);
								state = -1;
							}

							// Reached either on a fresh start whose first request finished
							// synchronously, or on resume from state 0; both must collect the
							// first response before sending the second.
							if ((uint)currentState > 2u || currentState == 0)
							{
								firstResponse = responseAwaiter.GetResult();
								// The second request is formatted from the date alone, without the
								// currency code.
								responseAwaiter = global::DocumentKeyBuilder.algk(client, global::MessageFormatter.ynk(global::ResourceStrings.xmy(44829), (object)date)).GetAwaiter();
								if (!responseAwaiter.IsCompleted)
								{
									state = 1;
									firstAwaiter = responseAwaiter;
									builder.AwaitUnsafeOnCompleted(ref responseAwaiter, ref this);
									return;
								}
							}
							else if (currentState == 1)
							{
								responseAwaiter = firstAwaiter;
								firstAwaiter = default(TaskAwaiter<HttpResponseMessage>);
								state = -1;
							}

							// True for a fresh start and for resumes from 0 or 1, all of which
							// still have to store the second response and start reading the first
							// body; only a resume from 2 skips straight to the awaited text.
							if (currentState != 2)
							{
								secondResponse = responseAwaiter.GetResult();
								// Only the first body is awaited here; the second body is read
								// inside the parse step below.
								textAwaiter = firstResponse.Content.ReadAsStringAsync().GetAwaiter();
								if (!textAwaiter.IsCompleted)
								{
									state = 2;
									secondAwaiter = textAwaiter;
									builder.AwaitUnsafeOnCompleted(ref textAwaiter, ref this);
									return;
								}
							}
							else
							{
								textAwaiter = secondAwaiter;
								secondAwaiter = default(TaskAwaiter<string>);
								state = -1;
							}

							// Both rates are read along the same three nested keys, so the two
							// responses must share that JSON shape; if parsing throws, the logging
							// catch below handles it.
							decimal firstRate = global::jdn.aozc(global::JsonTokenReader.alyu(global::JsonTokenReader.alyu(global::JadeDeltaTwoSingleton.aoqm(global::hko.alno(textAwaiter.GetResult()), global::ResourceStrings.xmy(44745)), global::ResourceStrings.xmy(44766)), global::ResourceStrings.xmy(44775)));
							decimal secondRate = global::jdn.aozc(global::JsonTokenReader.alyu(global::JsonTokenReader.alyu(global::JadeDeltaTwoSingleton.aoqm(global::hko.alno(secondResponse.Content.ReadAsStringAsync().Result), global::ResourceStrings.xmy(44745)), global::ResourceStrings.xmy(44766)), global::ResourceStrings.xmy(44775)));
							// context.rjt holds the step captured on entry; when it differs from
							// Lookup.GetInt(1) the two rates are combined through zla with the
							// second rate first, otherwise the second rate alone is the result.
							if (context.rjt != global::Lookup.GetInt(1))
							{
								result = global::SingletonHolder032.zla(secondRate, firstRate);
							}
							else
							{
								result = secondRate;
							}
							// Stored back into amount so the struct keeps the latest rate as its
							// fallback value.
							amount = result;
						}
					}
					catch (Exception ex)
					{
						// Logs the base exception's message and the stack trace, then falls back
						// to the amount held before this run, so callers get a value instead of a
						// faulted task.
						global::ErrorLogger.Log(global::LogMessageBuilder.Build(global::ResourceStrings.xmy(23269), global::ExceptionMessageReader.GetMessage(global::ExceptionInfoReader.GetBaseException(ex)), global::ResourceStrings.xmy(23274), global::StackTraceReader.GetStackTrace(ex)));
						result = amount;
					}
				}
				catch (Exception ex)
				{
					// Only failures outside the inner try reach here, such as building the
					// context; the task is faulted with that exception and context is released.
					state = global::Lookup.GetInt(151);
					context = null;
					global::jdo.aoze(ref builder, ex);
					return;
				}
				// Normal completion: state is moved to the finished value, context is dropped, and
				// the builder completes the task with result.
				state = global::Lookup.GetInt(151);
				context = null;
				global::jdp.aozg(ref builder, result);
			}

			[System.Diagnostics.DebuggerHidden]
			void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
			{
				global::jdq.aozi(ref builder, stateMachine);
			}
		}

		internal sealed class FormasPagoDocsState
		{
			public int[] ids;

			public bool isEnabled;

			public FormasPagoDocsState()
			{
			}
		}

		internal sealed class EncPagoDetState
		{
			public int id;

			public EncPagoDetState()
			{
			}
		}

		internal sealed class PagoDetailScope
		{
			public Encabezados_PagoDet detail;

			public PagoDetailScope()
			{
			}
		}

		internal sealed class IdArrayCapture2
		{
			public int[] ids;

			public IdArrayCapture2()
			{
			}
		}

		internal sealed class IndexCapture
		{
			public int index;

			public IndexCapture()
			{
			}
		}

		internal sealed class DuplicateCheckArgs
		{
			public int id;

			public DuplicateCheckArgs()
			{
			}
		}

		internal sealed class AgrupacionIdsArgs
		{
			public int[] ids;

			public AgrupacionIdsArgs()
			{
			}
		}

		internal sealed class CounterCapture
		{
			public int count;

			public CounterCapture()
			{
			}
		}

		internal sealed class DocumentFilter2
		{
			public int[] selectedIds;

			public DocumentFilter2()
			{
			}
		}

		internal sealed class ChildIdCapture
		{
			public int[] childIds;

			public ChildIdCapture()
			{
			}
		}

		internal sealed class ParentIdCapture
		{
			public int[] parentIds;

			public ParentIdCapture()
			{
			}
		}

		internal sealed class HeaderCapture
		{
			public Encabezados header;

			public HeaderCapture()
			{
			}
		}

		internal sealed class HeaderIdState
		{
			public int headerIndex;

			public HeaderIdState()
			{
			}
		}

		internal sealed class NumberingQueryState
		{
			public int firstIndex;

			public int secondIndex;

			public int thirdIndex;

			public string text;

			public int level;

			public bool isActive;

			public NumberingQueryState()
			{
			}
		}

		internal sealed class ClientIndexCapture
		{
			public int clientIndex;

			public ClientIndexCapture()
			{
			}
		}

		internal sealed class IdEncabArrayFilter
		{
			public int[] unitIds;

			public IdEncabArrayFilter()
			{
			}
		}

		internal sealed class EmailIdEncabFilter
		{
			public int[] productIds;

			public EmailIdEncabFilter()
			{
			}
		}

		internal sealed class AccountIndexCapture
		{
			public int accountIndex;

			public AccountIndexCapture()
			{
			}
		}

		internal sealed class EntryIndexCapture
		{
			public int entryIndex;

			public EntryIndexCapture()
			{
			}
		}

		internal sealed class DocumentIdFilter
		{
			public int documentIndex;

			public DocumentIdFilter()
			{
			}
		}

		internal sealed class DocumentIdStringFilter
		{
			public int lineIndex;

			public DocumentIdStringFilter()
			{
			}
		}

		internal sealed class AccountIdCapture
		{
			public int[] accountIds;

			public AccountIdCapture()
			{
			}
		}

		internal sealed class BatchIndexCapture
		{
			public int batchIndex;

			public BatchIndexCapture()
			{
			}
		}

		/// <summary>
		/// Backs predicates over Encabezados_Estados using a captured status and the service used
		/// to query for it.
		/// </summary>
		internal sealed class StatusFilter
		{
			public Common service;

			public Encabezados_Estados status;

			public StatusFilter()
			{
			}

			/// <summary>
			/// Decides from the captured status, not from item: it looks up the row whose id is
			/// read from status and returns what jds.aozm reports for it, or Lookup.GetInt(0) != 0
			/// when no row is found.
			/// </summary>
			internal bool MatchesStatus(Encabezados_Estados item)
			{
				Common owner = service;
				int[] ids = new int[global::Lookup.GetInt(1)];
				ids[global::Lookup.GetInt(0)] = global::RecordFlagReader.aavo(status);
				Encabezados_Estados current = global::jdr.aozk(owner, ids).FirstOrDefault();
				if ((object)current == null)
				{
					return global::Lookup.GetInt(0) != 0;
				}
				return global::jds.aozm(current);
			}

			/// <summary>
			/// Like MatchesStatus, the answer depends only on the captured status, so it is the
			/// same for every item tested.
			/// </summary>
			internal bool IsFinal(Encabezados_Estados item)
			{
				return global::jdt.aozo(status);
			}
		}

		/// <summary>
		/// Root of the capture chain: LookupItem and EntityListProvider reach service and
		/// searchText through this object.
		/// </summary>
		internal sealed class ClientSearchContext
		{
			public Common service;

			public string searchText;

			public ClientSearchContext()
			{
			}
		}

		/// <summary>
		/// Pairs a key/value filter with the search context; most loaders parse the filter's string
		/// into an integer and fetch one record through context.service.
		/// </summary>
		internal sealed class LookupItem
		{
			public KeyValuePair<int, string> filter;

			public ClientSearchContext context;

			public LookupItem()
			{
			}

			/// <summary>
			/// Materializes the query with ToList before taking the first row, so the result is a
			/// loaded entity or null rather than a deferred query.
			/// </summary>
			internal object LoadClients()
			{
				return global::jdu.aozq(context.service, global::IntParser.xvo(global::StringReader.aaxi(ref filter)), global::Lookup.GetInt(0) != 0).ToList().FirstOrDefault();
			}

			internal object LoadCompanies()
			{
				return global::jdv.aozs(context.service, global::IntParser.xvo(global::StringReader.aaxi(ref filter))).ToList().FirstOrDefault();
			}

			/// <summary>
			/// Unlike its siblings, returns the lookup result as is, without ToList or
			/// FirstOrDefault.
			/// </summary>
			internal object LoadDocumentsUi()
			{
				return global::jdw.aozu(context.service, global::IntParser.xvo(global::StringReader.aaxi(ref filter)));
			}

			internal object LoadBaseEntities()
			{
				return global::jdx.aozw(context.service, global::IntParser.xvo(global::StringReader.aaxi(ref filter))).ToList().FirstOrDefault();
			}

			internal object LoadOtherEntities()
			{
				return global::jdy.aozy(context.service, global::IntParser.xvo(global::StringReader.aaxi(ref filter))).ToList().FirstOrDefault();
			}

			/// <summary>
			/// Passes the filter string unparsed, so this lookup works on text rather than an
			/// integer.
			/// </summary>
			internal object LoadExtendedEntities()
			{
				return global::jdz.apaa(context.service, global::StringReader.aaxi(ref filter)).ToList().FirstOrDefault();
			}
		}

		/// <summary>
		/// Loader callbacks over captured id arrays; each reaches the service through
		/// context.context.service, two levels up the capture chain, so both parent captures must
		/// be set before any loader runs.
		/// </summary>
		internal sealed class EntityListProvider
		{
			public int[] firstIds;

			public int[] unitIds;

			public int[] productIds;

			public int[] categoryIds;

			public int[] subEntityIds;

			public int[] subsidiaryIds;

			public int[] accountIds;

			public int[] creditIds;

			public int[] regionIds;

			public int[] zoneIds;

			public int[] firstEntityIds;

			public int[] ledgerIds;

			public int[] groupIds;

			public LookupItem context;

			public EntityListProvider()
			{
			}

			internal object LoadEntities()
			{
				return global::jea.apac(context.context.service, firstIds, global::Lookup.GetInt(1) != 0).ToList();
			}

			/// <summary>
			/// unitIds is copied with ToArray before the call, so the query receives its own array.
			/// </summary>
			internal object LoadUnits()
			{
				return global::jeb.apae(context.context.service, unitIds.ToArray()).ToList();
			}

			internal object LoadProducts()
			{
				// Also passes the search text held by the client search context.
				return global::jec.apag(context.context.service, productIds, global::Lookup.GetInt(1) != 0, context.context.searchText).ToList();
			}

			internal object LoadCategories()
			{
				return global::jed.apai(context.context.service, categoryIds).ToList();
			}

			internal object LoadSubEntities()
			{
				return global::jee.apak(context.context.service, subEntityIds).ToList();
			}

			internal object LoadSubsidiaries()
			{
				return global::jef.apam(context.context.service, subsidiaryIds).ToList();
			}

			internal object LoadAccounts()
			{
				return global::jeg.apao(context.context.service, accountIds, global::Lookup.GetInt(1) != 0).ToList();
			}

			internal object LoadPaymentCredits()
			{
				return global::jeh.apaq(context.context.service, creditIds).ToList();
			}

			internal object LoadRegions()
			{
				return global::jei.apas(context.context.service, regionIds).ToList();
			}

			internal object LoadZones()
			{
				return global::jej.apau(context.context.service, zoneIds).ToList();
			}

			internal object LoadFirstEntity()
			{
				// The only loader here that returns a single record, first or null, instead of a
				// list.
				return global::jek.apaw(context.context.service, firstEntityIds, global::Lookup.GetInt(1) != 0).ToList().FirstOrDefault();
			}

			internal object LoadLedgerAccounts()
			{
				return global::jel.apay(context.context.service, ledgerIds, global::Lookup.GetInt(1) != 0).ToList();
			}

			/// <summary>
			/// Uses the same query call as LoadProducts, differing only in the id array passed.
			/// </summary>
			internal object LoadProductGroups()
			{
				return global::jec.apag(context.context.service, groupIds, global::Lookup.GetInt(1) != 0, context.context.searchText).ToList();
			}
		}

		internal sealed class ItemIdCapture
		{
			public int[] ids;

			public ItemIdCapture()
			{
			}
		}

		internal sealed class HeaderHolder
		{
			public Encabezados header;

			public HeaderHolder()
			{
			}
		}

		internal sealed class FilterApplier
		{
			public string filterText;

			public FilterApplier()
			{
			}

			/// <summary>
			/// Each call rebuilds filterText from its previous value, the parameter's value and a
			/// resource string, so repeated calls accumulate in call order.
			/// </summary>
			internal void AppendParameter(ObjectParameter parameter)
			{
				filterText = global::StringFormatter.yvg(filterText, global::ParameterValueReader2.apba(parameter), global::ResourceStrings.xmy(44691));
			}
		}

		internal sealed class DocumentFilter3
		{
			public int[] productIds;

			public DocumentFilter3()
			{
			}
		}

		internal sealed class ComboFilter3
		{
			public bool? firstFlag;

			public bool? secondFlag;

			public ComboFilter3()
			{
			}
		}

		internal sealed class DocumentIdClosure
		{
			public int sequence;

			public DocumentIdClosure()
			{
			}
		}

		internal sealed class DocumentQueryClosure
		{
			public short? code;

			public DocumentQueryClosure()
			{
			}
		}

		internal sealed class DocumentFilter4
		{
			public string filterText;

			public Action<Documentos> onDocument;

			public DocumentFilter4()
			{
			}

			/// <summary>
			/// Same accumulation as FilterApplier, but fed from a Documentos value.
			/// </summary>
			internal void AppendDocumentText(Documentos document)
			{
				filterText = global::StringFormatter.yvg(filterText, global::jen.apbc(document), global::ResourceStrings.xmy(28682));
			}
		}

		internal sealed class DocumentCodeFilter
		{
			public int code;

			public DocumentCodeFilter()
			{
			}

			/// <summary>
			/// Matches when code's text equals one whole piece of the document's two fields joined
			/// and split; for example pieces "12" and "40" match code 40 but not code 4, because
			/// Contains compares full strings.
			/// </summary>
			internal bool IsCodeInList(Documentos document)
			{
				// If the two fields together are empty, nothing can match, so the method returns
				// Lookup.GetInt(0) != 0 without splitting.
				if ((global::StringEmptyChecker2.yai(global::StringConcatenator.xso(global::jeo.apbe(document), global::jep.apbg(document))) ? 1u : 0u) == 0)
				{
					// A resource string is placed between the two fields so their pieces stay
					// apart after splitting.
					string joined = global::StringFormatter.yvg(global::jeo.apbe(document), global::ResourceStrings.xmy(21807), global::jep.apbg(document));
					char[] separators = new char[global::Lookup.GetInt(1)];
					// The split separator is the character taken from Lookup.GetInt(116).
					separators[global::Lookup.GetInt(0)] = (char)global::Lookup.GetInt(116);
					return global::StringSplitter.yvy(joined, separators).Contains(global::IntToString.xsm(ref code));
				}
				return global::Lookup.GetInt(0) != 0;
			}
		}

		internal sealed class BloqueoClosure
		{
			public int? lockId;

			public BloqueoClosure()
			{
			}
		}

		internal sealed class DocumentoBloqueoClosure
		{
			public Documentos_Bloqueos locks;

			public DocumentoBloqueoClosure()
			{
			}
		}

		internal sealed class InventarioPreciosClosure
		{
			public List<int> firstList;

			public List<int> secondList;

			public InventarioPreciosClosure()
			{
			}
		}

		internal sealed class ListaPreciosClosure
		{
			public int startIndex;

			public int endIndex;

			public ListaPreciosClosure()
			{
			}
		}

		internal sealed class MovementFilter
		{
			public Encabezados_Mov movement;

			public MovementFilter()
			{
			}

			/// <summary>
			/// Compares the same key, read by cgq.abgs, on the item and on the captured movement.
			/// </summary>
			internal bool HasSameMovement(Encabezados_Mov item)
			{
				return global::cgq.abgs(item) == global::cgq.abgs(movement);
			}
		}

		internal sealed class MovementIdCapture
		{
			public int[] movementIds;

			public MovementIdCapture()
			{
			}
		}

		internal sealed class ContractIdCapture
		{
			public int[] contractIds;

			public ContractIdCapture()
			{
			}
		}

		internal sealed class EncabezadosMovChildQuery
		{
			public int typeIndex;

			public EncabezadosMovChildQuery()
			{
			}
		}

		internal sealed class EncabezadosMovFinanciarQuery
		{
			public int statusIndex;

			public EncabezadosMovFinanciarQuery()
			{
			}
		}

		internal sealed class BalanceIdCapture2
		{
			public int[] balanceIds;

			public BalanceIdCapture2()
			{
			}
		}

		internal sealed class CruzadoFilter
		{
			public int reportIndex;

			public CruzadoFilter()
			{
			}
		}

		internal sealed class MovementCapture
		{
			public Encabezados_Mov movement;

			public MovementCapture()
			{
			}
		}

		internal sealed class CodeIndexCapture
		{
			public int codeIndex;

			public CodeIndexCapture()
			{
			}
		}

		internal sealed class GroupIndexCapture
		{
			public int groupIndex;

			public GroupIndexCapture()
			{
			}
		}

		internal sealed class IdMovFilter
		{
			public int typeCode;

			public IdMovFilter()
			{
			}
		}

		internal sealed class IdEncabMovFilter
		{
			public int level;

			public IdEncabMovFilter()
			{
			}
		}

		internal sealed class CruceFilter
		{
			public int rank;

			public CruceFilter()
			{
			}
		}

		internal sealed class CruceOrigenFilter
		{
			public List<global::IntIntOriginPair<int, int>> pairs;

			public CruceOrigenFilter()
			{
			}

			/// <summary>
			/// FirstOrDefault runs on every call, so only the first pair in the list is ever
			/// compared.
			/// </summary>
			internal bool MatchesPair(Encabezados_Mov item)
			{
				return global::EncabezadoMovCodeReader.abhs(item) == global::jeq.apbi(pairs.FirstOrDefault());
			}
		}

		internal sealed class EncabezadosIdsFilter
		{
			public int[] ownerIds;

			public EncabezadosIdsFilter()
			{
			}
		}

		internal sealed class DateCapture
		{
			public int id;

			public DateTime date;

			public DateCapture()
			{
			}
		}

		internal sealed class EncabezadosContFilter
		{
			public int? index;

			public EncabezadosContFilter()
			{
			}
		}

		internal sealed class ContractFilter
		{
			public Encabezados_Cont contract;

			public ContractFilter()
			{
			}

			/// <summary>
			/// Matches items whose key from SingletonHolder0272.abne equals the captured
			/// contract's.
			/// </summary>
			internal bool HasSameContract(Encabezados_Cont item)
			{
				return global::SingletonHolder0272.abne(item) == global::SingletonHolder0272.abne(contract);
			}
		}

		internal sealed class AccountCodeCapture
		{
			public int[] accountCodes;

			public AccountCodeCapture()
			{
			}
		}

		internal sealed class AbonaDocIdsFilter
		{
			public int[] subIds;

			public AbonaDocIdsFilter()
			{
			}
		}

		internal sealed class ClienteIdFilter
		{
			public int clientId;

			public ClienteIdFilter()
			{
			}
		}

		internal sealed class EncabezadoContFilter
		{
			public int periodIndex;

			public EncabezadoContFilter()
			{
			}
		}

		internal sealed class DocumentSaver
		{
			public MainEntities entities;

			public List<AbonaDocUI> documents;

			public DocumentSaver()
			{
			}

			/// <summary>
			/// Turns one Encabezados into an AbonaDocUI and passes it with the documents list to
			/// jex.apbw.
			/// </summary>
			internal void SaveDocument(Encabezados item)
			{
				// The header is kept in its own scope object so the lambda in the lookup below
				// reads it from there.
				SaveContext2 scope = global::jer.apbk();
				scope.header = item;
				List<AbonaDocUI> target = documents;
				AbonaDocUI document = global::jes.apbm();
				global::jet.apbo(document, global::bzl.aask(scope.header));
				global::jeu.apbq(document, global::HeaderStatusCodeReader.aars(scope.header));
				// First throws if no Documentos row has the header's IdDocumento, so every saved
				// header must point to an existing document.
				global::jev.apbs(document, global::jen.apbc(global::DbQueryFactory15.aavi(global::ObjectContextWrapper.aavg(entities)).First(d => d.IdDocumento == scope.header.IdDocumento)));
				global::jew.apbu(document, global::bzk.aasi(scope.header));
				global::jex.apbw(target, document);
			}
		}

		internal sealed class SaveContext2
		{
			public Encabezados header;

			public SaveContext2()
			{
			}
		}

		internal sealed class AbonaDocFilter
		{
			public int documentId;

			public AbonaDocFilter()
			{
			}
		}

		internal sealed class AbonaChequeFilter
		{
			public int[] slotIds;

			public AbonaChequeFilter()
			{
			}
		}

		internal sealed class ClienteFilter
		{
			public int slotIndex;

			public ClienteFilter()
			{
			}
		}

		internal sealed class EncabezadosFilter
		{
			public int[] slotList;

			public EncabezadosFilter()
			{
			}
		}

		internal sealed class AccountStatementFilter
		{
			public Encabezados header;

			public string accountCode;

			public AccountStatementFilter()
			{
			}

			/// <summary>
			/// Takes a value from item, runs it through StringReplacer.yvw with an empty
			/// replacement for a resource string, and compares the outcome with accountCode.
			/// </summary>
			internal bool MatchesAccountStatement(GetEstadoCuenta_Result item)
			{
				return global::StringEqualityChecker.yna(global::StringReplacer.yvw(global::SingletonHolder0622.abpw(global::jey.apby(item)), global::ResourceStrings.xmy(27830), ""), accountCode);
			}
		}

		internal sealed partial class ContByDocumentState
		{
			public int CompanyId;

			public ContByDocumentState()
			{
			}
		}
	}
}
