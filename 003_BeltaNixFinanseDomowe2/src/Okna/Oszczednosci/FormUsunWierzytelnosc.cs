/*
 * Confirms deleting a receivable and, when asked, lists the repayments that go with it. The
 * constructor builds the presenter and lets it decide whether the attachment checkbox shows.
 * Before UstawBindowania builds the text, the flag set through
 * PokazujZakladkeHistoriaSplatWierzytelnosci and the list in
 * HistoriaSplatPowiazanaZWierzytelnoscia must both be in place.
 */
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Asks whether to delete a receivable; its repayments go with it.
    /// </summary>
    public class FormUsunWierzytelnosc : _BazoweOknoUsuwania, IOknoUsunWierzytelnoscView
    {
        private OknoUsunWierzytelnoscPrezenter prezenter;
        /// <summary>
        /// Set only through the write-only property below and read only in UstawBindowania. It
        /// starts as false, so unless the setter is called the repayments are not listed.
        /// </summary>
        private bool pokazujHistorieSplat;

        public FormUsunWierzytelnosc(DanePowiazaneZWierzytelnoscia danePowiazaneZWierzytelnoscia, vWierzytelnosc wierzytelnoscDoUsuniecia)
        {
            Name = "FormUsunWierzytelnosc";
            prezenter = new OknoUsunWierzytelnoscPrezenter(this, danePowiazaneZWierzytelnoscia, wierzytelnoscDoUsuniecia);
            checkEditUsunZalaczniki.Visible = prezenter.SaZalacznikiPowiazaneZUsuwanymiDanymi();
        }

        public override void UstawBindowania(IModel model = null)
        {
            var w = WybranaWierzytelnosc;
            var wiersze = new List<string>
            {
                wiersz(t("Komu pożyczono"), w.KomuPozyczono),
                wiersz(t("Pożyczona kwota"), w.KwotaPozyczonaWyswietlana),
                wiersz(t("Z oszczędności"), w.NazwaOszczednosci),
            };
            // With two repayments the text has seven rows: the three above, an empty line, the
            // heading, and one line per repayment giving its short date and shown amount. If the
            // list is null while the flag is on, the loop throws.
            if (pokazujHistorieSplat)
            {
                wiersze.Add(string.Empty);
                wiersze.Add(t("Usunięte zostaną również zwroty tej wierzytelności") + ":");
                foreach (var s in HistoriaSplatPowiazanaZWierzytelnoscia)
                    wiersze.Add(string.Format("  {0:d}  {1}", s.DataZwrotu, s.KwotaZwroconaWyswietlana));
            }
            ustawOpis("Usuń wierzytelność", "Czy na pewno usunąć tę wierzytelność?", wiersze.ToArray());
        }

        public vWierzytelnosc WybranaWierzytelnosc { get; set; }
        public List<vWierzytelnoscHistoriaSplaty> HistoriaSplatPowiazanaZWierzytelnoscia { get; set; }
        public bool SaDanePowiazaneZWierzytelnoscia => prezenter != null && prezenter.SaDanePowiazaneZWierzytelnoscia();
        public bool PokazujZakladkeHistoriaSplatWierzytelnosci
        {
            set { pokazujHistorieSplat = value; }
        }

        protected override void ZwolnijZasoby()
        {
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }
    }
}
