/*
 * Reports whether the client idCli has a Nombre1 exactly equal to nameInput.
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
using DataTable = System.Data.DataTable;

namespace Lansazo.WcfService
{
	public partial class Common
	{
		private bool ClienteNombreIdExists(int	  idCli,
						  string	  nameInput)
		{
			using (var dbContext = new MainEntities()) {
				// AsNoTracking together with Any makes this a read-only existence check: the
				// database answers with a single flag, and no entity is loaded or tracked.
				var isExist = dbContext.Clientes.AsNoTracking()
					.Where(r => r.Nombre1 == nameInput &&
					            r.IdCliente == idCli)
					.Any();
				return isExist;
			}
		}
	}
}
