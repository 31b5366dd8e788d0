/*
 * Extends IOknoDodajOsobeView with editable Osoba fields. These cover display-name controls, a
 * group choice and a password change. They also include PrzypominajOUrodzinach,
 * PrzypominajOImieninach, four extra reminder slots and two parallel contact blocks. The presenter
 * pushes DostepneGrupyOsob and DostepnePodgrupy and controls the permission flag through a
 * set-only switch.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;

using System;
using System.Collections.Generic;
using System.ComponentModel;



namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajEdytujOsobe : IOknoDodajOsobeView, INotifyPropertyChanged
    {
        string NazwaWyswietlana { get; set; }
        /// <summary>
        /// These are three separate members with nothing linking them. A presenter must keep
        /// NazwaWyswietlana, this flag and KontrolkaNazwaWyswietlanaAktywna in step itself.
        /// </summary>
        bool GenerujNazweWyswietlanaAutomatycznie { get; set; }
        bool KontrolkaNazwaWyswietlanaAktywna { get; set; }

        GrupaOsob GrupaOsob { get; set; }
        List<GrupaOsob> DostepneGrupyOsob { get; set; }

        /// <summary>
        /// StareHaslo and ZmienHaslo are independent read/write members; nothing here requires
        /// StareHaslo when ZmienHaslo is false.
        /// </summary>
        string StareHaslo { get; set; }
        bool ZmienHaslo { get; set; }

        Osoba EdytowanaOsoba { get; set; }

        /// <summary>
        /// Set-only: the presenter can allow or block this choice but cannot read the current state
        /// back through this interface.
        /// </summary>
        bool MoznaZmienicFlageMaUprawnieniaUzytkownika { set; }

        bool PrzypominajOUrodzinach { get; set; }
        DateTime? DataUrodzin { get; set; }

        bool PrzypominajOImieninach { get; set; }
        DateTime? DataImienin { get; set; }

        /// <summary>
        /// Each of the four slots is a bool, a DateTime? and a string, so a slot can be switched on
        /// while its date is null.
        /// </summary>
        bool PokazujDodatkowePrzypomnienie1 { get; set; }
        DateTime? Przypomnienie1Data { get; set; }
        string Przypomnienie1Tresc { get; set; }

        bool PokazujDodatkowePrzypomnienie2 { get; set; }
        DateTime? Przypomnienie2Data { get; set; }
        string Przypomnienie2Tresc { get; set; }

        bool PokazujDodatkowePrzypomnienie3 { get; set; }
        DateTime? Przypomnienie3Data { get; set; }
        string Przypomnienie3Tresc { get; set; }

        bool PokazujDodatkowePrzypomnienie4 { get; set; }
        DateTime? Przypomnienie4Data { get; set; }
        string Przypomnienie4Tresc { get; set; }


        bool PrzyciskOKAktywny { get; set; }

        /// <summary>
        /// The trailing 1 or 2 groups these fields into two parallel blocks, so Telefon21 belongs
        /// with Ulica1 and Telefon12 with Ulica2.
        /// </summary>
        string Zawod { get; set; }
        string NIP { get; set; }
        string REGON { get; set; }
        string Bank { get; set; }
        string NrKonta { get; set; }
        string Ulica1 { get; set; }
        string NrDomu1 { get; set; }
        string NrLokalu1 { get; set; }
        string KodPocztowy1 { get; set; }
        string Miejscowosc1 { get; set; }
        string Gmina1 { get; set; }
        string Powiat1 { get; set; }
        string Wojewodztwo1 { get; set; }
        string Kraj1 { get; set; }
        string Telefon11 { get; set; }
        string Telefon1Wewnetrzny1 { get; set; }
        string Telefon21 { get; set; }
        string Telefon2Wewnetrzny1 { get; set; }
        string FAX11 { get; set; }
        string FAX21 { get; set; }
        string Email1 { get; set; }
        string StronaWWW1 { get; set; }
        string NazwaFirmy { get; set; }
        string Stanowisko { get; set; }
        string Ulica2 { get; set; }
        string NrDomu2 { get; set; }
        string NrLokalu2 { get; set; }
        string KodPocztowy2 { get; set; }
        string Miejscowosc2 { get; set; }
        string Gmina2 { get; set; }
        string Powiat2 { get; set; }
        string Wojewodztwo2 { get; set; }
        string Kraj2 { get; set; }
        string Telefon12 { get; set; }
        string Telefon1Wewnetrzny2 { get; set; }
        string Telefon22 { get; set; }
        string Telefon2Wewnetrzny2 { get; set; }
        string FAX12 { get; set; }
        string FAX22 { get; set; }
        string Email2 { get; set; }
        string StronaWWW2 { get; set; }


        string Podgrupa { get; set; }

        /// <summary>
        /// A set-only string array, so Podgrupa options go in but cannot be read back.
        /// </summary>
        string[] DostepnePodgrupy { set; }
    }
}
