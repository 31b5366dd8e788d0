using System.Collections.Generic;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci
{
    public partial class ucZarzadzanieNieruchomosciami : BazowaKontrolkaZTlumaczem, IKolekcjeDoAnalizy
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public List<StanDlugu> ZwrocStanyDluguWyswietlane()
        {
            return null;
        }

        public List<vHistoriaOperacji> ZwrocHistorieOperacjiWyswietlane()
        {
            return null;
        }

        public List<StanOszczednosci> ZwrocStanyOszczednosciWybrane()
        {
            return null;
        }

        public List<StanDlugu> ZwrocStanyDluguWybrane()
        {
            return null;
        }

        public List<vHistoriaOperacji> ZwrocHistorieOperacjiWybrane()
        {
            return null;
        }

        public Dictionary<string, string> KolumnyGridaWydatki
        {
            get { return null; }
        }

        public Dictionary<string, string> KolumnyGridaPrzychody
        {
            get { return null; }
        }

        public Dictionary<string, string> KolumnyGridaMiejscaWydatkow
        {
            get { return null; }
        }

        public Dictionary<string, string> KolumnyGridaMiejscaPrzychodow
        {
            get { return null; }
        }

        public Dictionary<string, string> KolumnyGridaOszczednosci
        {
            get { return null; }
        }

        public Dictionary<string, string> KolumnyGridaDlugow
        {
            get { return null; }
        }

        public Dictionary<string, string> KolumnyGridaHistoriaOperacji
        {
            get { return null; }
        }

        public Dictionary<string, string> KolumnyGridaAktywa
        {
            get { return null; }
        }

        public List<vPojazdTankowanie> ZwrocTankowaniaPojazdowWszystkie()
        {
            return null;
        }

        public List<vPojazdTankowanie> ZwrocTankowaniaPojazdowWyswietlane()
        {
            return null;
        }

        public List<vPojazdTankowanie> ZwrocTankowaniaPojazdowWybrane()
        {
            return null;
        }

        public List<vPojazdUbezpieczenie> ZwrocUbezpieczeniaPojazdowWszystkie()
        {
            return null;
        }

        public List<vPojazdUbezpieczenie> ZwrocUbezpieczeniaPojazdowWyswietlane()
        {
            return null;
        }

        public List<vPojazdUbezpieczenie> ZwrocUbezpieczeniaPojazdowWybrane()
        {
            return null;
        }

        public List<vPojazdSerwis> ZwrocSerwisyPojazdowWszystkie()
        {
            return null;
        }

        public List<vPojazdSerwis> ZwrocSerwisyPojazdowWyswietlane()
        {
            return null;
        }

        public List<vPojazdSerwis> ZwrocSerwisyPojazdowWybrane()
        {
            return null;
        }

        public List<vPojazdPrzeglad> ZwrocPrzegladyPojazdowWszystkie()
        {
            return null;
        }

        public List<vPojazdPrzeglad> ZwrocPrzegladyPojazdowWyswietlane()
        {
            return null;
        }

        public List<vPojazdPrzeglad> ZwrocPrzegladyPojazdowWybrane()
        {
            return null;
        }

        public List<vAktywo> ZwrocAktywaWszystkie()
        {
            return null;
        }

        public List<vAktywo> ZwrocAktywaWyswietlane()
        {
            return null;
        }

        public List<vAktywo> ZwrocAktywaWybrane()
        {
            return null;
        }

        public List<vHistoriaPrzelewowOszczednosci> ZwrocHistoriePrzelewowWszystkie()
        {
            return null;
        }

        public List<vHistoriaPrzelewowOszczednosci> ZwrocHistoriePrzelewowWyswietlane()
        {
            return null;
        }

        public List<vHistoriaPrzelewowOszczednosci> ZwrocHistoriePrzelewowWybrane()
        {
            return null;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
