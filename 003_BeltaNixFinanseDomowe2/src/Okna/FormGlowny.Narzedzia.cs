using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Zbiorcza edycja wydatków i przychodów w arkuszu (FormEdycjaWydatkowSpreadSheet, FormEdycjaPrzychodowSpreadSheet):
    /// arkusz dostaje wiersze wybrane na zakładce (gdy żaden nie jest wybrany, wyświetlane) i jej kolumny, a po zapisie
    /// sam zapisuje dane i podmienia wiersze w vWydatki / vPrzychody. Zakładka jeszcze niepokazana jest najpierw pokazywana
    /// (jej tabela ma wiersze dopiero wtedy).
    /// </summary>
    public partial class FormGlowny
    {
        private void utworzPoleceniaNarzedzia()
        {
            dodajPolecenie(menuGlowne("Wydatki"), "Edytuj wydatki w arkuszu", ModulWProgramie.ZbiorczaEdycjaWydatkow, (s, e) => edytujWydatkiWArkuszu());
            dodajPolecenie(menuGlowne("Przychody"), "Edytuj przychody w arkuszu", ModulWProgramie.ZbiorczaEdycjaPrzychodow, (s, e) => edytujPrzychodyWArkuszu());
        }

        private void edytujWydatkiWArkuszu()
        {
            if (zakladkaWydatki == null)
                pokazStrone(ModulWProgramie.EwidencjaWydatkow);
            var wydatki = ZwrocWydatkiWybrane().FindAll(vWydatek.JestWydatkiem);
            if (wydatki.Count == 0)
                wydatki = zakladkaWydatki?.ZwrocTylkoWydatkiWyswietlane() ?? new List<vWydatek>();
            if (zakladkaWydatki == null || wydatki.Count == 0)
                return;
            pokazArkusz(new FormEdycjaWydatkowSpreadSheet(wydatki, zakladkaWydatki.KontrolkaZGridem.WlasciwoscKolumnaGrida, this, _bazaDanych));
        }

        private void edytujPrzychodyWArkuszu()
        {
            if (zakladkaPrzychody == null)
                pokazStrone(ModulWProgramie.EwidencjaPrzychodow);
            var przychody = ZwrocPrzychodyWybrane().FindAll(vPrzychod.JestPrzychodem);
            if (przychody.Count == 0)
                przychody = zakladkaPrzychody?.ZwrocTylkoPrzychodyWyswietlane() ?? new List<vPrzychod>();
            if (zakladkaPrzychody == null || przychody.Count == 0)
                return;
            pokazArkusz(new FormEdycjaPrzychodowSpreadSheet(przychody, zakladkaPrzychody.KontrolkaZGridem.WlasciwoscKolumnaGrida, this, _bazaDanych));
        }

        /// <summary>
        /// Po zapisie listy wyświetlane na zakładkach są budowane od nowa z vWydatki / vPrzychody, a salda oszczędności
        /// (Pulpit) przeliczane.
        /// </summary>
        private void pokazArkusz(Form okno)
        {
            pokaz(okno, o =>
            {
                ustawWyswietlanyOkres(wyswietlanyOkres);
                prezenter.PrzeliczKwotyOszczednosci();
            });
        }
    }
}
