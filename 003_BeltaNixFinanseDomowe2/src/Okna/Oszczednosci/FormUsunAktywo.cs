/*
 * Builds the confirmation text for deleting one asset and leaves the deletion to its presenter.
 * The constructor creates the presenter from this view, the related data and the asset.
 * UstawBindowania then writes the name, amount and date of WybraneAktywo into the shared
 * description. ZwolnijZasoby releases the presenter before the base cleanup.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Asks whether to delete an asset.
    /// </summary>
    public class FormUsunAktywo : _BazoweOknoUsuwania, IOknoUsunAktywoView
    {
        private OknoUsunAktywoPrezenter prezenter;

        public FormUsunAktywo(DanePowiazaneZAktywem danePowiazaneZAktywem, vAktywo aktywoDoUsuniecia)
        {
            Name = "FormUsunAktywo";
            prezenter = new OknoUsunAktywoPrezenter(this, danePowiazaneZAktywem, aktywoDoUsuniecia);
        }

        public override void UstawBindowania(IModel model = null)
        {
            var a = WybraneAktywo;
            // The amount is formatted with the asset's own CultureInfo, so 1234.5 under pl-PL
            // shows as 1 234,50 zł on any machine. WybraneAktywo must be set before this runs; if
            // it is null, this line throws.
            ustawOpis("Usuń aktywo", "Czy na pewno usunąć to aktywo?",
                wiersz(t("Nazwa"), a.Nazwa),
                wiersz(t("Wartość"), string.Format(a.CultureInfo, "{0:C}", a.Kwota)),
                wiersz(t("Data dodania"), a.DataDodania.ToShortDateString()));
        }

        public vAktywo WybraneAktywo { get; set; }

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
