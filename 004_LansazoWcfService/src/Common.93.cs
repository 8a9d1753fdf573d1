using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Lansazo.General;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region MedMag compilado

        /// <summary>
        /// Each method below maps one query row to one XML record, in input order. An empty list
        /// gives a document with an empty Item array. A null list throws on ToList.
        /// </summary>
        public DataAccess.Formato1007V9.MediosXml1007V9Document GetMediosXML1007V9(List<GetMediosMagneticos_Result> res)
        {
            DataAccess.Formato1007V9.MediosXml1007V9Document mas = new DataAccess.Formato1007V9.MediosXml1007V9Document();
            List<GetMediosMagneticos_Result> resultado = res.ToList();
            // Valor becomes val_consig here. In 1056V10 the same field becomes val_abonos.
            var ingre = resultado.Select(r => new DataAccess.Formato1007V9.ingresos
            {
                apellido1 = r.PriApel,
                apellido2 = r.SegApel,
                ape_razon = r.ApeRazSoc,
                dir_seccional = r.DirSeccionalEnt,
                dv = r.DV,
                idtdoc = r.IdTipoDoc,
                nombre1 = r.PriNom,
                nombre2 = r.SegNom,
                num_doc = r.NumDoc,
                ok = r.VOK,
                paiubic = r.PaisUbic,
                seccionalubic = r.Seccional,
                val_consig = r.Valor,
            });
            mas.Item = ingre.ToArray();
            return mas;
        }

        public DataAccess.z1008.MediosXml1008Document GetMediosXML1008(List<GetMediosMagneticos_Result> res)
        {
            var me = new DataAccess.z1008.MediosXml1008Document();
            // The 1008 record carries no given names, country or VOK, and its name and document
            // fields use the sc_ prefix.
            var si = res.ToList().Select(r => new DataAccess.z1008.saldoscc
            {
                sc_apellido1 = r.PriApel,
                sc_apellido2 = r.SegApel,
                sc_ape_razon = r.ApeRazSoc,
                dir_seccional = r.DirSeccionalEnt,
                dv = r.DV,
                idtdoc = r.IdTipoDoc,
                sc_num_doc = r.NumDoc
            });
            me.Item = si.ToArray();
            return me;
        }

        public DataAccess.z1009.MediosXml1009Document GetMediosXML1009(List<GetMediosMagneticos_Result> res)
        {
            var me = new DataAccess.z1009.MediosXml1009Document();
            var sp = res.ToList().Select(r => new DataAccess.z1009.saldoscp
            {
                idtdoc = r.IdTipoDoc,
                num_doc = r.NumDoc,
                dv = r.DV,
                ape_razon = r.ApeRazSoc,
                apellido1 = r.PriApel,
                apellido2 = r.SegApel,
                nombre1 = r.PriNom,
                nombre2 = r.SegNom,
                dir_seccional = r.DirSeccionalEnt
            });
            me.Item = sp.ToArray();
            return me;
        }

        public DataAccess.z1010.MediosXml1010Document GetMediosXML1010(List<GetMediosMagneticos_Result> res)
        {
            var me = new DataAccess.z1010.MediosXml1010Document();

            //Socios
            var sc = res.ToList().Select(r => new DataAccess.z1010.socios
            {
                idtdoc = r.IdTipoDoc,
                num_doc = r.NumDoc,
                dv = r.DV,
                ape_razon = r.ApeRazSoc,
                apellido1 = r.PriApel,
                apellido2 = r.SegApel,
                nombre1 = r.PriNom,
                nombre2 = r.SegNom,
                dir_seccional = r.DirSeccionalEnt
            });
            me.Item = sc.ToArray();
            return me;
        }


        /// <summary>
        /// Same mapping as 1010, but built into the z1010V9 types and reachable only inside this
        /// class.
        /// </summary>
        private DataAccess.z1010V9.mas BuildSociosXml1010V9(List<GetMediosMagneticos_Result> res)
        {
            var me = new DataAccess.z1010V9.mas();

            //Socios
            var sc = res.ToList().Select(r => new DataAccess.z1010V9.socios
            {
                idtdoc = r.IdTipoDoc,
                num_doc = r.NumDoc,
                dv = r.DV,
                ape_razon = r.ApeRazSoc,
                apellido1 = r.PriApel,
                apellido2 = r.SegApel,
                nombre1 = r.PriNom,
                nombre2 = r.SegNom,
                dir_seccional = r.DirSeccionalEnt
            });
            me.Item = sc.ToArray();
            return me;
        }

        public DataAccess.Formato1011.MediosXml1011Document GetMediosXML1011(List<GetMediosMagneticos_Result> res)
        {
            DataAccess.Formato1011.MediosXml1011Document me = new DataAccess.Formato1011.MediosXml1011Document();
            List<GetMediosMagneticos_Result> resultado = res.ToList();
            // Format 1011 carries location and VOK fields but no amount.
            var declarantes = resultado.Select(r => new DataAccess.Formato1011.DeclaracionDetalle1011
            {
                apellido1 = r.PriApel,
                apellido2 = r.SegApel,
                ape_razon = r.ApeRazSoc,
                dir_seccional = r.DirSeccionalEnt,
                dv = r.DV,
                idtdoc = r.IdTipoDoc,
                nombre1 = r.PriNom,
                nombre2 = r.SegNom,
                num_doc = r.NumDoc,
                ok = r.VOK,
                paiubic = r.PaisUbic,
                seccionalubic = r.Seccional,
            });

            me.Item = declarantes.ToArray();
            return me;
        }

        public DataAccess.z1012.MediosXml1012Document GetMediosXML1012(List<GetMediosMagneticos_Result> res)
        {
            var me = new DataAccess.z1012.MediosXml1012Document();
            var decTri = res.ToList().Select(r => new DataAccess.z1012.dectri
            {
                apellido1 = r.PriApel,
                apellido2 = r.SegApel,
                ape_razon = r.ApeRazSoc,
                dir_seccional = r.DirSeccionalEnt,
                dv = r.DV,
                idtdoc = r.IdTipoDoc,
                nombre1 = r.PriNom,
                nombre2 = r.SegNom,
                num_doc = r.NumDoc
            });
            me.Item = decTri.ToArray();
            return me;
        }

        public DataAccess.Formato1056V10.mas GetMediosXML1056V10(List<GetMediosMagneticos_Result> res)
        {
            var MasTmp = new DataAccess.Formato1056V10.mas();
            List<GetMediosMagneticos_Result> resultado = res.ToList();
            var Abonos = resultado.Select(r => new DataAccess.Formato1056V10.abonos
            {
                apellido1 = r.PriApel,
                apellido2 = r.SegApel,
                ape_razon = r.ApeRazSoc,
                dir_seccional = r.DirSeccionalEnt,
                dv = r.DV,
                idtdoc = r.IdTipoDoc,
                nombre1 = r.PriNom,
                nombre2 = r.SegNom,
                num_doc = r.NumDoc,
                ok = r.VOK,
                paiubic = r.PaisUbic,
                seccionalubic = r.Seccional,
                val_abonos = r.Valor
            });
            MasTmp.Item = Abonos.ToArray();
            return MasTmp;
        }
        #endregion

        #region Modificaciones de GestorExógenas
        public EntidadBaseUI MediosMag_IncluirMovContablesSaveChanges(MediosMag_IncluirMovContables movCont)
        {
            EntidadBaseUI mensaje = new EntidadBaseUI();
            mensaje.InsertoConExito = 0;
            mensaje.ActualizoConExito = false;
            DataAccess.MainEntities me = new DataAccess.MainEntities();
            try
            {
                var lstFiltrada = me.MediosMag_IncluirMovContables.Where(x => x.IdEncabCont == movCont.IdEncabCont && x.IdVersion == movCont.IdVersion);
                // The state comes from the tracker on the incoming object, not from the database,
                // so the same IdEncabCont and IdVersion pair can take any of the three paths
                // below.
                switch (DataAccess.MarkObjectTracker.GetEntityState(movCont))
                {
                    case DataAccess.EntityStateLocal.Modified:
                        DataAccess.MarkObjectTracker.MarkAsModified(movCont);
                        break;
                    case DataAccess.EntityStateLocal.Deleted:
                        // For a delete, the row loaded by this context replaces the caller's
                        // object, so ApplyChanges works on that stored row. First() requires at
                        // least one row matching IdEncabCont and IdVersion.
                        movCont = lstFiltrada.First();
                        break;

                    default:
                        // This compares object references, not key values. When the loaded row is
                        // a different instance, the caller's values are copied onto it. When it is
                        // the same instance, nothing is saved and the existing SecEncabCont is
                        // returned at once.
                        if (lstFiltrada.First() != movCont)
                        {
                            // The count check runs only after First() has already read a row, so
                            // it guards only the copy.
                            if (lstFiltrada.Count() > 0)
                            {
                                lstFiltrada.First().SetValues(movCont);
                            }
                            break;
                        }
                        // This early return leaves ActualizoConExito false and skips SaveChanges.
                        mensaje.InsertoConExito = lstFiltrada.First().SecEncabCont;
                        return mensaje;
                }

                // After the switch, the caller's object is applied for the Modified and Deleted
                // paths, and also after the copy path. In the copy path, the changes copied onto
                // the loaded row are also pending in this context.
                me.ApplyChanges<DataAccess.MediosMag_IncluirMovContables>(movCont);

                try
                {
                    if (me.SaveChanges() > 0)
                    {
                        // SecEncabCont is read after SaveChanges, so any value the store generates
                        // on insert is the one reported back. InsertoConExito stays 0 when no row
                        // was written.
                        mensaje.InsertoConExito = movCont.SecEncabCont;
                    }
                }
                catch (Exception ex)
                {
                    // Save errors are added to the returned message instead of being thrown.
                    // Errors before this point, including a failing First(), still propagate.
                    ExceptionHandled.AddExceptionToMessage(mensaje, this.GetType().FullName, ex);
                }
            }
            finally
            {
                // The finally block disposes the context on every path, including the early
                // return.
                if (me != null) me.Dispose();
            }
            return mensaje;
        }


        #endregion

        public IEnumerable<MediosMag_IncluirMovContables> MediosMag_IncluirMovContablesGet(int idVers)
        {
            MainEntities contx = new MainEntities();
            try
            {
                // AsNoTracking loads rows detached from the context, and ToList runs the query
                // before the context is disposed. Returning the query itself would fail once the
                // finally block had run.
                var lst = contx.MediosMag_IncluirMovContables.AsNoTracking().Where(x => x.IdVersion == idVers);
                return lst.ToList();


            }
            finally
            {
                if (contx != null) contx.Dispose();
            }
        }

        public IEnumerable<EntidadBaseUI> MediosAgrupacionesFillCombos()
        {
            MainEntities contx = new MainEntities();
            try
            {
                // Every grouping is marked active with VActiva true, because the table supplies no
                // status. Each IdAgrup becomes Codigo and each NomAgrup becomes Descripcion.
                var lst = contx.MediosMag_Agrupaciones.AsNoTracking().Select(cr => new EntidadBaseUI { Codigo = cr.IdAgrup, Descripcion = cr.NomAgrup, VActiva = true });
                return lst.ToList();
            }
            finally
            {
                if (contx != null) contx.Dispose();
            }
        }

        public EntidadBaseUI MediosMag_ConceptosAgrupSaveChanges(MediosMag_ConceptosAgrupacion medConpAgrup)
        {
            EntidadBaseUI mensaje = new EntidadBaseUI();
            mensaje.InsertoConExito = 0;
            mensaje.ActualizoConExito = false;
            DataAccess.MainEntities me = new DataAccess.MainEntities();
            try
            {
                // The tracker state of the incoming object decides whether it is inserted, updated
                // or deleted. ActualizoConExito is true only when SaveChanges reports at least one
                // affected row.
                me.ApplyChanges<DataAccess.MediosMag_ConceptosAgrupacion>(medConpAgrup);
                try
                {
                    if (me.SaveChanges() > 0)
                    {
                        mensaje.ActualizoConExito = true;
                    }
                }
                catch (Exception ex)
                {
                    ExceptionHandled.AddExceptionToMessage(mensaje, this.GetType().FullName, ex);
                }
            }
            finally
            {
                if (me != null) me.Dispose();
            }
            return mensaje;
        }

    }
}
