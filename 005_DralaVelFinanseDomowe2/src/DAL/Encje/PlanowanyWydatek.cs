/*
 * Represents a planned expense, a scheduled payment whose kind is fixed to Wydatek by the
 * constructor. It keeps no fields of its own: its key and category properties read and write the
 * _IdPlanowanaPlatnosc and _IdKategorii fields inherited from BazowaPlanowanaPlatnosc, under
 * expense-specific names. Two factories create unsaved instances, one from the entry view and one
 * by copying an existing vPlanowanyWydatek row, optionally moved to another date. Neither factory
 * assigns the key, so it stays 0, and both mark the result as newly added with a fresh GUID.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Modeluje planowany wydatek
    /// </summary>
    public class PlanowanyWydatek : BazowaPlanowanaPlatnosc
    {
        //--------------------------------------------------------------------------------
        // statyczne metody
        //--------------------------------------------------------------------------------
        public static PlanowanyWydatek UtworzInstancje(IOknoDodajPlanowanyWydatekView widok)
        {
            // When built from the entry view, a new plan always starts as not done (Wykonany
            // false) with reminders switched on, whatever the view holds. The debt link is taken
            // from IdDlugSplacany and the place from IdMiejsceWydatku.
            return new PlanowanyWydatek
            {
                IdKategoriaWydatkow = widok.IdKategoriaWydatkow,
                IdOszczednosc = widok.IdOszczednosc,
                IdWaluta = widok.IdWaluta,
                IdOsoba = widok.IdOsoba,
                Nazwa = widok.Nazwa,
                Kwota = widok.Kwota,
                DataDodania = widok.DataDodania,
                PlanowanaDataWykonania = widok.PlanowanaDataWykonania,
                Wykonany = false,
                PrzypominajOPlatnosci = true,
                Komentarz = widok.Komentarz,
                KolumnaFloat1 = widok.KolumnaFloat1,
                KolumnaFloat2 = widok.KolumnaFloat2,
                KolumnaFloat3 = widok.KolumnaFloat3,
                KolumnaFloat4 = widok.KolumnaFloat4,
                KolumnaFloat5 = widok.KolumnaFloat5,
                KolumnaFloat6 = widok.KolumnaFloat6,
                KolumnaFloat7 = widok.KolumnaFloat7,
                KolumnaFloat8 = widok.KolumnaFloat8,
                KolumnaString1 = widok.KolumnaString1,
                KolumnaString2 = widok.KolumnaString2,
                KolumnaString3 = widok.KolumnaString3,
                KolumnaString4 = widok.KolumnaString4,
                KolumnaString5 = widok.KolumnaString5,
                KolumnaString6 = widok.KolumnaString6,
                KolumnaString7 = widok.KolumnaString7,
                KolumnaString8 = widok.KolumnaString8,
                Tagi = widok.Tagi,
                RodzajPlatnosci = RodzajPlatnosci.Wydatek,
                IdDlug = widok.IdDlugSplacany,
                IdMiejsce = widok.IdMiejsceWydatku,

                DataModyfikacji = DateTime.UtcNow,
                GUID = Encja.GetNewGuid(),
                RodzajModyfikacji = RodzajModyfikacji.Dodano,
            };
        }

        //na podstawie przykladowego on widoku
        public static PlanowanyWydatek UtworzInstancje(vPlanowanyWydatek planowanyWydatek, DateTime? data = null)
        {
            // In the copy factory, values are assigned one by one through the setters. Members not
            // listed here, such as the key, keep their constructor defaults.
            PlanowanyWydatek instancja = new PlanowanyWydatek();

            instancja.AktualizujAutomatycznieOszczednosc = planowanyWydatek.AktualizujAutomatycznieOszczednosc;
            // When data is given, it replaces both DataDodania here and PlanowanaDataWykonania
            // below, so a copy made for day D is both added and due on D. When data is null, both
            // dates come from the source row unchanged.
            instancja.DataDodania = data ?? planowanyWydatek.DataDodania;
            // IdKategorii and IdKategoriaWydatkow share the inherited _IdKategorii field, so this
            // line also sets the expense category.
            instancja.IdKategorii = planowanyWydatek.IdKategorii;
            instancja.IdOsoba = planowanyWydatek.IdOsoba;
            instancja.IdOszczednosc = planowanyWydatek.IdOszczednosc;
            instancja.IdWaluta = planowanyWydatek.IdWaluta;
            instancja.ImportKlucz = planowanyWydatek.ImportKlucz;
            instancja.KolumnaFloat1 = planowanyWydatek.KolumnaFloat1;
            instancja.KolumnaFloat2 = planowanyWydatek.KolumnaFloat2;
            instancja.KolumnaFloat3 = planowanyWydatek.KolumnaFloat3;
            instancja.KolumnaFloat4 = planowanyWydatek.KolumnaFloat4;
            instancja.KolumnaFloat5 = planowanyWydatek.KolumnaFloat5;
            instancja.KolumnaFloat6 = planowanyWydatek.KolumnaFloat6;
            instancja.KolumnaFloat7 = planowanyWydatek.KolumnaFloat7;
            instancja.KolumnaFloat8 = planowanyWydatek.KolumnaFloat8;
            instancja.KolumnaString1 = planowanyWydatek.KolumnaString1;
            instancja.KolumnaString2 = planowanyWydatek.KolumnaString2;
            instancja.KolumnaString3 = planowanyWydatek.KolumnaString3;
            instancja.KolumnaString4 = planowanyWydatek.KolumnaString4;
            instancja.KolumnaString5 = planowanyWydatek.KolumnaString5;
            instancja.KolumnaString6 = planowanyWydatek.KolumnaString6;
            instancja.KolumnaString7 = planowanyWydatek.KolumnaString7;
            instancja.KolumnaString8 = planowanyWydatek.KolumnaString8;
            instancja.Komentarz = planowanyWydatek.Komentarz;
            instancja.Kwota = planowanyWydatek.Kwota;
            instancja.Nazwa = planowanyWydatek.Nazwa;
            instancja.NazwaKultury = planowanyWydatek.NazwaKultury;
            instancja.NumerTransakcji = planowanyWydatek.NumerTransakcji;
            instancja.OsobaNazwaWyswietlana = planowanyWydatek.OsobaNazwaWyswietlana;
            instancja.PlanowanaDataWykonania = data ?? planowanyWydatek.PlanowanaDataWykonania;
            instancja.PrzypominajOPlatnosci = planowanyWydatek.PrzypominajOPlatnosci;
            // This overwrites the Wydatek kind set by the constructor with whatever kind the
            // source row carries.
            instancja.RodzajPlatnosci = planowanyWydatek.RodzajPlatnosci;
            instancja.Tagi = planowanyWydatek.Tagi;
            instancja.WalutaSkrot = planowanyWydatek.WalutaSkrot;
            instancja.WykluczZAnaliz = planowanyWydatek.WykluczZAnaliz;
            // Wykonany is copied as it is, unlike in the view factory, which always starts a plan
            // as not done; a copy of an executed row is therefore also executed.
            instancja.Wykonany = planowanyWydatek.Wykonany;
            instancja.Zalacznik = planowanyWydatek.Zalacznik;
            instancja.ZrodloImportowanychDanych = planowanyWydatek.ZrodloImportowanychDanych;
            instancja.IdDlug = planowanyWydatek.IdDlug;
            instancja.IdMiejsce = planowanyWydatek.IdMiejsce;

            // The audit values are set after the copied data, so the copy is a new record with its
            // own GUID rather than an update of the source row.
            instancja.DataModyfikacji = DateTime.UtcNow;
            instancja.GUID = Encja.GetNewGuid();
            instancja.RodzajModyfikacji = RodzajModyfikacji.Dodano;

            return instancja;
        }
        // koniec statyczne metody
        //--------------------------------------------------------------------------------


        //--------------------------------------------------------------------------------
        // podstawowe wlasciwosci
        //--------------------------------------------------------------------------------
        public int IdPlanowanyWydatek
        {
            // Exposes the inherited _IdPlanowanaPlatnosc key under the expense-specific name.
            get { return _IdPlanowanaPlatnosc; }
            set
            {
                if (_IdPlanowanaPlatnosc != value)
                {
                    _IdPlanowanaPlatnosc = value;
                    // The notification uses the name IdPlanowanyWydatek, not the name of the
                    // underlying base field.
                    onPropertyChangedPlusModyfikacja("IdPlanowanyWydatek");
                }
            }
        }

        //Id na kategorie wydatkow
        public int IdKategoriaWydatkow
        {
            get { return _IdKategorii; }
            set
            {
                // The guard compares against the shared field, so setting IdKategoriaWydatkow to
                // the value already stored through IdKategorii triggers no notification.
                if (_IdKategorii != value)
                {
                    _IdKategorii = value;
                    onPropertyChangedPlusModyfikacja("IdKategoriaWydatkow");
                }
            }
        }
        // koniec podstawowe wlasciwosci
        //--------------------------------------------------------------------------------

        #region konstruktory
        public PlanowanyWydatek()
        {
            // Sets the payment kind for every instance, including ones created outside the
            // factories, so a bare new PlanowanyWydatek is already an expense.
            this.RodzajPlatnosci = DralaVel.FinanseDomowe2.RodzajPlatnosci.Wydatek;
        }
        #endregion
    }
}
