/*
 * Copies the values of the add/edit expense-order dialog onto an existing standing expense order,
 * passes the dialog's overpayments to the order, then copies the changed names and category data
 * onto the order's history entries. Fields are set inside a BeginUpdate/EndUpdate block, with the
 * category group's name, icon and colour looked up in the main view's group list. Overpayments are
 * added after that block closes. The history refresh runs last; it keeps comments the user changed
 * and resets the bound history list once.
 */
using System;
using System.Linq;

using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.BLL;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter
    {
        /// <summary>
        /// The order, and the dialog's Waluta, KategoriaWydatkow, Oszczednosc and Osoba, are
        /// dereferenced with no checks and must be non-null. MiejsceWydatku and DlugSplacany may be
        /// null.
        /// </summary>
        public void EdytujZlecenieStaleWydatkow(vZlecenieStaleWydatek zlecenieStaleWydatkowDoEdycji, IOknoDodajZlecenieStaleWydatkowView widok)
        {
            zlecenieStaleWydatkowDoEdycji.BeginUpdate();

            // Because EndUpdate sits in finally, a lookup below that throws still closes the
            // order's update block.
            try
            {
                zlecenieStaleWydatkowDoEdycji.Kwota = widok.Kwota;
                zlecenieStaleWydatkowDoEdycji.IdWaluta = widok.IdWaluta;
                zlecenieStaleWydatkowDoEdycji.NazwaKultury = widok.Waluta.NazwaKultury;
                zlecenieStaleWydatkowDoEdycji.WalutaSkrot = widok.Waluta.Skrot;
                zlecenieStaleWydatkowDoEdycji.IdKategoriaWydatkow = widok.IdKategoriaWydatkow;
                zlecenieStaleWydatkowDoEdycji.NazwaKategorii = widok.KategoriaWydatkow.NazwaKategorii;
                zlecenieStaleWydatkowDoEdycji.WagaKategorii = widok.KategoriaWydatkow.Waga;

                zlecenieStaleWydatkowDoEdycji.IdGrupaKategoriaWydatkow = widok.KategoriaWydatkow.IdGrupaKategoriaWydatkow;

                // The three group fields repeat one lookup. With a group id, Single must find
                // exactly one matching group in Widok.GrupyKategoriiWydatkow, or it throws.
                // Without an id, the name and icon become null and the colour becomes Transparent.
                // For example, a category with no group gives null, null and Transparent.
                zlecenieStaleWydatkowDoEdycji.KategoriaWydatkowNazwaGrupy = widok.KategoriaWydatkow.IdGrupaKategoriaWydatkow.HasValue ?
                    Widok.GrupyKategoriiWydatkow.Single(w => w.IdGrupaKategoriaWydatkow == widok.KategoriaWydatkow.IdGrupaKategoriaWydatkow.Value).NazwaGrupy :
                    null;
                zlecenieStaleWydatkowDoEdycji.KategoriaWydatkowIkonaGrupyBinarnie = widok.KategoriaWydatkow.IdGrupaKategoriaWydatkow.HasValue ?
                    Widok.GrupyKategoriiWydatkow.Single(w => w.IdGrupaKategoriaWydatkow == widok.KategoriaWydatkow.IdGrupaKategoriaWydatkow.Value).IkonaBinarnie :
                    null;
                zlecenieStaleWydatkowDoEdycji.KategoriaWydatkowKolorGrupy = widok.KategoriaWydatkow.IdGrupaKategoriaWydatkow.HasValue ?
                    Widok.GrupyKategoriiWydatkow.Single(w => w.IdGrupaKategoriaWydatkow == widok.KategoriaWydatkow.IdGrupaKategoriaWydatkow.Value).Kolor :
                    System.Drawing.Color.Transparent;

                zlecenieStaleWydatkowDoEdycji.IdOszczednosc = widok.IdOszczednosc;
                zlecenieStaleWydatkowDoEdycji.NazwaOszczednosci = widok.Oszczednosc.Nazwa;
                zlecenieStaleWydatkowDoEdycji.DataRozpoczecia = widok.DataDodania;
                zlecenieStaleWydatkowDoEdycji.Komentarz = widok.Komentarz;
                zlecenieStaleWydatkowDoEdycji.Tagi = widok.Tagi;
                zlecenieStaleWydatkowDoEdycji.IdOsoba = widok.IdOsoba;
                zlecenieStaleWydatkowDoEdycji.OsobaNazwaWyswietlana = widok.Osoba.NazwaWyswietlana;
                zlecenieStaleWydatkowDoEdycji.IdMiejsceWydatkow = widok.IdMiejsceWydatku;
                // With no place selected the display name is null, while IdMiejsceWydatkow is
                // still copied from the dialog as given.
                zlecenieStaleWydatkowDoEdycji.NazwaMiejscaWydatkow = widok.MiejsceWydatku != null ? widok.MiejsceWydatku.Nazwa : null;
                zlecenieStaleWydatkowDoEdycji.NumerTransakcji = widok.NumerTransakcji;
                zlecenieStaleWydatkowDoEdycji.WykluczZAnaliz = widok.WykluczZAnaliz;
                zlecenieStaleWydatkowDoEdycji.AktualizujAutomatycznieOszczednosc = widok.AktualizujAutomatycznieOszczednosc;
                zlecenieStaleWydatkowDoEdycji.Aktywne = widok.Aktywne;
                zlecenieStaleWydatkowDoEdycji.Czestotliwosc = widok.Czestotliwosc;
                zlecenieStaleWydatkowDoEdycji.DataZakonczenia = widok.DataZakonczenia;
                zlecenieStaleWydatkowDoEdycji.DzienOkresuRozliczeniowego = widok.DzienOkresuRozliczeniowego;
                zlecenieStaleWydatkowDoEdycji.IdGrupaOsob = widok.Osoba.IdGrupaOsob;
                zlecenieStaleWydatkowDoEdycji.LiczbaPowtorzenZleceniaStalego = widok.LiczbaPowtorzenZleceniaStalego;
                zlecenieStaleWydatkowDoEdycji.Nazwa = widok.Nazwa;
                zlecenieStaleWydatkowDoEdycji.IdDlugSplacany = widok.IdDlugSplacany;
                // With no debt selected the debt name is null, while IdDlugSplacany is still
                // copied from the dialog as given.
                zlecenieStaleWydatkowDoEdycji.NazwaDlugu = widok.DlugSplacany != null ? widok.DlugSplacany.Nazwa : null;
                zlecenieStaleWydatkowDoEdycji.KolumnaFloat1 = widok.KolumnaFloat1;
                zlecenieStaleWydatkowDoEdycji.KolumnaFloat2 = widok.KolumnaFloat2;
                zlecenieStaleWydatkowDoEdycji.KolumnaFloat3 = widok.KolumnaFloat3;
                zlecenieStaleWydatkowDoEdycji.KolumnaFloat4 = widok.KolumnaFloat4;
                zlecenieStaleWydatkowDoEdycji.KolumnaFloat5 = widok.KolumnaFloat5;
                zlecenieStaleWydatkowDoEdycji.KolumnaFloat6 = widok.KolumnaFloat6;
                zlecenieStaleWydatkowDoEdycji.KolumnaFloat7 = widok.KolumnaFloat7;
                zlecenieStaleWydatkowDoEdycji.KolumnaFloat8 = widok.KolumnaFloat8;
                zlecenieStaleWydatkowDoEdycji.KolumnaString1 = widok.KolumnaString1;
                zlecenieStaleWydatkowDoEdycji.KolumnaString2 = widok.KolumnaString2;
                zlecenieStaleWydatkowDoEdycji.KolumnaString3 = widok.KolumnaString3;
                zlecenieStaleWydatkowDoEdycji.KolumnaString4 = widok.KolumnaString4;
                zlecenieStaleWydatkowDoEdycji.KolumnaString5 = widok.KolumnaString5;
                zlecenieStaleWydatkowDoEdycji.KolumnaString6 = widok.KolumnaString6;
                zlecenieStaleWydatkowDoEdycji.KolumnaString7 = widok.KolumnaString7;
                zlecenieStaleWydatkowDoEdycji.KolumnaString8 = widok.KolumnaString8;
                zlecenieStaleWydatkowDoEdycji.DataModyfikacji = DateTime.UtcNow;
            }
            finally
            {
                zlecenieStaleWydatkowDoEdycji.EndUpdate(true);
            }

            // Runs after EndUpdate and before the history refresh. The overpayments are passed as
            // a list built from the dialog's sequence at this moment.
            dodajNadplatyDoZlecenia(zlecenieStaleWydatkowDoEdycji, widok.Nadplaty.ToList());

            // Runs last, so the history entries get the order's final name and category values.
            odswiezDanePowiazaneZeZleceniemStalymWydatkow(zlecenieStaleWydatkowDoEdycji);
        }

        private void odswiezDanePowiazaneZeZleceniemStalymWydatkow(vZlecenieStaleWydatek zlecenieStaleWydatkowPoEdycji)
        {
            if (zlecenieStaleWydatkowPoEdycji != null)
            {
                // Only the history collection is used. When it is null or empty, the loop and the
                // binding reset are skipped.
                DanePowiazaneZeZleceniemStalymWydatkow danePowiazaneZWydatkami = ZwrocDanePowiazaneZeZleceniemStalymWydatkow(zlecenieStaleWydatkowPoEdycji);

                if (danePowiazaneZWydatkami.HistoriaZlecenStalychWydatkow != null &&
                    danePowiazaneZWydatkami.HistoriaZlecenStalychWydatkow.Any())
                {
                    foreach (vHistoriaZlecenStalychWydatkow history in danePowiazaneZWydatkami.HistoriaZlecenStalychWydatkow)
                    {
                        // Captured before the update block, so the entry's starting mark can be
                        // restored below.
                        RodzajModyfikacji zrodlowyRodzajModyfikacji = history.RodzajModyfikacji;

                        history.BeginUpdate();

                        try
                        {
                            // This comparison must run before NazwaZleceniaStalego is overwritten.
                            // A comment equal to the old order name follows the rename, and any
                            // other comment stays. For example, with name and comment both 'Rent',
                            // renaming to 'Flat rent' changes the comment too, while a comment
                            // 'paid late' is kept.
                            if (history.Komentarz == history.NazwaZleceniaStalego)
                            {
                                history.Komentarz = zlecenieStaleWydatkowPoEdycji.Nazwa;
                            }

                            // The entry's copies of the order's display data are replaced with the
                            // edited order's values: name, category, group name, icon, colour,
                            // weight and place.
                            history.NazwaZleceniaStalego = zlecenieStaleWydatkowPoEdycji.Nazwa;
                            history.NazwaKategorii = zlecenieStaleWydatkowPoEdycji.NazwaKategorii;
                            history.KategoriaWydatkowNazwaGrupy = zlecenieStaleWydatkowPoEdycji.KategoriaWydatkowNazwaGrupy;
                            history.KategoriaWydatkowIkonaGrupyBinarnie = zlecenieStaleWydatkowPoEdycji.KategoriaWydatkowIkonaGrupyBinarnie;
                            history.KategoriaWydatkowKolorGrupy = zlecenieStaleWydatkowPoEdycji.KategoriaWydatkowKolorGrupy;
                            history.WagaKategorii = zlecenieStaleWydatkowPoEdycji.WagaKategorii;
                            history.NazwaMiejscaWydatku = zlecenieStaleWydatkowPoEdycji.NazwaMiejscaWydatkow;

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
