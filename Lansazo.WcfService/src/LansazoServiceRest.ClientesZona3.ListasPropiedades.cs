#pragma warning disable CS1591

namespace Lansazo.WcfService
{
    using Lansazo.DataAccess;
    using Lansazo.General;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public partial class LansazoServiceRest
    {
        public bool ClientesZona2Duplicada(int IdZon2)
        {
            try { return new Common().ClientesZona2Duplicada(IdZon2); } catch (Exception e) { Logger.LogError(e.Message + Environment.NewLine + e.StackTrace); return false; }
        }

        public int ClientesZona2Maxima()
        {
            try { return new Common().ClientesZona2Maxima(); } catch (Exception e) { Logger.LogError(e.Message + Environment.NewLine + e.StackTrace); return 0; }
        }

        /// <summary>
        /// Obtener los valores que soporta la lista de precio
        /// </summary>
        public bool[] GetListasPropiedades(int idLista)
        {
            try { return new Common().GetListasPropiedades(idLista); } catch (Exception e) { Logger.LogError(e.Message + Environment.NewLine + e.StackTrace); return null; }
        }

        public Tuple<decimal?[], bool[]> GetListasPropiedadesAll(int idInventario, int idLista, string idSucursal, int idCliente)
        {
            // An empty or null branch id reaches Common as null. Otherwise it must parse as an
            // integer: "5" becomes 5, while "abc" throws FormatException and the method returns
            // null.
            try { return new Common().GetListasPropiedadesAll(idInventario, idLista, !string.IsNullOrEmpty(idSucursal) ? int.Parse(idSucursal) : null, idCliente); } catch (Exception e) { Logger.LogError(e.Message + Environment.NewLine + e.StackTrace); return null; }
        }

        /// <summary>
        /// Builds a new Clientes_Agrup1, fills it from the client's copy through CopyTo, and runs
        /// op on it to set its change state. It then saves it with
        /// Common.ClientesAgrup1SaveChanges. The mark is set on the filled row right before the
        /// save, so it is the one the save sees. Any failure while copying, marking or saving is
        /// logged through e.LogError() and yields null.
        /// </summary>
        ModificacionUI_V2 ApplyClientesAgrup1Change(Clientes_Agrup1_NoRef entity, Action<Clientes_Agrup1> op)
        {
            ModificacionUI_V2 resp = null;
            try
            {
                Clientes_Agrup1 r = new Clientes_Agrup1();
                entity.CopyTo(r);
                op(r);

                resp = new Common().ClientesAgrup1SaveChanges(r);
            }
            catch (Exception e)
            {
                Logger.LogError(e.LogError());
                resp = null;
            }
            return resp;
        }

        /// <summary>
        /// Retorna los Clientes_Agrup1 apartir de una lista de ids separados con un |
        /// </summary>
        /// <param name="ids">Lista de ID separados con un |</param>
        public IEnumerable<Clientes_Agrup1_NoRef> ClientesAgrup1Get(string ids)
        {
            // Pipe-separated ids go to Common: "4|9" gives {4, 9}, and empty gives null. Each
            // returned entity is cast to its NoRef form. ToList runs the whole sequence inside the
            // try, so its failures are logged here and return null.
            try { return new Common().ClientesAgrup1Get(!string.IsNullOrEmpty(ids) ? ids.Split('|').Select(int.Parse).ToArray() : null).Select(i => (Clientes_Agrup1_NoRef)i).ToList(); } catch (Exception e) { Logger.LogError(e.Message + Environment.NewLine + e.StackTrace); return null; }
        }

        public IEnumerable<EntidadBaseUI> ClientesZona2FillsCombos()
        {
            try { return new Common().ClientesZona2FillsCombos(); } catch (Exception e) { Logger.LogError(e.Message + Environment.NewLine + e.StackTrace); return null; }
        }

        /// <summary>
        /// The same copy, mark and save sequence as ApplyClientesAgrup1Change, for zone 3 rows
        /// saved by Common.ClientesZona3SaveChanges. A failure anywhere gives null.
        /// </summary>
        ModificacionUI_V2 ApplyClientesZona3Change(Clientes_Zona3_NoRef entity, Action<Clientes_Zona3> op)
        {
            ModificacionUI_V2 resp = null;
            try
            {
                Clientes_Zona3 r = new Clientes_Zona3();
                entity.CopyTo(r);
                op(r);

                resp = new Common().ClientesZona3SaveChanges(r);
            }
            catch (Exception e)
            {
                Logger.LogError(e.LogError());
                resp = null;
            }
            return resp;
        }

        public ModificacionUI_V2 ClientesZona3SaveChanges_CREATE(Clientes_Zona3_NoRef ClienteZona3)
        {
            // The lambda marks the row as added. UPDATE and DELETE below differ only in marking it
            // modified or deleted.
            try { return this.ApplyClientesZona3Change(ClienteZona3, r => r.MarkAsAdded()); } catch (Exception e) { Logger.LogError(e.Message + Environment.NewLine + e.StackTrace); return null; }
        }

        public ModificacionUI_V2 ClientesZona3SaveChanges_UPDATE(Clientes_Zona3_NoRef ClienteZona3)
        {
            try { return this.ApplyClientesZona3Change(ClienteZona3, r => r.MarkAsModified()); } catch (Exception e) { Logger.LogError(e.Message + Environment.NewLine + e.StackTrace); return null; }
        }

        public ModificacionUI_V2 ClientesZona3SaveChanges_DELETE(Clientes_Zona3_NoRef ClienteZona3)
        {
            try { return this.ApplyClientesZona3Change(ClienteZona3, r => r.MarkAsDeleted()); } catch (Exception e) { Logger.LogError(e.Message + Environment.NewLine + e.StackTrace); return null; }
        }

        public bool ClientesZona3Duplicada(int IdZon3)
        {
            try { return new Common().ClientesZona3Duplicada(IdZon3); } catch (Exception e) { Logger.LogError(e.Message + Environment.NewLine + e.StackTrace); return false; }
        }

        public int ClientesZona3Maxima()
        {
            try { return new Common().ClientesZona3Maxima(); } catch (Exception e) { Logger.LogError(e.Message + Environment.NewLine + e.StackTrace); return 0; }
        }

        public IEnumerable<EntidadBaseUI> ClientesZona3FillsCombos()
        {
            try { return new Common().ClientesZona3FillsCombos(); } catch (Exception e) { Logger.LogError(e.Message + Environment.NewLine + e.StackTrace); return null; }
        }

        /// <summary>
        /// Verifica que el código de un Inventarios_Listas sea repetido
        /// </summary>
        /// <param name="InvList">Código a evaluar</param>
        /// <returns>Retorna true si está repetido</returns>
        public bool InventariosListasDuplicada(int InvList)
        {
            try { return new Common().InventariosListasDuplicada(InvList); } catch (Exception e) { Logger.LogError(e.Message + Environment.NewLine + e.StackTrace); return false; }
        }
    }
}
