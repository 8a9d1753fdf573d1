/*
 * Converts rows from the GetMediosMagneticos_Result query into document objects for several report
 * formats, with one method per format. Every method follows the same path. It creates an empty
 * document and projects each input row into that format's element type by copying columns of the
 * same meaning. It then materializes the projection with ToArray and stores it in the document's
 * Item. No method filters, sorts or removes duplicates, so the output has one element per input
 * row, in input order, and an empty list gives an empty Item array.
 */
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

        public DataAccess.Formato1007V9.MediosXml1007V9Document GetMediosXML1007V9(List<GetMediosMagneticos_Result> res)
        {
            DataAccess.Formato1007V9.MediosXml1007V9Document mas = new DataAccess.Formato1007V9.MediosXml1007V9Document();
            // ToList copies the list, so later changes to the caller's list do not reach the
            // projection; a null argument throws here before any document is filled.
            List<GetMediosMagneticos_Result> resultado = res.ToList();
            // Besides identity and location fields, this format carries the row's Valor as
            // val_consig; the 1056V10 mapping sends the same column to val_abonos instead.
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
            // Select is deferred, so ToArray is where the rows are actually read; Item then holds
            // a fixed array that does not follow the source list.
            mas.Item = ingre.ToArray();
            return mas;
        }

        public DataAccess.z1008.MediosXml1008Document GetMediosXML1008(List<GetMediosMagneticos_Result> res)
        {
            var me = new DataAccess.z1008.MediosXml1008Document();
            // Unlike the other mappings, this element uses sc_-prefixed names for the surnames,
            // business name and document number, and takes no given names, VOK, country, section
            // or value.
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
            // Only identification and name fields are copied; ok, paiubic, seccionalubic and Valor
            // are not set, matching the 1010 and 1012 mappings.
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
        /// Performs the same socios mapping as GetMediosXML1010 but into the z1010V9 types, which
        /// are different classes, so one result cannot stand in for the other.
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
            // Copies the same fields as the 1007 mapping except the value, so each declarant
            // carries identity, the VOK flag and location data only.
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
            // Same field set as the 1009 mapping, placed into dectri elements.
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
            // Valor goes to val_abonos here; every other field matches the 1007 mapping one for
            // one, so a row with Valor 500 yields an abonos element with val_abonos 500.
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
            // The returned mas object owns a new array, so callers can change Item without
            // touching the input rows' list.
            MasTmp.Item = Abonos.ToArray();
            return MasTmp;
        }
        #endregion

        #region Modificaciones de GestorExógenas


        #endregion
    }
}
