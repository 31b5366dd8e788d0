/*
 * Copies the values of the add/edit income-order dialog onto an existing standing income order,
 * then copies the changed names and category data onto the order's history entries. The edit sets
 * all fields inside a BeginUpdate/EndUpdate block. It looks up the category group's name, icon and
 * colour in the main view's group list. The refresh runs afterwards, fetches the order's related
 * data and rewrites each history entry. It keeps comments the user changed and resets the bound
 * history list once.
 */
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Linq;


namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter
    {
        /// <summary>
        /// The order, and the dialog's Waluta, KategoriaPrzychodow, Oszczednosc and Osoba, are
        /// dereferenced with no checks and must be non-null. MiejscePrzychodu may be null.
        /// </summary>
        public void EdytujZlecenieStalePrzychodow(vZlecenieStalePrzychod zlecenieStalePrzychodowDoEdycji, IOknoDodajZlecenieStalePrzychodowView widok)
        {
            zlecenieStalePrzychodowDoEdycji.BeginUpdate();

            // Because EndUpdate sits in finally, a lookup below that throws still closes the
            // order's update block.
            try
            {
                zlecenieStalePrzychodowDoEdycji.Kwota = widok.Kwota;
                zlecenieStalePrzychodowDoEdycji.IdWaluta = widok.IdWaluta;
                zlecenieStalePrzychodowDoEdycji.NazwaKultury = widok.Waluta.NazwaKultury;
                zlecenieStalePrzychodowDoEdycji.WalutaSkrot = widok.Waluta.Skrot;
                zlecenieStalePrzychodowDoEdycji.IdKategoriaPrzychodow = widok.IdKategoriaPrzychodow;
                zlecenieStalePrzychodowDoEdycji.NazwaKategorii = widok.KategoriaPrzychodow.NazwaKategorii;
                zlecenieStalePrzychodowDoEdycji.WagaKategorii = widok.KategoriaPrzychodow.Waga;

                zlecenieStalePrzychodowDoEdycji.IdGrupaKategoriaPrzychodow = widok.KategoriaPrzychodow.IdGrupaKategoriaPrzychodow;

                // The three group fields repeat the same lookup. With a group id, Single must find
                // exactly one matching group in Widok.GrupyKategoriiPrzychodow, or it throws.
                // Without an id, the name and icon become null and the colour becomes Transparent.
                // For example, a category with no group gives null, null and Transparent.
                zlecenieStalePrzychodowDoEdycji.KategoriaPrzychodowNazwaGrupy = widok.KategoriaPrzychodow.IdGrupaKategoriaPrzychodow.HasValue ?
                    Widok.GrupyKategoriiPrzychodow.Single(w => w.IdGrupaKategoriaPrzychodow == widok.KategoriaPrzychodow.IdGrupaKategoriaPrzychodow.Value).NazwaGrupy :
                    null;
                zlecenieStalePrzychodowDoEdycji.KategoriaPrzychodowIkonaGrupyBinarnie = widok.KategoriaPrzychodow.IdGrupaKategoriaPrzychodow.HasValue ?
                    Widok.GrupyKategoriiPrzychodow.Single(w => w.IdGrupaKategoriaPrzychodow == widok.KategoriaPrzychodow.IdGrupaKategoriaPrzychodow.Value).IkonaBinarnie :
                    null;
                zlecenieStalePrzychodowDoEdycji.KategoriaPrzychodowKolorGrupy = widok.KategoriaPrzychodow.IdGrupaKategoriaPrzychodow.HasValue ?
                    Widok.GrupyKategoriiPrzychodow.Single(w => w.IdGrupaKategoriaPrzychodow == widok.KategoriaPrzychodow.IdGrupaKategoriaPrzychodow.Value).Kolor :
                    System.Drawing.Color.Transparent;

                zlecenieStalePrzychodowDoEdycji.IdOszczednosc = widok.IdOszczednosc;
                zlecenieStalePrzychodowDoEdycji.NazwaOszczednosci = widok.Oszczednosc.Nazwa;
                zlecenieStalePrzychodowDoEdycji.DataRozpoczecia = widok.DataDodania;
                zlecenieStalePrzychodowDoEdycji.Komentarz = widok.Komentarz;
                zlecenieStalePrzychodowDoEdycji.Tagi = widok.Tagi;
                zlecenieStalePrzychodowDoEdycji.IdOsoba = widok.IdOsoba;
                zlecenieStalePrzychodowDoEdycji.OsobaNazwaWyswietlana = widok.Osoba.NazwaWyswietlana;
                zlecenieStalePrzychodowDoEdycji.IdMiejscePrzychodow = widok.IdMiejscePrzychodu;
                // With no place selected the display name is null, while IdMiejscePrzychodow is
                // still copied from the dialog as given.
                zlecenieStalePrzychodowDoEdycji.NazwaMiejscaPrzychodow = widok.MiejscePrzychodu != null ? widok.MiejscePrzychodu.Nazwa : null;
                zlecenieStalePrzychodowDoEdycji.NumerTransakcji = widok.NumerTransakcji;
                zlecenieStalePrzychodowDoEdycji.WykluczZAnaliz = widok.WykluczZAnaliz;
                zlecenieStalePrzychodowDoEdycji.AktualizujAutomatycznieOszczednosc = widok.AktualizujAutomatycznieOszczednosc;
                zlecenieStalePrzychodowDoEdycji.Aktywne = widok.Aktywne;
                zlecenieStalePrzychodowDoEdycji.Czestotliwosc = widok.Czestotliwosc;
                zlecenieStalePrzychodowDoEdycji.DataZakonczenia = widok.DataZakonczenia;
                zlecenieStalePrzychodowDoEdycji.DzienOkresuRozliczeniowego = widok.DzienOkresuRozliczeniowego;
                zlecenieStalePrzychodowDoEdycji.IdGrupaOsob = widok.Osoba.IdGrupaOsob;
                zlecenieStalePrzychodowDoEdycji.LiczbaPowtorzenZleceniaStalego = widok.LiczbaPowtorzenZleceniaStalego;
                zlecenieStalePrzychodowDoEdycji.Nazwa = widok.Nazwa;
                zlecenieStalePrzychodowDoEdycji.KolumnaFloat1 = widok.KolumnaFloat1;
                zlecenieStalePrzychodowDoEdycji.KolumnaFloat2 = widok.KolumnaFloat2;
                zlecenieStalePrzychodowDoEdycji.KolumnaFloat3 = widok.KolumnaFloat3;
                zlecenieStalePrzychodowDoEdycji.KolumnaFloat4 = widok.KolumnaFloat4;
                zlecenieStalePrzychodowDoEdycji.KolumnaFloat5 = widok.KolumnaFloat5;
                zlecenieStalePrzychodowDoEdycji.KolumnaFloat6 = widok.KolumnaFloat6;
                zlecenieStalePrzychodowDoEdycji.KolumnaFloat7 = widok.KolumnaFloat7;
                zlecenieStalePrzychodowDoEdycji.KolumnaFloat8 = widok.KolumnaFloat8;
                zlecenieStalePrzychodowDoEdycji.KolumnaString1 = widok.KolumnaString1;
                zlecenieStalePrzychodowDoEdycji.KolumnaString2 = widok.KolumnaString2;
                zlecenieStalePrzychodowDoEdycji.KolumnaString3 = widok.KolumnaString3;
                zlecenieStalePrzychodowDoEdycji.KolumnaString4 = widok.KolumnaString4;
                zlecenieStalePrzychodowDoEdycji.KolumnaString5 = widok.KolumnaString5;
                zlecenieStalePrzychodowDoEdycji.KolumnaString6 = widok.KolumnaString6;
                zlecenieStalePrzychodowDoEdycji.KolumnaString7 = widok.KolumnaString7;
                zlecenieStalePrzychodowDoEdycji.KolumnaString8 = widok.KolumnaString8;
                zlecenieStalePrzychodowDoEdycji.DataModyfikacji = DateTime.UtcNow;
            }
            finally
            {
                zlecenieStalePrzychodowDoEdycji.EndUpdate(true);
            }

            // Runs after the update block, so the history entries get the order's final name and
            // category values.
            odswiezDanePowiazaneZeZleceniemStalymPrzychodow(zlecenieStalePrzychodowDoEdycji);
        }

        private void odswiezDanePowiazaneZeZleceniemStalymPrzychodow(vZlecenieStalePrzychod zlecenieStalePrzychodowPoEdycji)
        {
            if (zlecenieStalePrzychodowPoEdycji != null)
            {
                // Only the history collection is used. When it is null or empty, nothing changes
                // and the bindings are not reset.
                DanePowiazaneZeZleceniemStalymPrzychodow danePowiazaneZPrzychodami = ZwrocDanePowiazaneZeZleceniemStalymPrzychodow(zlecenieStalePrzychodowPoEdycji);

                if (danePowiazaneZPrzychodami.HistoriaZlecenStalychPrzychodow != null &&
                    danePowiazaneZPrzychodami.HistoriaZlecenStalychPrzychodow.Count() > 0)
                {
                    foreach (vHistoriaZlecenStalychPrzychodow history in danePowiazaneZPrzychodami.HistoriaZlecenStalychPrzychodow)
                    {
                        // Captured before the update block, so the entry's starting mark can be
                        // restored below.
                        RodzajModyfikacji zrodlowyRodzajModyfikacji = history.RodzajModyfikacji;

                        history.BeginUpdate();

                        try
                        {
                            // This comparison must run before NazwaZleceniaStalego is overwritten.
                            // A comment equal to the old order name follows the rename, and any
                            // other comment stays. For example, with name and comment both
                            // 'Salary', renaming to 'Main salary' changes the comment too, while a
                            // comment 'bonus March' is kept.
                            if (history.Komentarz == history.NazwaZleceniaStalego)
                            {
                                history.Komentarz = zlecenieStalePrzychodowPoEdycji.Nazwa;
                            }

                            // The entry's copies of the order's display data are replaced with the
                            // edited order's values: name, category, group name, icon, colour,
                            // weight and place.
                            history.NazwaZleceniaStalego = zlecenieStalePrzychodowPoEdycji.Nazwa;
                            history.NazwaKategorii = zlecenieStalePrzychodowPoEdycji.NazwaKategorii;
                            history.KategoriaPrzychodowNazwaGrupy = zlecenieStalePrzychodowPoEdycji.KategoriaPrzychodowNazwaGrupy;
                            history.KategoriaPrzychodowIkonaGrupyBinarnie = zlecenieStalePrzychodowPoEdycji.KategoriaPrzychodowIkonaGrupyBinarnie;
                            history.KategoriaPrzychodowKolorGrupy = zlecenieStalePrzychodowPoEdycji.KategoriaPrzychodowKolorGrupy;
                            history.WagaKategorii = zlecenieStalePrzychodowPoEdycji.WagaKategorii;
                            history.NazwaMiejscaPrzychodu = zlecenieStalePrzychodowPoEdycji.NazwaMiejscaPrzychodow;

                            // An entry that was BezZmian before the update has BezZmian written
                            // back as the last step before EndUpdate, whatever the assignments
                            // above set. Other entries keep the state those assignments leave.
                            if (zrodlowyRodzajModyfikacji == RodzajModyfikacji.BezZmian)
                            {
                                history.RodzajModyfikacji = zrodlowyRodzajModyfikacji;
                            }
                        }
                        finally
                        {
                            history.EndUpdate(false);
                        }
                    }

                    // A single reset after the loop refreshes the bound history list once for all
                    // rewritten entries.
                    Widok.HistoriaZlecenStalych.ResetBindings();
                }
            }
        }
    }
}
