/*
 * Defines the contract a money-transfer window's view must meet for its presenter. The consumer
 * fills the choice lists: source and target vOszczednosc, currencies, people, comment and tag
 * suggestions. It then reads or writes the current selections and entered values, and turns
 * individual controls on or off. The source, target and person selections each have a read-only
 * integer identifier beside them.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoPrzelewPieniedzyView : IView
    {
        List<vOszczednosc> DostepneOszczednosciZ { get; set; }
        List<vOszczednosc> DostepneOszczednosciNa { get; set; }
        List<Waluta> DostepneWaluty { get; set; }
        /// <summary>
        /// Write-only, so comment suggestions can be pushed in but not read back, unlike
        /// DostepneTagi, which has a getter.
        /// </summary>
        List<string> DostepneKomentarze { set; }
        List<vOsobaUstawienia> DostepneOsobyWGrupie { get; set; }
        vOszczednosc OszczednoscZ { get; set; }
        /// <summary>
        /// Get-only: an implementation supplies it, and callers cannot assign it through this
        /// contract.
        /// </summary>
        int IdOszczednoscZ { get; }

        vOszczednosc OszczednoscNa { get; set; }
        int IdOszczednoscNa { get; }

        vOsobaUstawienia Osoba { get; set; }
        int IdOsoba { get; }

        DateTime Data { get; set; }
        decimal Kwota { get; set; }
        decimal Mnoznik { get; set; }
        bool AktualizujAutomatycznieOszczednosci { get; set; }
        string Komentarz { get; set; }
        string Zalacznik { get; set; }
        string Tagi { get; set; }
        List<string> DostepneTagi { get; set; }
        string NumerTransakcji { get; set; }

        /// <summary>
        /// These flags only control the OK button and the visibility or enabled state of particular
        /// controls; the contract holds no rules about when each should be on.
        /// </summary>
        bool PrzyciskOKAktywny { get; set; }
        bool KontrolkaZOsobamiWidoczna { get; set; }
        bool KontrolkaZPrzelicznikiemWalutWidoczna { get; set; }

        bool KontrolkaZPrzelicznikiemWalutAktywna { get; set; }
        bool KontrolkaKwotaPrzelewuAktywna { get; set; }

    }

}
