using System;
using System.Linq;
using System.Windows.Forms;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Okna oszczędności, przelewów, lokat, długów, wierzytelności i aktywów: polecenia menu i zdarzenia
    /// zakładek otwierają okno, a prezenter okna głównego bierze jego wynik.
    /// </summary>
    public partial class FormGlowny
    {
        private void utworzPoleceniaOszczednosci()
        {
            var oszczednosci = menuStrip.Items.OfType<ToolStripMenuItem>().FirstOrDefault(m => m.Text == t("Oszczędności")) ?? dodajMenu("Oszczędności");
            oszczednosci.DropDownItems.Add(new ToolStripSeparator());
            dodajPolecenie(oszczednosci, "Dodaj konto bankowe", ModulWProgramie.EwidencjaOszczednosci, (s, e) => dodajKontoBankowe());
            dodajPolecenie(oszczednosci, "Edytuj oszczędność", ModulWProgramie.EwidencjaOszczednosci, (s, e) => edytujOszczednosc(WybranaOszczednosc));
            dodajPolecenie(oszczednosci, "Usuń oszczędność", ModulWProgramie.EwidencjaOszczednosci, (s, e) => usunOszczednosc(WybranaOszczednosc));
            oszczednosci.DropDownItems.Add(new ToolStripSeparator());
            dodajPolecenie(oszczednosci, "Przelew pieniędzy", ModulWProgramie.PrzelewyMiedzyOszczednosciami, (s, e) => przelejPieniadze(OszczednosAlboDlug.Oszczednosc));
            dodajPolecenie(oszczednosci, "Edytuj przelew", ModulWProgramie.PrzelewyMiedzyOszczednosciami, (s, e) => edytujPrzelew(WybranaHistoriaPrzelewowOszczednosci));

            var lokaty = dodajMenu("Lokaty");
            dodajPolecenie(lokaty, "Dodaj lokatę", ModulWProgramie.Lokaty, (s, e) => dodajLokate(null));
            dodajPolecenie(lokaty, "Edytuj lokatę", ModulWProgramie.Lokaty, (s, e) => edytujLokate(WybranaLokata));
            dodajPolecenie(lokaty, "Zakończ lokatę", ModulWProgramie.Lokaty, (s, e) => zakonczLokate(WybranaLokata));
            dodajPolecenie(lokaty, "Usuń lokatę", ModulWProgramie.Lokaty, (s, e) => usunLokate(WybranaLokata));
            lokaty.DropDownItems.Add(new ToolStripSeparator());
            dodajPolecenie(lokaty, "Dodaj harmonogram lokaty", ModulWProgramie.Lokaty, (s, e) => dodajHarmonogramLokaty());
            dodajPolecenie(lokaty, "Edytuj harmonogram lokaty", ModulWProgramie.Lokaty, (s, e) => edytujHarmonogramLokaty(WybranyHarmonogramLokaty));
        }

        /// <summary>
        /// Zdarzenia zakładek tworzonych przy pierwszym pokazaniu strony.
        /// </summary>
        private void podlaczZakladkiOszczednosci(Control kontrolka)
        {
            if (kontrolka == zakladkaHistoriaPrzelewow)
                zakladkaHistoriaPrzelewow.EdytujHistoriePrzelewu += (s, e) => edytujPrzelew(e.Encja);
            else if (kontrolka == zakladkaLokaty)
                zakladkaLokaty.EdytujLokate += (s, e) => edytujLokate(e.Encja);
            else if (kontrolka == zakladkaHarmonogramyLokat)
                zakladkaHarmonogramyLokat.EdytujHarmonogramLokaty += (s, e) => edytujHarmonogramLokaty(e.Encja);
        }

        #region Oszczędności

        private void dodajKontoBankowe()
        {
            using (var okno = new FormDodajEdytujKontoBankowe(TrybPracyOkna.Dodawanie, _bazaDanych, _zalogowanyUzytkownik))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.DodajOszczednoscKontoBankowe(okno, _zalogowanyUzytkownik.IdGrupaOsob, _zalogowanyUzytkownik.IdOsoba);
            }
        }

        /// <summary>
        /// Okno edycji zależy od rodzaju oszczędności.
        /// </summary>
        private void edytujOszczednosc(vOszczednosc oszczednosc)
        {
            switch (oszczednosc)
            {
                case vOszczednoscGotowka gotowka:
                    edytujOszczednoscGotowka(gotowka);
                    break;
                case vOszczednoscKontoBankowe konto:
                    using (var okno = new FormDodajEdytujKontoBankowe(TrybPracyOkna.Edycja, _bazaDanych, _zalogowanyUzytkownik, konto))
                    {
                        if (okno.ShowDialog(this) == DialogResult.OK)
                            prezenter.EdytujOszczednoscKontoBankowe(konto, okno, _zalogowanyUzytkownik.IdGrupaOsob, _zalogowanyUzytkownik.IdOsoba);
                    }
                    break;
            }
        }

        private void usunOszczednosc(vOszczednosc oszczednosc)
        {
            if (oszczednosc == null)
                return;
            using (var okno = new FormUsunOszczednosc(prezenter.ZwrocDanePowiazaneZOszczednoscia(oszczednosc), oszczednosc))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.UsunOszczednosc(okno);
            }
        }

        #endregion

        #region Przelewy

        private void przelejPieniadze(OszczednosAlboDlug zCzego)
        {
            using (var okno = new FormPrzelewPieniedzy(_bazaDanych, Oszczednosci, _zalogowanyUzytkownik, zCzego, WybranaOszczednosc, HistoriaPrzelewowOszczednosci))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.PrzelejPieniadzeMiedzyOszczednosciami(okno);
            }
        }

        private void edytujPrzelew(vHistoriaPrzelewowOszczednosci przelew)
        {
            if (przelew == null)
                return;
            using (var okno = new FormPrzelewPieniedzy(_bazaDanych, Oszczednosci, _zalogowanyUzytkownik, OszczednosAlboDlug.Oszczednosc, null, HistoriaPrzelewowOszczednosci, przelew))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.EdytujPrzelewPieniadzyMiedzyOszczednosciami(przelew, okno);
            }
        }

        #endregion

        #region Lokaty

        /// <summary>
        /// Nowa lokata; podana lokata (zakończona) daje wartości początkowe, a kwota może urosnąć o jej zysk.
        /// </summary>
        private void dodajLokate(vLokata jakTa, decimal doliczonyZysk = 0m)
        {
            using (var okno = new FormDodajEdytujLokate(TrybPracyOkna.Dodawanie, _bazaDanych, Oszczednosci, _zalogowanyUzytkownik, jakTa))
            {
                if (doliczonyZysk > 0)
                    okno.Kwota += doliczonyZysk;
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.DodajLokate(okno);
            }
        }

        private void edytujLokate(vLokata lokata)
        {
            if (lokata == null)
                return;
            using (var okno = new FormDodajEdytujLokate(TrybPracyOkna.Edycja, _bazaDanych, Oszczednosci, _zalogowanyUzytkownik, lokata))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.EdytujLokate(lokata, okno);
            }
        }

        private void zakonczLokate(vLokata lokata)
        {
            if (lokata == null || !lokata.Aktywna)
                return;
            bool nowaJakTa = false;
            decimal zysk = 0m;
            using (var okno = new FormZakonczLokate(_bazaDanych, Oszczednosci, _zalogowanyUzytkownik, lokata))
            {
                if (okno.ShowDialog(this) != DialogResult.OK)
                    return;
                prezenter.ZakonczLokate(okno);
                nowaJakTa = okno.RozpocznijNowaJakTa;
                zysk = okno.DodajZyskZLokatyNaRozpoczynanaLokate ? okno.Kwota : 0m;
            }
            if (nowaJakTa)
                dodajLokate(lokata, zysk);
        }

        private void usunLokate(vLokata lokata)
        {
            if (lokata == null)
                return;
            using (var okno = new FormUsunLokate(prezenter.ZwrocDanePowiazaneZLokata(lokata), lokata))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.UsunLokate(okno);
            }
        }

        private void dodajHarmonogramLokaty()
        {
            using (var okno = new FormDodajEdytujHarmonogramLokaty(TrybPracyOkna.Dodawanie, _bazaDanych, _zalogowanyUzytkownik))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.DodajHarmonogramLokaty(okno);
            }
        }

        private void edytujHarmonogramLokaty(HarmonogramLokaty harmonogram)
        {
            if (harmonogram == null)
                return;
            using (var okno = new FormDodajEdytujHarmonogramLokaty(TrybPracyOkna.Edycja, _bazaDanych, _zalogowanyUzytkownik, harmonogram))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.EdytujHarmonogramLokaty(harmonogram, okno);
            }
        }

        #endregion
    }
}
