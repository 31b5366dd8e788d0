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
        }

        /// <summary>
        /// Zdarzenia zakładek tworzonych przy pierwszym pokazaniu strony.
        /// </summary>
        private void podlaczZakladkiOszczednosci(Control kontrolka)
        {
            if (kontrolka == zakladkaHistoriaPrzelewow)
                zakladkaHistoriaPrzelewow.EdytujHistoriePrzelewu += (s, e) => edytujPrzelew(e.Encja);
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
    }
}
