/*
 * Fills the labels of a report preview form with texts and formatted amounts drawn from the
 * current header, the movement detail totals, the retention results and the accounting detail
 * totals, then clears IsLastPage. Values flow from the binding sources through helper calls into
 * label Text, and some labels are later read back from their formatted Text to build group texts,
 * so a label must be filled before any step that reads it. Each amount is formatted with a format
 * string derived from the label it is written to. The close handler makes two calls on the form
 * unless CloseHandled is already set.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using Lansazo.DataAccess;
using Lansazo.Disenador.Classes;

namespace Lansazo.Disenador
{
    public partial class ReportPreviewDocs : Form
    {
        /// <summary>
        /// Runs only while HeaderRepeatCount is 0 and rewrites label texts in a fixed order; some
        /// labels are written twice, and the later write wins.
        /// </summary>
        private void BuildPreview()
        {
            string textoTasa = default;
            decimal subtotal = default;
            PageState c = new PageState();

            // Any nonzero HeaderRepeatCount leaves every label as it was, and IsLastPage is not
            // touched.
            if (HeaderRepeatCount != 0) return;

            // Encabezado //////////////////////////////////////////////////
            if (ControlTypeChecker.dxu(HeaderLabel))
                HeaderLabel.Text = InstanceHolder391.gaz((VEncabezados)bsReporteEncabezado.Current);

            // The entities come from the key of the current header, so bsReporteEncabezado must
            // have a current item of type VEncabezados.
            List<EntidadBaseUI2> entidades = InstanceHolder392.gbb(iy.doo(this), InstanceHolder174.fkg((VEncabezados)bsReporteEncabezado.Current));
            string valores = "";
            string codigos = "";
            // Each entity adds one code, followed by one separator, and one formatted value,
            // followed by another separator; with no entities both strings stay empty.
            foreach (EntidadBaseUI2 entidad in entidades)
            {
                codigos = codigos + InstanceHolder326.fvz(InstanceHolder395.gbh(entidad)) + StringConstants.cvs(23141);
                decimal valor = InstanceHolder296.ftr(InstanceHolder396.gbj(entidad));
                // The value format is taken from ProviderNameLabel, which receives the joined
                // values below.
                valores = valores + valor.ToString(StaticHolder115.ehc(this, StaticHolder114.eha(StaticHolder036.eba(ProviderNameLabel)))) + StringConstants.cvs(23161);
            }

            // With exactly one entity the cvs(23161) separator is stripped, so a single value
            // shows without a trailing separator; with two or more the separators stay, including
            // the one after the last item.
            if (entidades.Count == 1)
            {
                codigos = codigos.Replace(StringConstants.cvs(23161), "");
                valores = valores.Replace(StringConstants.cvs(23161), "");
            }
            ProviderNameLabel.Text = valores;
            ConceptCodeLabel.Text = codigos;
            // These labels get fixed texts from the string table, independent of the data.
            btu.Text = StringConstants.cvs(23245);
            btr.Text = StringConstants.cvs(23269);
            btv.Text = StringConstants.cvs(23193);
            TitleLabel2.Text = StringConstants.cvs(23040);
            btt.Text = StringConstants.cvs(23249);
            btq.Text = StringConstants.cvs(23096);
            bys.Text = StringConstants.cvs(23060);
            byr.Text = StringConstants.cvs(23163);
            btp.Text = StringConstants.cvs(23178);

            // TABLA DE TOTALES del detalle -----------------------------------------
            TotalesEncabezados TotalesEncabezados = InstanceHolder399.gbp(bsReporteDetalleMov, (VEncabezadosMov)bsReporteDetalleMov.Current, filtroPorMov ?? "");

            // Each retention amount stays 0 when RetentionResults has no matching row, so it drops
            // out of the net total below.
            double local1 = 0;
            double local2 = 0;
            double local3 = 0;
            double local4 = 0;
            double local5 = 0;
            double local6 = 0;
            double local7 = 0;
            double importe;

            InstanceHolder400.gbr(this);

            // Obtener el valor de las retenciones
            GenerarRetenciones_Result retencion = RetentionResults.ToList().Where(DelegateCache.SharedInstance.IsRetentionCode01).DefaultIfEmpty(null).FirstOrDefault();
            // DefaultIfEmpty(null) with FirstOrDefault yields the first matching row or null, and
            // null skips both the amount and the label text.
            if (!(retencion == null))
            {
                local1 = ei.dfo(InstanceHolder401.gbt(retencion));
                RetainedLabelA.Text = InstanceHolder402.gbv(retencion);
            }

            retencion = RetentionResults.ToList().Where(DelegateCache.SharedInstance.IsRetentionCode02).DefaultIfEmpty(null).FirstOrDefault();
            if (!(retencion == null)) local2 = ei.dfo(InstanceHolder401.gbt(retencion));

            retencion = RetentionResults.ToList().Where(DelegateCache.SharedInstance.IsRetentionCode03).DefaultIfEmpty(null).FirstOrDefault();
            if (!(retencion == null)) local3 = ei.dfo(InstanceHolder401.gbt(retencion));

            retencion = RetentionResults.ToList().Where(DelegateCache.SharedInstance.IsRetentionCode04).DefaultIfEmpty(null).FirstOrDefault();
            if (!(retencion == null)) local4 = ei.dfo(InstanceHolder401.gbt(retencion));

            retencion = RetentionResults.ToList().Where(DelegateCache.SharedInstance.IsRetentionCode05).DefaultIfEmpty(null).FirstOrDefault();
            if (!(retencion == null)) local5 = ei.dfo(InstanceHolder401.gbt(retencion));

            retencion = RetentionResults.ToList().Where(DelegateCache.SharedInstance.IsRetentionCode06).DefaultIfEmpty(null).FirstOrDefault();
            if (!(retencion == null))
            {
                local6 = ei.dfo(InstanceHolder401.gbt(retencion));
                RetainedIvaLabel.Text = InstanceHolder402.gbv(retencion);
            }

            // c.Value must be set before the query on the next lines, because c.MatchesRetention
            // reads it; documents 1 and 241 use 129 and all others use 8.
            c.Value = 8;
            if (_idDocumento == 1 || _idDocumento == 241)
                c.Value = 129;

            retencion = RetentionResults.ToList().Where(c.MatchesRetention).DefaultIfEmpty(null).FirstOrDefault();
            if (!(retencion == null))
            {
                local7 = ei.dfo(InstanceHolder401.gbt(retencion));
                RetainedIsrLabel.Text = InstanceHolder402.gbv(retencion);
            }

            // Actualizar Valores: Retenciones
            TotalRetainedLabel.Text = local1.ToString(StaticHolder115.ehc(this, StaticHolder114.eha(StaticHolder036.eba(TotalRetainedLabel))));
            // Retention amounts go to their labels; ReteLabel may be overwritten below from the
            // detail totals.
            bqm.Text = local6.ToString(StaticHolder115.ehc(this, StaticHolder114.eha(StaticHolder036.eba(bqm))));
            bqo.Text = local7.ToString(StaticHolder115.ehc(this, StaticHolder114.eha(StaticHolder036.eba(bqo))));
            ReteLabel.Text = local5.ToString(StaticHolder115.ehc(this, StaticHolder114.eha(StaticHolder036.eba(ReteLabel))));
            btz.Text = local4.ToString(StaticHolder115.ehc(this, StaticHolder114.eha(StaticHolder036.eba(btz))));
            bul.Text = local3.ToString(StaticHolder115.ehc(this, StaticHolder114.eha(StaticHolder036.eba(bul))));
            bun.Text = local2.ToString(StaticHolder115.ehc(this, StaticHolder114.eha(StaticHolder036.eba(bun))));

            // The movement detail totals computed above supply these amounts.
            importe = em.dfw(TotalesEncabezados);
            ExemptLabel.Text = importe.ToString(StaticHolder115.ehc(this, StaticHolder114.eha(StaticHolder036.eba(ExemptLabel))));
            importe = ev.dgo(TotalesEncabezados);
            DiscountLabel.Text = importe.ToString(StaticHolder115.ehc(this, StaticHolder114.eha(StaticHolder036.eba(DiscountLabel))));
            importe = fv.dio(TotalesEncabezados);
            bup.Text = importe.ToString(StaticHolder115.ehc(this, StaticHolder114.eha(StaticHolder036.eba(bup))));
            importe = fl.dhu(TotalesEncabezados);
            bzf.Text = importe.ToString(StaticHolder115.ehc(this, StaticHolder114.eha(StaticHolder036.eba(bzf))));
            importe = fr.dig(TotalesEncabezados);
            bzg.Text = importe.ToString(StaticHolder115.ehc(this, StaticHolder114.eha(StaticHolder036.eba(bzg))));

            // A nonzero total from fd.dhe replaces the retention-based text already in ReteLabel;
            // a zero keeps the retention amount.
            if (fd.dhe(TotalesEncabezados) != 0)
            {
                importe = fd.dhe(TotalesEncabezados);
                ReteLabel.Text = importe.ToString(StaticHolder115.ehc(this, StaticHolder114.eha(StaticHolder036.eba(ReteLabel))));
            }

            importe = InstanceHolder403.gbx(TotalesEncabezados);
            buh.Text = importe.ToString(StaticHolder115.ehc(this, StaticHolder114.eha(StaticHolder036.eba(buh))));

            importe = InstanceHolder404.gbz(TotalesEncabezados);
            DetailLabel.Text = importe.ToString(StaticHolder115.ehc(this, StaticHolder114.eha(StaticHolder036.eba(DetailLabel))));

            // This zeroing comes after bqo has shown local7, so for documents 1 and 241 the amount
            // is displayed but not subtracted from the net total.
            if (c.Value == 129) local7 = 0;

            // Net is the detail total minus retentions 1, 6, 7 and 4; for example 1000 - 100 - 50
            // - 30 - 20 = 800, or 830 when local7 was zeroed.
            importe = InstanceHolder404.gbz(TotalesEncabezados) - local1 - local6 - local7 - local4;
            NetLabel.Text = importe.ToString(StaticHolder115.ehc(this, StaticHolder114.eha(StaticHolder036.eba(NetLabel))));

            importe = ed.dfe(TotalesEncabezados);
            AmountLabel.Text = importe.ToString(StaticHolder115.ehc(this, StaticHolder114.eha(StaticHolder036.eba(AmountLabel))));
            importe = InstanceHolder405.gcb(TotalesEncabezados);
            DocumentTypeLabel.Text = importe.ToString(StaticHolder115.ehc(this, StaticHolder114.eha(StaticHolder036.eba(DocumentTypeLabel))));

            // Defaults apply when the header source is empty: the rate text is cvs(23409) and the
            // subtotal is 0.
            textoTasa = StringConstants.cvs(23409);
            subtotal = 0;
            if (bsReporteEncabezado.Count > 0)
            {
                if (InstanceHolder324.fvv((VEncabezados)bsReporteEncabezado.Current) != null)
                    textoTasa = InstanceHolder324.fvv((VEncabezados)bsReporteEncabezado.Current);
                decimal? subtotalDocumento = InstanceHolder406.gcd((VEncabezados)bsReporteEncabezado.Current);
                // The nullable subtotal is read through NullableValueReader, passed by reference.
                subtotal = NullableValueReader.dis(ref subtotalDocumento);
            }

            SubtotalLabel.Text = subtotal.ToString(StaticHolder115.ehc(this, StaticHolder114.eha(StaticHolder036.eba(SubtotalLabel))));
            // Balance is the header subtotal minus the detail total, for example 1200 - 1000 =
            // 200.
            importe = ea.dey(subtotal) - InstanceHolder404.gbz(TotalesEncabezados);
            BalanceLabel.Text = importe.ToString(StaticHolder115.ehc(this, StaticHolder114.eha(StaticHolder036.eba(BalanceLabel))));

            // Textos de grupo
            if (StaticHolder143.ejg(NetLabel))
            {
                // Both group labels are built from the already formatted NetLabel text;
                // GroupLabelA may be replaced by the DetailLabel text in the next block.
                GroupLabelA.Text = InstanceHolder157.fiy(this, NetLabel.Text, StringConstants.cvs(23409), StringConstants.cvs(23420));
                GroupLabelB.Text = InstanceHolder157.fiy(this, NetLabel.Text, StringConstants.cvs(23409), StringConstants.cvs(23420));
            }

            if (StaticHolder143.ejg(DetailLabel))
            {
                // Running after the NetLabel block means DetailLabel wins for GroupLabelA whenever
                // both checks pass.
                GroupLabelA.Text = InstanceHolder157.fiy(this, DetailLabel.Text, StringConstants.cvs(23409), StringConstants.cvs(23420));
            }

            if (StaticHolder143.ejg(DocumentTypeLabel))
            {
                // The rate text joins the DocumentTypeLabel amount; it is the header's rate or the
                // cvs(23409) default.
                RateLabel.Text = InstanceHolder157.fiy(this, DocumentTypeLabel.Text, InstanceHolder326.fvz(textoTasa), "");
            }

            if (StaticHolder143.ejg(ReferenceLabel))
            {
                CodeMatcher buscador = new CodeMatcher();
                // The code of entry 09 in DescriptionsById is used, or the cvs(23212) default when
                // no entry matches.
                buscador.Code = DescriptionsById
                    .Where(DelegateCache.SharedInstance.IsKeyValueCode09)
                    .Select<KeyValuePair<int, string>, string>(DelegateCache.SharedInstance.KeyValueText09)
                    .DefaultIfEmpty(StringConstants.cvs(23212))
                    .FirstOrDefault();
                string movimiento = MovementHeadersCopy
                    .Where(buscador.MatchesCode)
                    .Select<VEncabezadosMov, string>(DelegateCache.SharedInstance.MovementText01)
                    .DefaultIfEmpty(StringConstants.cvs(23201))
                    .FirstOrDefault();
                // The movement text is wrapped between two fixed strings and evaluated against
                // MovementHeadersCopy to get the reference value.
                string resultado = InstanceHolder261.fqz(this, StringConstants.cvs(23203) + movimiento + StringConstants.cvs(23219), MovementHeadersCopy);
                decimal valorReferencia;
                // ReferenceLabel changes only when the result parses as a decimal; otherwise it
                // keeps its previous text.
                if (decimal.TryParse(resultado, out valorReferencia))
                {
                    valorReferencia = InstanceHolder296.ftr(resultado);
                    ReferenceLabel.Text = valorReferencia.ToString(StaticHolder115.ehc(this, StaticHolder114.eha(StaticHolder036.eba(ReferenceLabel))));
                }
            }

            // Impuestos
            if (StaticHolder143.ejg(TaxBaseLabel) || StaticHolder143.ejg(TaxAmountLabel))
            {
                // The array must hold at least two items: index 0 fills TaxBaseLabel and index 1
                // fills TaxAmountLabel.
                decimal[] impuestos = InstanceHolder408.gch(iy.doo(this), InstanceHolder174.fkg((VEncabezados)bsReporteEncabezado.Current));
                TaxBaseLabel.Text = impuestos[0].ToString(StaticHolder115.ehc(this, StaticHolder114.eha(StaticHolder036.eba(TaxBaseLabel))));
                TaxAmountLabel.Text = impuestos[1].ToString(StaticHolder115.ehc(this, StaticHolder114.eha(StaticHolder036.eba(TaxAmountLabel))));
            }

            if (StaticHolder143.ejg(TotalLabel2))
            {
                // The total is computed from the current header key only when TotalLabel2 passes
                // the check.
                decimal total = InstanceHolder409.gcj(iy.doo(this), InstanceHolder174.fkg((VEncabezados)bsReporteEncabezado.Current));
                TotalLabel2.Text = total.ToString(StaticHolder115.ehc(this, StaticHolder114.eha(StaticHolder036.eba(TotalLabel2))));
            }

            // DETALLE CONTABLE
            TotalesEncabezados = InstanceHolder410.gcl(bsReporteDetalleCont, (VEncabezadosCont)bsReporteDetalleCont.Current);

            // The accounting detail totals replace the movement totals held in the same variable,
            // so the earlier totals are no longer available from here on.
            importe = InstanceHolder411.gcn(TotalesEncabezados);
            BaseGroupLabel.Text = importe.ToString(StaticHolder115.ehc(this, StaticHolder114.eha(StaticHolder036.eba(BaseGroupLabel))));
            importe = gh.djm(TotalesEncabezados);
            TertiaryGroupLabel.Text = importe.ToString(StaticHolder115.ehc(this, StaticHolder114.eha(StaticHolder036.eba(TertiaryGroupLabel))));
            importe = gk.djs(TotalesEncabezados);
            SecondaryGroupLabel.Text = importe.ToString(StaticHolder115.ehc(this, StaticHolder114.eha(StaticHolder036.eba(SecondaryGroupLabel))));

            // These group texts read the label texts set just above, so those three labels must be
            // filled first.
            bqc.Text = InstanceHolder157.fiy(this, BaseGroupLabel.Text, StringConstants.cvs(23409), StringConstants.cvs(23420));
            bqe.Text = InstanceHolder157.fiy(this, SecondaryGroupLabel.Text, StringConstants.cvs(23409), StringConstants.cvs(23420));
            bqd.Text = InstanceHolder157.fiy(this, TertiaryGroupLabel.Text, StringConstants.cvs(23409), StringConstants.cvs(23420));

            // Cleared at the end of every full build; the early return leaves it unchanged.
            IsLastPage = false;
        }

        private void OnReportFormClosed(object sender, FormClosedEventArgs e)
        {
            // A set CloseHandled skips both calls, so they run at most once for each close that
            // has not already been handled.
            if (CloseHandled) return;
            InstanceHolder412.gcp(this);
            InstanceHolder314.fvb(this);
        }
    }
}
