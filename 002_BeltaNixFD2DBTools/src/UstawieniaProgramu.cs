/*
 * Holds the program's settings and reads and writes them in the Windows registry, on top of
 * UstawieniaBazowe. Skin, database path, backup options, mask colours, language and the FD2
 * executable path come from the fixed REJESTR_FD2 key. Window geometry is kept under the program's
 * own SciezkaWRejestrze key. ZapiszDoRejestru here writes back only the window geometry and the
 * three backup settings.
 */
using Microsoft.Win32;
using DralaVel.Wspolne;
using DralaVel.Wspolne.ObslugaRejestru;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace BeltaNix.FD2_DB_Tools
{
    public class UstawieniaProgramu : UstawieniaBazowe
    {
        private const string REJESTR_FD2 = "Software\\QuaraRen\\FinanseDomowe2";

        /// <summary>
        /// Set only from the FD2 key's Path value, and exposed read-only through SciezkaDoFD2,
        /// which Program checks to see whether FD2 is running.
        /// </summary>
        private string sciezkaDoFD2;

        public string NazwaSkina { get; set; }
        public Color SkinMaskColor { get; set; }
        public Color SkinMaskColor2 { get; set; }

        public Point PolozenieOknaGlownego { get; set; }
        public Size RozmiarOknaGlownego { get; set; }
        public FormWindowState StanOknaGlownego { get; set; }
        public Jezyk JezykProgramu { get; set; }
        public bool JezykUzytkownikaIstniejeNaLiscie { get; set; }
        public string SciezkaDoBazyDanych { get; set; }

        public bool TworzKopieBazyPrzyStarcie { get; set; }
        public bool TworzKopieBazyPrzyZamykaniu { get; set; }
        public string SciezkaDoFolderuKopiiBazyDanych { get; set; }
        public string SciezkaDoFD2 { get { return sciezkaDoFD2; } }

        public UstawieniaProgramu(string nazwaProjektu)
            : base(nazwaProjektu, Application.ExecutablePath)
        { }

        protected override void OdczytajZRejestru(Dictionary<string, object> parametry = null)
        {
            base.OdczytajZRejestru(parametry);
            // Missing values fall back to the given defaults: skin "Office 2010 Silver", window at
            // (100, 100) sized 630 by 400 in Normal state. The database, backup folder and FD2
            // paths default to null.
            NazwaSkina = Rejestr.OdczytajString(REJESTR_FD2, "NazwaSkina", "Office 2010 Silver");
            SciezkaDoBazyDanych = Rejestr.OdczytajString(REJESTR_FD2, nameof(SciezkaDoBazyDanych), null);

            PolozenieOknaGlownego = new Point(Rejestr.OdczytajInt(SciezkaWRejestrze, $@"{nameof(PolozenieOknaGlownego)}.X", 100), Rejestr.OdczytajInt(SciezkaWRejestrze, $@"{nameof(PolozenieOknaGlownego)}.Y", 100));
            RozmiarOknaGlownego = new Size(Rejestr.OdczytajInt(SciezkaWRejestrze, $@"{nameof(RozmiarOknaGlownego)}.Width", 630), Rejestr.OdczytajInt(SciezkaWRejestrze, $@"{nameof(RozmiarOknaGlownego)}.Height", 400));
            // Enum.Parse throws on text that is neither a FormWindowState name nor a number, so a
            // bad stored value aborts this read.
            StanOknaGlownego = (FormWindowState)Enum.Parse(typeof(FormWindowState), Rejestr.OdczytajString(SciezkaWRejestrze, nameof(StanOknaGlownego), FormWindowState.Normal.ToString()));

            // The stored integer is taken as ARGB, so the default 0 gives a colour with every
            // channel, alpha included, at zero.
            SkinMaskColor = Color.FromArgb(Convert.ToInt32(Rejestr.OdczytajInt(REJESTR_FD2, nameof(SkinMaskColor), 0)));
            SkinMaskColor2 = Color.FromArgb(Convert.ToInt32(Rejestr.OdczytajInt(REJESTR_FD2, nameof(SkinMaskColor2), 0)));

            TworzKopieBazyPrzyStarcie = Rejestr.OdczytajBool(REJESTR_FD2, nameof(TworzKopieBazyPrzyStarcie), false);
            TworzKopieBazyPrzyZamykaniu = Rejestr.OdczytajBool(REJESTR_FD2, nameof(TworzKopieBazyPrzyZamykaniu), false);
            SciezkaDoFolderuKopiiBazyDanych = Rejestr.OdczytajString(REJESTR_FD2, nameof(SciezkaDoFolderuKopiiBazyDanych), null);

            sciezkaDoFD2 = Rejestr.OdczytajString(REJESTR_FD2, "Path", null);

            OdczytajJezykZRejestru();
        }

        /// <summary>
        /// Picks the language in three steps. First a Jezyk name stored under the FD2 key, then the
        /// current culture's three-letter ISO code upper-cased to match the enum (Polish: "pol"
        /// becomes "POL"), otherwise POL. JezykUzytkownikaIstniejeNaLiscie is false only for that
        /// last fallback.
        /// </summary>
        private void OdczytajJezykZRejestru()
        {
            if (Enum.TryParse(Rejestr.OdczytajString(REJESTR_FD2, nameof(JezykProgramu), null), out Jezyk jezyk))
            {
                JezykProgramu = jezyk;
                JezykUzytkownikaIstniejeNaLiscie = true;
                return;
            }

            CultureInfo biezacaKultura = CultureInfo.CurrentCulture;
            // Enum.TryParse matches case-sensitively here, hence ToUpper.
            if (biezacaKultura != null && !string.IsNullOrEmpty(biezacaKultura.ThreeLetterISOLanguageName) && Enum.TryParse(biezacaKultura.ThreeLetterISOLanguageName.ToUpper(), out jezyk))
            {
                JezykProgramu = jezyk;
                JezykUzytkownikaIstniejeNaLiscie = true;
                return;
            }

            JezykProgramu = Jezyk.POL;
            JezykUzytkownikaIstniejeNaLiscie = false;
        }

        /// <summary>
        /// Runs after the base class's own save and stores every value with the String kind.
        /// StanOknaGlownego is read back through Enum.Parse, so its stored text must stay a
        /// FormWindowState name or number.
        /// </summary>
        public override void ZapiszDoRejestru()
        {
            base.ZapiszDoRejestru();

            Rejestr.Zapisz(SciezkaWRejestrze, $@"{nameof(PolozenieOknaGlownego)}.X", PolozenieOknaGlownego.X, RegistryValueKind.String);
            Rejestr.Zapisz(SciezkaWRejestrze, $@"{nameof(PolozenieOknaGlownego)}.Y", PolozenieOknaGlownego.Y, RegistryValueKind.String);
            Rejestr.Zapisz(SciezkaWRejestrze, $@"{nameof(RozmiarOknaGlownego)}.Height", RozmiarOknaGlownego.Height, RegistryValueKind.String);
            Rejestr.Zapisz(SciezkaWRejestrze, $@"{nameof(RozmiarOknaGlownego)}.Width", RozmiarOknaGlownego.Width, RegistryValueKind.String);
            Rejestr.Zapisz(SciezkaWRejestrze, nameof(StanOknaGlownego), StanOknaGlownego, RegistryValueKind.String);
            Rejestr.Zapisz(REJESTR_FD2, nameof(TworzKopieBazyPrzyStarcie), TworzKopieBazyPrzyStarcie, RegistryValueKind.String);
            Rejestr.Zapisz(REJESTR_FD2, nameof(TworzKopieBazyPrzyZamykaniu), TworzKopieBazyPrzyZamykaniu, RegistryValueKind.String);
            Rejestr.Zapisz(REJESTR_FD2, nameof(SciezkaDoFolderuKopiiBazyDanych), SciezkaDoFolderuKopiiBazyDanych, RegistryValueKind.String);
        }
    }
}
