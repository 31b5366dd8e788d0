/*
 * Confirms deleting one correction of a savings balance. The constructor builds the presenter from
 * the correction and its related data. UstawBindowania shows the savings name, the size of the
 * correction and its date, all taken from WybranaKorektaOszczednosci.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Asks whether to delete a correction of a savings balance.
    /// </summary>
    public class FormUsunKorekteOszczednosci : _BazoweOknoUsuwania, IOknoUsunKorekteOszczednosciView
    {
        private OknoUsunKorektePrezenter prezenter;

        public FormUsunKorekteOszczednosci(DanePowiazaneZKorektaOszczednosci danePowiazane, vKorekta korektaDoUsuniecia)
        {
            Name = "FormUsunKorekteOszczednosci";
            prezenter = new OknoUsunKorektePrezenter(this, danePowiazane, korektaDoUsuniecia);
        }

        public override void UstawBindowania(IModel model = null)
        {
            var k = WybranaKorektaOszczednosci;
            ustawOpis("Usuń korektę", "Czy na pewno usunąć tę korektę stanu oszczędności?",
                wiersz(t("Oszczędność"), k.NazwaOszczednosci),
                wiersz(t("Wielkość korekty"), k.WielkoscKorektyWyswietlana),
                wiersz(t("Data"), k.DataDodania.ToShortDateString()));
        }

        public vKorekta WybranaKorektaOszczednosci { get; set; }

        protected override void ZwolnijZasoby()
        {
            if (prezenter != null)
            {
                prezenter.Dispose();
                // Clearing the field makes a second call skip the presenter, so it is disposed
                // once, before the base class releases its own resources.
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }
    }
}
