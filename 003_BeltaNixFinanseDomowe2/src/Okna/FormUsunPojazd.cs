/*
 * Confirmation dialog for deleting a vehicle together with the records tied to it. The constructor
 * first builds OknoUsunPojazdPrezenter, then sets the captions and adds one tab for each related
 * list whose show flag is true. Last, it asks the presenter whether to offer the
 * delete-attachments option. The flags are plain fields written only through write-only
 * properties, so they must be set while the presenter is being constructed for their tabs to
 * appear. ZwolnijZasoby disposes the presenter before the base cleanup.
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
    /// Potwierdzenie usunięcia pojazdu; tankowania, serwisy, ubezpieczenia i przeglądy pojazdu są pokazane na
    /// zakładkach i usuwane razem z nim (OknoGlownePrezenter.UsunPojazd).
    /// </summary>
    public partial class FormUsunPojazd : _BazoweOknoUsuwaniaDanych, IOknoUsunPojazdView
    {
        private OknoUsunPojazdPrezenter prezenter;
        /// <summary>
        /// These all default to false, so a tab whose flag is never set stays hidden.
        /// </summary>
        private bool pokazujTankowania, pokazujSerwisy, pokazujUbezpieczenia, pokazujPrzeglady;

        public FormUsunPojazd(DanePowiazaneZPojazdem danePowiazaneZPojazdem, vPojazd pojazdDoUsuniecia)
        {
            prezenter = new OknoUsunPojazdPrezenter(this, danePowiazaneZPojazdem, pojazdDoUsuniecia);

            ustawTeksty("Usuń pojazd", "Potwierdź usunięcie pojazdu", "Czy na pewno chcesz usunąć wybrany pojazd ?", Properties.Resources.car_32x32);
            // Each tab receives the list the property holds at this moment; the flag alone, not
            // the list's contents, decides whether the tab is added.
            if (pokazujTankowania) dodajZakladkeDanychPowiazanych("Tankowania", TankowaniaPowiazaneZPojazdem);
            if (pokazujSerwisy) dodajZakladkeDanychPowiazanych("Serwisy", SerwisyPowiazaneZPojazdem);
            if (pokazujUbezpieczenia) dodajZakladkeDanychPowiazanych("Ubezpieczenia", UbezpieczeniaPowiazaneZPojazdem);
            if (pokazujPrzeglady) dodajZakladkeDanychPowiazanych("Przeglądy", PrzegladyPowiazaneZPojazdem);
            PokazujUsunZalaczniki = prezenter.SaZalacznikiPowiazaneZUsuwanymiDanymi();
        }

        protected override void ZwolnijZasoby()
        {
            // The field is cleared after disposal so a repeated call skips straight to the base
            // cleanup.
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }

        public void UstawBindowania(IModel model)
        {
        }

        public vPojazd WybranyPojazd { get; set; }
        public List<vPojazdTankowanie> TankowaniaPowiazaneZPojazdem { get; set; }
        public List<vPojazdSerwis> SerwisyPowiazaneZPojazdem { get; set; }
        public List<vPojazdUbezpieczenie> UbezpieczeniaPowiazaneZPojazdem { get; set; }
        public List<vPojazdPrzeglad> PrzegladyPowiazaneZPojazdem { get; set; }
        public List<vPojazdPlatnosc> PlatnosciPowiazaneZPojazdem { get; set; }

        /// <summary>
        /// Goes through the presenter, so it cannot be read after ZwolnijZasoby.
        /// </summary>
        public bool SaDanePowiazaneZPojazdem => prezenter.SaDanePowiazaneZPojazdem();

        /// <summary>
        /// These are write-only, and only the constructor reads the flags, once, so setting them
        /// after construction adds no tabs.
        /// </summary>
        public bool PokazujZakladkeTankowania { set { pokazujTankowania = value; } }
        public bool PokazujZakladkeSerwisy { set { pokazujSerwisy = value; } }
        public bool PokazujZakladkeUbezpieczenia { set { pokazujUbezpieczenia = value; } }
        public bool PokazujZakladkePrzeglady { set { pokazujPrzeglady = value; } }
    }
}
