/*
 * Server-side maintenance for Contabilizaciones records: a combo list, pre-save validation, a
 * duplicate-code check and lookup by ids. Each query opens its own MainEntities context without
 * tracking and runs it with ToList before the context is disposed. Validation returns a
 * ModificacionUI_V2 where Valido 0 means accepted and -3 comes with a message. It runs
 * General.ValidateSystemRecord first and calls ContabilizacionesDuplicada only for new records.
 */
using System.Collections.Generic;
using System;
using Lansazo.DataAccess;
using System.Linq;
using System.Web;
using System.Net.Http;
using Newtonsoft.Json;
using Lansazo.General;
using System.Web.Hosting;
using System.Data.SqlClient;
using System.Data.Entity;
using static System.Net.Mime.MediaTypeNames;
using static System.Collections.Specialized.BitVector32;
using Microsoft.SqlServer.Management.Smo;
using EntidadBaseUI = Lansazo.DataAccess.EntidadBaseUI;
using Microsoft.Win32;
using System.Diagnostics;
using System.Runtime.Caching;
using ObjectState = Lansazo.DataAccess.EntityStateLocal;


//******************************************************
// Wcf Service Host main methods Server Side
//******************************************************

namespace Lansazo.WcfService
{
    public partial class Common
    {

        public IEnumerable<EntidadBaseUI> ContabilizacionesFillsCombos()
        {
            using (MainEntities contexto = new MainEntities())
            {
                // Descripcion joins CodContab, then pnk, then the trimmed NomContab; Codigo
                // carries the IdContab key.
                var result = contexto.Contabilizaciones.AsNoTracking().Select(x => new EntidadBaseUI()
                {
                    Codigo = x.IdContab,
                    Descripcion = string.Concat(x.CodContab + pnk, x.NomContab.Trim())
                }).ToList();
                return result;
            }
        }

        private ModificacionUI_V2 BuildContabilizacionesModification(Contabilizaciones Con)
        {
            ModificacionUI_V2 mUI = new ModificacionUI_V2();
            mUI.Valido = 0;
            mUI.Msg = "";
            // The system-record check runs before any field rule, and any non-zero Valido from it
            // is returned unchanged.
            var vrs = General.ValidateSystemRecord(Con, x => x.IdContab == Con.IdContab, x => x.CodContab == Con.CodContab, Con.ChangeTracker.State);
            if (vrs.Valido != 0)
            {
                return vrs;
            }
            var vr = Con.ChangeTracker.State;
            switch (vr)
            {
                // A deletion returns as valid here, so the code, debit/credit and duplicate checks
                // below never run for it.
                case ObjectState.Deleted:
                    return mUI;

                default:
                    if (string.IsNullOrEmpty(Con.CodContab))
                    {
                        mUI.Valido = -3;
                        mUI.Msg = "Debe de proporcionar el Código de la Contabilización";
                        return mUI;
                    }
                    break;
            }
            // Reached only for non-deleted records that already have a CodContab.
            if (string.IsNullOrEmpty(Con.OpDebitoCredito))
            {
                mUI.Valido = -3;
                mUI.Msg = "Debe de proporcionar si el Trámite de Contabilización es Débito o Crédito";
                return mUI;
            }
            // Only Added records are checked for a duplicate code; a modified record keeping an
            // existing code passes.
            switch (vr)
            {
                case ObjectState.Added:
                    if (ContabilizacionesDuplicada(Con.CodContab))
                    {
                        mUI.Valido = -3;
                        mUI.Msg = $"La Contabilizacion '{Con.CodContab}' ya existe";
                        return mUI;
                    }
                    break;
            }

            return mUI;
        }

        public bool ContabilizacionesDuplicada(string CodContab)
        {
            bool bRes = false;
            using (MainEntities contexto = new MainEntities())
            {
                // Comparison is exact on CodContab; any matching row, including the record's own
                // saved copy, counts as a duplicate.
                if (contexto.Contabilizaciones.AsNoTracking().Where(x => x.CodContab == CodContab).Count() > 0)
                {
                    bRes = true;
                }
            }
            return bRes;
        }

        public IEnumerable<Contabilizaciones> ContabilizacionesGet(int[] ids)
        {
            using (MainEntities contexto = new MainEntities())
            {
                // An empty ids array yields an empty list.
                return contexto.Contabilizaciones.AsNoTracking().Where(x => ids.Contains(x.IdContab)).ToList();
            }
        }
    }
}
