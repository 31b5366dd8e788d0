using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using BeltaNix.FinanseDomowe2.Kontrolki.Wydatki;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Okna wydatków, przychodów (saldo, miejsca, kategorie), zleceń stałych, planowanych płatności, paragonów,
    /// ograniczeń, szacowanych przychodów i okresów: polecenia menu i zdarzenia zakładek, które je otwierają,
    /// a prezenter okna głównego bierze ich wynik.
    /// </summary>
    public partial class FormGlowny
    {
        private ToolStripMenuItem polecenieEdytujWydatek;
        private ToolStripMenuItem polecenieUsunWydatki;

        private void utworzPoleceniaWydatki()
        {
            var wydatki = new ToolStripMenuItem(t("Wydatki"));
            menuStrip.Items.Insert(Math.Min(1, menuStrip.Items.Count), wydatki);
            dodajPolecenie(wydatki, "Dodaj wydatek", ModulWProgramie.EwidencjaWydatkow, (s, e) => dodajWydatek());
            polecenieEdytujWydatek = dodajPolecenie(wydatki, "Edytuj wydatek", ModulWProgramie.EwidencjaWydatkow, (s, e) => edytujWydatek(WybranyWydatek));
            polecenieUsunWydatki = dodajPolecenie(wydatki, "Usuń wydatki", ModulWProgramie.EwidencjaWydatkow, (s, e) => usunWydatki());
            dodajPolecenie(wydatki, "Dodaj wydatek z wieloma kategoriami", ModulWProgramie.EwidencjaWydatkow, (s, e) => dodajWydatekZWielomaKategoriami());
            dodajPolecenie(wydatki, "Podziel wydatek", ModulWProgramie.EwidencjaWydatkow, (s, e) => podzielWydatek(WybranyWydatek));
            dodajPolecenie(wydatki, "Ustaw saldo wydatku", ModulWProgramie.EwidencjaWydatkow, (s, e) => ustawSaldoWydatku(WybranyWydatek));

            var przychody = menu("Przychody");
            dodajPolecenie(przychody, "Ustaw saldo przychodu", ModulWProgramie.EwidencjaPrzychodow, (s, e) => ustawSaldoPrzychodu(WybranyPrzychod));
        }

        /// <summary>
        /// Menu okna głównego o danym tytule; nowe, gdy go nie ma.
        /// </summary>
        private ToolStripMenuItem menu(string tytul)
        {
            return menuStrip.Items.OfType<ToolStripMenuItem>().FirstOrDefault(m => m.Text == t(tytul)) ?? dodajMenu(tytul);
        }

        /// <summary>
        /// Zdarzenia kontrolek zakładek otwierające okna: podpinane, gdy kontrolka strony powstaje.
        /// </summary>
        private void podlaczZakladkiWydatki()
        {
            foreach (var strona in stronyZakladek)
            {
                var utworz = strona.Utworz;
                strona.Utworz = () =>
                {
                    var kontrolka = utworz();
                    podlaczKontrolkeWydatki(kontrolka);
                    return kontrolka;
                };
            }
        }

        private void podlaczKontrolkeWydatki(Control kontrolka)
        {
            if (kontrolka is ZakladkaWydatki zw)
            {
                zw.EdytujWydatek += (s, e) =>
                {
                    if (e.Encja?.IdGrupaWydatkow != null && !e.WymusEdycjePojedyncza)
                        edytujWydatkiGrupy(e.Encja);
                    else
                        edytujWydatek(e.Encja);
                };
            }
        }

        #region Wydatki

        private void dodajWydatek()
        {
            using (var okno = new FormDodajEdytujWydatek(TrybPracyOkna.Dodawanie, _bazaDanych, this))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.DodajWydatek(okno, TypWydatku.Normalny);
            }
        }

        private void edytujWydatek(vWydatek wydatek)
        {
            if (wydatek == null)
                return;

            using (var okno = new FormDodajEdytujWydatek(TrybPracyOkna.Edycja, _bazaDanych, this, wydatek))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.EdytujWydatek(wydatek, okno);
            }
        }

        private void dodajWydatekZWielomaKategoriami()
        {
            using (var okno = new FormDodajWydatekZWielomaKategoriami(TrybPracyOkna.Dodawanie, _bazaDanych, this))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.DodajWydatekZWielomaKategoriami(okno);
            }
        }

        private void podzielWydatek(vWydatek wydatek)
        {
            if (wydatek == null)
                return;

            using (var okno = new FormDodajWydatekZWielomaKategoriami(TrybPracyOkna.DzielenieWydatku, _bazaDanych, this, wydatek))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.PodzielWydatek(okno, wydatek.IdWydatek);
            }
        }

        /// <summary>
        /// Wydatek jednej płatności rozdzielonej na kategorie: edytowane są razem wszystkie wydatki jego grupy.
        /// </summary>
        private void edytujWydatkiGrupy(vWydatek wydatek)
        {
            var wydatkiGrupy = vWydatki.Where(w => w.IdGrupaWydatkow == wydatek.IdGrupaWydatkow).ToList();
            using (var okno = new FormDodajWydatekZWielomaKategoriami(TrybPracyOkna.EdycjaGrupy, _bazaDanych, this, wydatkiGrupy))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.EdytujWydatki(okno);
            }
        }

        private void ustawSaldoWydatku(vWydatek wydatek)
        {
            if (wydatek == null)
                return;

            using (var okno = new FormUstawSaldoWydatku(wydatek, this))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.UstawSaldoWydatkom(okno);
            }
        }

        private void ustawSaldoPrzychodu(vPrzychod przychod)
        {
            if (przychod == null)
                return;

            using (var okno = new FormUstawSaldoPrzychodu(przychod, this))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.UstawSaldoPrzychodom(okno);
            }
        }

        private void usunWydatki()
        {
            var wybrane = ZwrocWydatkiWybrane();
            if (wybrane.Count == 0 && WybranyWydatek != null)
                wybrane.Add(WybranyWydatek);
            if (wybrane.Count == 0)
                return;

            if (wybrane.Count == 1)
            {
                using (var okno = new FormUsunWydatek(prezenter.ZwrocDanePowiazaneZWydatkiem(wybrane[0]), wybrane[0]))
                {
                    if (okno.ShowDialog(this) == DialogResult.OK)
                        prezenter.UsunWydatek(okno);
                }
            }
            else
            {
                using (var okno = new FormUsunWieleWydatkow(_bazaDanych, prezenter.ZwrocDanePowiazaneZWydatkami(wybrane), wybrane))
                {
                    if (okno.ShowDialog(this) == DialogResult.OK)
                        prezenter.UsunWieleWydatkow(okno);
                }
            }
        }

        #endregion
    }
}
