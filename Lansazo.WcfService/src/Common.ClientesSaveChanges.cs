/*
 * Saves a client record and then its linked type, fiscal-responsibility and tax lists.
 * ClientesCupoInvCheckSaveChanges loads a client, sets its credit-check flag and sends it through
 * ClientesSaveChanges. ClientesSaveChanges first runs the optional traceability check. It then
 * takes the three lists off the entity, turns addresses with a positive id from Added into
 * Modified, saves the graph in a new context and reads back the stored dates. Only after that save
 * does ValidateClienteCombos write the three lists through separate update calls. Errors come back
 * as a ModificacionUI_V2 with a non-zero Cod_Resp.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Migrations;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.ServiceModel;
using System.ServiceModel.Activation;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Data.Entity.SqlServer;
using System.Net.Mail;
using System.Net.Mime;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;
using Constants = Lansazo.Utilidades.KBM.Constants;
using DataTable = System.Data.DataTable;

namespace Lansazo.WcfService
{
	public partial class Common
	{
		// CLIENTES

		public bool
			ClientesCupoInvCheckSaveChanges( int	  idCli, bool	   validarCupo )
		{
			bool resp = true;
			using ( var dbContext = new MainEntities() ) {
				var cliente = dbContext.Clientes.FirstOrDefault( r => r.IdCliente == idCli );
				// Marking the loaded entity as modified makes ApplyChanges in ClientesSaveChanges,
				// which uses its own context, treat it as an update.
				cliente.ValidarCupo( validarCupo );
				cliente.MarkAsModified();
				// False is returned when ClientesSaveChanges reports an error.
				resp = ClientesSaveChanges( cliente ).Cod_Resp == 0;
			}
			return resp;
		}

		public ModificacionUI_V2
			ClientesSaveChanges(
				Lansazo.DataAccess.Clientes cliente )
		{
			try {
				var Result = new ModificacionUI_V2();
				Result.Cod_Resp = 0;
				Result.Mensaje = "";
				// When traceability is active, a failed check returns before the entity is changed
				// at all.
				if ( TrazabilidadActiva() ) {
					Result = ClientesValidarTrazabilidad( cliente );
					if ( Result.Cod_Resp != 0 )
						return Result;
				}
				// Each list's ids are copied and the collection cleared, so ApplyChanges does not
				// process those rows; the copied ids are written later by ValidateClienteCombos.
				var Tipos_Array = cliente.Tipos.Select( x => x.SCatalogoTipos ).ToArray();
				cliente.Tipos.Clear();
				var Responsabilidades_Array =
				    cliente.ResponsabilidadFiscal.Select( x => x.ResponsabilidadFiscal ).ToArray();
				cliente.ResponsabilidadFiscal.Clear();
				var Impuestos_Array = cliente.Impuestos.Select( x => x.SCatalogoTipos ).ToArray();
				cliente.Impuestos.Clear();
				IEnumerable<Clientes_Direcciones> direcciones = cliente.Direcciones;
				// A null address collection is treated as empty.
				if ( direcciones == null )
					direcciones = Enumerable.Empty<Clientes_Direcciones>();
				using ( var enumerator = direcciones.GetEnumerator() ) {
					while ( enumerator.MoveNext() ) {
						var direccionesObject = enumerator.Current;
						// Addresses with id zero or below are left as they are, so they are
						// inserted as new. An existing address, e.g. IdDireccion 5, that is
						// flagged Added is switched to Modified so it updates its row.
						if ( direccionesObject.IdDireccion <= 0 )
							continue;
						direccionesObject.ChangeTracker.ChangeTrackingEnabled = true;
						if ( direccionesObject.ChangeTracker.State != EntityStateLocal.Added )
							continue;
						direccionesObject.ChangeTracker.State = EntityStateLocal.Modified;
					}
				}
				using ( var dbContext = new MainEntities() ) {
					((IObjectContextAdapter)dbContext).ObjectContext.SavingChanges += OnSavingChanges;
					dbContext.ApplyChanges( cliente );
					// If no rows are affected, the record-modified code is returned and no ids or
					// dates are filled in.
					if ( dbContext.SaveChanges() <= 0 )
						return ReturnObjInvalid( Constants.Return_Code_Trazabilidad_RecordModificated,
						    Constants.Return_Message_Trazabilidad_RecordModificated );
					else {
						Result.Id = cliente.IdCliente;
						// Only the first address's id is reported back.
						if ( cliente.Direcciones?.Count() > 0 )
							Result.IdDireccion =
							    cliente.Direcciones.ElementAt( 0 ).IdDireccion;
						// The projection gives two dates: index 0 is the creation date and index 1
						// is the last-modification date.
						var ClienteModificado = dbContext.Clientes.Where( r => r.IdCliente == cliente.IdCliente )
						    .Select( d => new List<DateTime?>
						    {
							    d.FechaCreacion,
							    d.FechaUltModificacion
						    } )
						    .FirstOrDefault();
						if ( (ClienteModificado == null) )
							return Result;
						else {
							Result.FechaCreacion_ModificacionRegistro = ClienteModificado[0];
							Result.FechaUltModificacion_ModificacionRegistro =
							    ClienteModificado[1];
						}
					}
				}
				// This runs after the client row is already committed, so a failure here reports
				// record-modified even though the main save persisted.
				if ( ValidateClienteCombos( cliente, Tipos_Array, Responsabilidades_Array, Impuestos_Array ).Cod_Resp != 0 )
					return ReturnObjInvalid( Constants.Return_Code_Trazabilidad_RecordModificated,
					    Constants.Return_Message_Trazabilidad_RecordModificated );
				return Result;
			} catch ( Exception ex ) {
				// The inner exception's message is returned when one exists; otherwise the
				// top-level message is used.
				File_Logs.WriteLog( $"{ex.TargetSite?.Name} -> {ex.Message}" );
				var Mensaje = GetInnerExceptionMessage( ex );
				return ReturnObjInvalid( Constants.Return_Code_StrictValidation,
				    Mensaje.IsNullOrEmpty() ? ex.Message : Mensaje );
			}
		}

		/// <summary>
		/// For each list that is non-empty, it reads the stored values, unless the client is newly
		/// Added. It calls the list's update only when IsExis returns false. It stops at the first
		/// failed update.
		/// </summary>
		private ModificacionUI_V2
			ValidateClienteCombos(Lansazo.DataAccess.Clientes cliente,
			   int[]                          tiposArray,
			   int[]                          respArray,
			   int[]                          impuestosArray )
		{
			try {
				var Result = new ModificacionUI_V2();
				Result.Cod_Resp = 0;
				Result.Mensaje = "";
				if (tiposArray != null &&
				    tiposArray.Length > 0) {
					// A new client has no stored rows, so the query is skipped and an empty array
					// is compared instead.
					var tiposActuales = new int[0];
					if (cliente.ChangeTracker.State != EntityStateLocal.Added)
						tiposActuales = ClientesTiposSelect( cliente.IdCliente )
						    .Select( x => (int)x.Value ).ToArray();
					if (!tiposArray.IsExis<int>( tiposActuales ))
						if (!ClientesTiposUpdate( cliente.IdCliente, string.Join( ",", tiposArray ) ))
							return ReturnObjInvalid( Constants.Return_Code_Trazabilidad_RecordModificated,
							    Constants.Return_Message_Trazabilidad_RecordModificated );
				}
				if (respArray != null &&
				    respArray.Length > 0) {
					var Array4 = new int[0];
					// Same pattern for fiscal responsibilities.
					if (cliente.ChangeTracker.State != EntityStateLocal.Added)
						Array4 = ClientesResFiscalSelect( cliente.IdCliente )
						    .Select( x => x.Value ).ToArray();
					if (!respArray.IsExis<int>( Array4 ))
						if (!ClientesRespFiscalUpdate( cliente.IdCliente, string.Join( ",", respArray ) ))
							return ReturnObjInvalid( Constants.Return_Code_Trazabilidad_RecordModificated,
							    Constants.Return_Message_Trazabilidad_RecordModificated );
				}
				if (impuestosArray != null &&
				    impuestosArray.Length > 0) {
					var impuestosActuales = new int[0];
					// Same pattern for taxes.
					if (cliente.ChangeTracker.State != EntityStateLocal.Added)
						impuestosActuales = ClientesTipoTributoSelect( cliente.IdCliente )
						    .Select( x => x.Value ).ToArray();
					if (!impuestosArray.IsExis<int>( impuestosActuales ))
						if (!ClientesTributoslUpdate( cliente.IdCliente, string.Join( ",", impuestosArray ) ))
							return ReturnObjInvalid( Constants.Return_Code_Trazabilidad_RecordModificated,
							    Constants.Return_Message_Trazabilidad_RecordModificated );
				}
				return Result;
			} catch ( Exception ex ) {
				File_Logs.WriteLog( $"{ex.TargetSite?.Name} -> {ex.Message}" );
				var Mensaje = GetInnerExceptionMessage( ex );
				return ReturnObjInvalid( Constants.Return_Code_StrictValidation,
				    Mensaje.IsNullOrEmpty() ? ex.Message : Mensaje );
			}
		}
	}
}
