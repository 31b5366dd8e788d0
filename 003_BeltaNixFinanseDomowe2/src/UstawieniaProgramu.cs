/*
 * Holds the program's per-user settings: fixed display colours and input length limits, plus
 * values that are loaded from and saved to the registry under the path the base class supplies.
 * OdczytajZRejestru reads every key with a fallback value, decodes the font, sync password and
 * device list from Base64, and resolves the language last. ZapiszDoRejestru writes the same keys
 * back and encodes those three values again. The font is kept as an invariant string and is only
 * turned into a Font when read, falling back to a shared default chosen from installed families.
 * The database path lives in two fields, and a debugger being attached decides which one the
 * property uses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using DralaVel.FinanseDomowe2.BLL.Synchronizacja;
using DralaVel.Wspolne;
using Application = System.Windows.Forms.Application;

namespace BeltaNix.FinanseDomowe2
{
	public class UstawieniaProgramu : UstawieniaBazowe, IUstawieniaSynchronizacji
	{
		public const int AKTUALNA_WERSJA_LICENCJI = 1;

		/// <summary>
		/// While a debugger is attached, the SciezkaDoBazyDanych property reads and writes only the
		/// debug field below, so this regular path keeps its loaded value during debugging
		/// sessions.
		/// </summary>
		private string _sciezkaDoBazyDanych;
		private string _sciezkaDoBazyDanychWTrybieDebug;
		/// <summary>
		/// Font serialized by FontConverter in invariant form; null or empty means no font was
		/// chosen, and Czcionka then returns the default font.
		/// </summary>
		private string czcionka;
		/// <summary>
		/// Lazily built cache for DomyslnaCzcionka; it stays null when none of the candidate
		/// families is installed, so the search is repeated on every later read.
		/// </summary>
		private static Font _DomyslnaCzcionka;

		public static Color KolorWydatkow => Color.FromArgb(255, 242, 242);
		public static Color KolorPrzychodow => Color.Honeydew;
		public static Color KolorOszczednosci => Color.LightCyan;
		public static Color KolorDlugow => Color.LightGoldenrodYellow;
		public static Color KolorPrzelewZ => Color.OldLace;
		public static Color KolorPrzelewNa => Color.GhostWhite;
		public static Color KolorPlatnosciZeZleceniaStalego => Color.AliceBlue;
		/// <summary>
		/// Alpha 150 makes this background partly transparent over whatever is drawn beneath it,
		/// unlike the other opaque row colours.
		/// </summary>
		public static Color KolorPlatnosciZPlanowanejPlatnosci => Color.FromArgb(150, Color.WhiteSmoke);
		public static Color KolorLokat => Color.LightGoldenrodYellow;

		public static Color WydatkiKolorWykresu => Color.LightCoral;
		public static Color PrzychodyKolorWykresu => Color.DarkSeaGreen;
		public static Color OszczednosciKolorWykresu => Color.DodgerBlue;
		public static Color DlugiKolorWykresu => Color.Gold;
		
		public int MaksymalnaDlugoscKwot => 13;
		public int MaksymalnaDlugoscNazw => 100;
		public int MaksymalnaDlugoscKomentarzy => 300;

		public string NazwaSkina { get; set; }
		public Color SkinMaskColor { get; set; }
		public Color SkinMaskColor2 { get; set; }

		/// <summary>
		/// The registry load and save touch both backing fields directly, so both paths persist
		/// whichever mode the program runs in.
		/// </summary>
		public string SciezkaDoBazyDanych
		{
			get
			{
				if (Debugger.IsAttached)
					return _sciezkaDoBazyDanychWTrybieDebug;
				return _sciezkaDoBazyDanych;
			}
			set
			{
				if (Debugger.IsAttached)
				{
					_sciezkaDoBazyDanychWTrybieDebug = value;
					return;
				}
				_sciezkaDoBazyDanych = value;
			}
		}

		public string SciezkaDoFolderuZIkonamiKategorii { get; set; }
		public bool TworzKopieBazyPrzyStarcie { get; set; }
		public bool TworzKopieBazyPrzyZamykaniu { get; set; }
		public bool PytajZaKazdymRazemPrzedZrobieniemKopii { get; set; }
		public string SciezkaDoFolderuKopiiBazyDanych { get; set; }
		public string SciezkaDoFolderuZalacznikow { get; set; }

		/// <summary>
		/// Tryb projektowania szablonów raportów: arkusze pokazują siatkę i nagłówki i można je edytować.
		/// </summary>
		public bool TrybProjektowania { get; set; }
		public Jezyk JezykProgramu { get; set; }
		public bool JezykUzytkownikaIstniejeNaLiscie { get; set; }
		public Point PolozenieOknaGlownego { get; set; }
		public Size RozmiarOknaGlownego { get; set; }
		public FormWindowState StanOknaGlownego { get; set; }

		public int IdOstatnioWybranaGrupaOsob { get; set; }
		public int IdOstatnioWybranaOsoba { get; set; }
		public ManagerModulow ManagerModulow { get; set; }

		public Font Czcionka
		{
			// Parses the stored string on every read and returns a new Font each time; an empty or
			// unparsable string falls back to the default, which itself can be null.
			get { return konwertujStringNaCzcionke(czcionka) ?? DomyslnaCzcionka; }
			// Invariant conversion keeps the stored text independent of the user's culture, so it
			// parses back the same way under any regional settings; assigning null clears the
			// choice.
			set { czcionka = value != null ? TypeDescriptor.GetConverter(typeof(Font)).ConvertToInvariantString(value) : null; }
		}

		public static Font DomyslnaCzcionka
		{
			get
			{
				if (_DomyslnaCzcionka == null)
				{
					using (InstalledFontCollection instalowaneCzcionkiWSystemie = new InstalledFontCollection())
					{
						List<FontFamily> czcionki = new List<FontFamily>();
						// Candidates are checked in a fixed priority order (Verdana, Open Sans,
						// Microsoft Sans Serif, Tahoma, Arial) with case-insensitive name
						// matching; for example, without Verdana and Open Sans but with Tahoma and
						// Arial installed, Tahoma is picked.
						var czcionka = instalowaneCzcionkiWSystemie.Families.FirstOrDefault(a => string.Compare(a.Name, "Verdana", true) == 0);
						if (czcionka != null)
							czcionki.Add(czcionka);
						czcionka = instalowaneCzcionkiWSystemie.Families.FirstOrDefault(a => string.Compare(a.Name, "Open Sans", true) == 0);
						if (czcionka != null)
							czcionki.Add(czcionka);
						czcionka = instalowaneCzcionkiWSystemie.Families.FirstOrDefault(a => string.Compare(a.Name, "Microsoft Sans Serif", true) == 0);
						if (czcionka != null)
							czcionki.Add(czcionka);
						czcionka = instalowaneCzcionkiWSystemie.Families.FirstOrDefault(a => string.Compare(a.Name, "Tahoma", true) == 0);
						if (czcionka != null)
							czcionki.Add(czcionka);
						czcionka = instalowaneCzcionkiWSystemie.Families.FirstOrDefault(a => string.Compare(a.Name, "Arial", true) == 0);
						if (czcionka != null)
							czcionki.Add(czcionka);
						if (czcionki.Any())
							_DomyslnaCzcionka = new Font(czcionki.First(), 9f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0), false);
					}
				}

				return _DomyslnaCzcionka;
			}
		}

		public string HasloSynchronizacji { get; set; }
		public string Urzadzenia { get; set; }
		public int DomyslnyCzasPokazywaniaPowiadomienia => 60000;

		public static TextRenderingHint TextRenderingHint => TextRenderingHint.ClearTypeGridFit;

		/// <summary>
		/// The executable path is passed to the base along with the project name; the registry keys
		/// used below are read through the base's SciezkaWRejestrze.
		/// </summary>
		public UstawieniaProgramu(string nazwaProjektu)
			: base(nazwaProjektu, Application.ExecutablePath)
		{
		}

		protected override void OdczytajZRejestru(Dictionary<string, object> parametry = null)
		{
			// Base settings are loaded before the keys specific to this program.
			base.OdczytajZRejestru(parametry);
			NazwaSkina = DralaVel.Wspolne.ObslugaRejestru.Rejestr.OdczytajString(SciezkaWRejestrze, "NazwaSkina", "Office 2010 Silver");
			// Both database paths are assigned to their fields directly, bypassing the property's
			// debugger check, so each one is loaded whether or not a debugger is attached.
			_sciezkaDoBazyDanych = DralaVel.Wspolne.ObslugaRejestru.Rejestr.OdczytajString(SciezkaWRejestrze, "SciezkaDoBazyDanych", null);
			_sciezkaDoBazyDanychWTrybieDebug = DralaVel.Wspolne.ObslugaRejestru.Rejestr.OdczytajString(SciezkaWRejestrze, "SciezkaDoBazyDanychWTrybieDebug", null);

			// The window position defaults to (10, 10) and the size to 600 by 400.
			PolozenieOknaGlownego = new Point(
			DralaVel.Wspolne.ObslugaRejestru.Rejestr.OdczytajInt(SciezkaWRejestrze, "PolozenieOknaGlownego.X", 10),
			DralaVel.Wspolne.ObslugaRejestru.Rejestr.OdczytajInt(SciezkaWRejestrze, "PolozenieOknaGlownego.Y", 10));
			RozmiarOknaGlownego = new Size(
				DralaVel.Wspolne.ObslugaRejestru.Rejestr.OdczytajInt(SciezkaWRejestrze, "RozmiarOknaGlownego.Width", 600),
				DralaVel.Wspolne.ObslugaRejestru.Rejestr.OdczytajInt(SciezkaWRejestrze, "RozmiarOknaGlownego.Height", 400));
			// Enum.Parse throws if the stored text is not a FormWindowState name, because no
			// TryParse guard is used here.
			StanOknaGlownego = (FormWindowState) Enum.Parse(typeof (FormWindowState), DralaVel.Wspolne.ObslugaRejestru.Rejestr.OdczytajString(SciezkaWRejestrze, "StanOknaGlownego", FormWindowState.Normal.ToString()));
			IdOstatnioWybranaGrupaOsob = DralaVel.Wspolne.ObslugaRejestru.Rejestr.OdczytajInt(SciezkaWRejestrze, "OstatnioWybranaGrupaOsob", -1);
			IdOstatnioWybranaOsoba = DralaVel.Wspolne.ObslugaRejestru.Rejestr.OdczytajInt(SciezkaWRejestrze, "OstatnioWybranaOsoba", -1);
			// The colour is stored as the int from ToArgb; the fallback 0 yields
			// Color.FromArgb(0), which is fully transparent black.
			SkinMaskColor = Color.FromArgb(Convert.ToInt32(DralaVel.Wspolne.ObslugaRejestru.Rejestr.OdczytajInt(SciezkaWRejestrze, "SkinMaskColor", 0)));
			SkinMaskColor2 = Color.FromArgb(Convert.ToInt32(DralaVel.Wspolne.ObslugaRejestru.Rejestr.OdczytajInt(SciezkaWRejestrze, "SkinMaskColor2", 0)));
			TworzKopieBazyPrzyStarcie = DralaVel.Wspolne.ObslugaRejestru.Rejestr.OdczytajBool(SciezkaWRejestrze, "TworzKopieBazyPrzyStarcie", false);
			TworzKopieBazyPrzyZamykaniu = DralaVel.Wspolne.ObslugaRejestru.Rejestr.OdczytajBool(SciezkaWRejestrze, "TworzKopieBazyPrzyZamykaniu", false);
			PytajZaKazdymRazemPrzedZrobieniemKopii = DralaVel.Wspolne.ObslugaRejestru.Rejestr.OdczytajBool(SciezkaWRejestrze, "PytajZaKazdymRazemPrzedZrobieniemKopii", false);
			SciezkaDoFolderuKopiiBazyDanych = DralaVel.Wspolne.ObslugaRejestru.Rejestr.OdczytajString(SciezkaWRejestrze, "SciezkaDoFolderuKopiiBazyDanych", null);
			SciezkaDoFolderuZalacznikow = DralaVel.Wspolne.ObslugaRejestru.Rejestr.OdczytajString(SciezkaWRejestrze, "SciezkaDoFolderuZalacznikow", null);
			// The default icon folder is "Icons" next to the executable, e.g. an executable in
			// folder App gives App\Icons.
			SciezkaDoFolderuZIkonamiKategorii = DralaVel.Wspolne.ObslugaRejestru.Rejestr.OdczytajString(SciezkaWRejestrze, "SciezkaDoFolderuZIkonamiKategorii", Path.Combine(Path.GetDirectoryName((Application.ExecutablePath)), "Icons"));
			// The three Base64 values must stay paired with KodujDoBase64String in
			// ZapiszDoRejestru, or values saved by one would not decode in the other.
			czcionka = Konwersje.DekodujZBase64String(DralaVel.Wspolne.ObslugaRejestru.Rejestr.OdczytajString(SciezkaWRejestrze, "Czcionka", null));
			HasloSynchronizacji = Konwersje.DekodujZBase64String(DralaVel.Wspolne.ObslugaRejestru.Rejestr.OdczytajString(SciezkaWRejestrze, "HasloSynchronizacji", null));
			Urzadzenia = Konwersje.DekodujZBase64String(DralaVel.Wspolne.ObslugaRejestru.Rejestr.OdczytajString(SciezkaWRejestrze, "Urzadzenia", null));
			// The language is resolved last and falls back to the system culture when the key is
			// missing or unrecognised.
			OdczytajJezykZRejestru();
		}

		/// <summary>
		/// Resolves the language in three steps: the stored registry name, then the current
		/// culture's three-letter ISO code, then ENG. JezykUzytkownikaIstniejeNaLiscie is set to
		/// false only when the last step is reached.
		/// </summary>
		private void OdczytajJezykZRejestru()
		{
			Jezyk jezyk;
			if (Enum.TryParse(DralaVel.Wspolne.ObslugaRejestru.Rejestr.OdczytajString(SciezkaWRejestrze, "JezykProgramu", null), out jezyk))
			{
				JezykProgramu = jezyk;
				JezykUzytkownikaIstniejeNaLiscie = true;
			}
			else
			{
				CultureInfo culture = CultureInfo.CurrentCulture;
				// The ISO code is upper-cased to match enum member names, e.g. an English culture
				// gives "eng", which becomes "ENG" and parses to Jezyk.ENG.
				if (culture != null && !string.IsNullOrEmpty(culture.ThreeLetterISOLanguageName) && Enum.TryParse(culture.ThreeLetterISOLanguageName.ToUpper(), out jezyk))
				{
					JezykProgramu = jezyk;
					JezykUzytkownikaIstniejeNaLiscie = true;
				}
				else
				{
					// No match from the registry or the culture: English is used, and the flag
					// records that the user's language is not among the enum values.
					JezykProgramu = Jezyk.ENG;
					JezykUzytkownikaIstniejeNaLiscie = false;
				}
			}
		}
		/// <summary>
		/// Writes the same keys that OdczytajZRejestru reads, after the base class saves its own
		/// values.
		/// </summary>
		public override void ZapiszDoRejestru()
		{
			base.ZapiszDoRejestru();
			DralaVel.Wspolne.ObslugaRejestru.Rejestr.Zapisz(SciezkaWRejestrze, "NazwaSkina", NazwaSkina);
			// Both fields are written as they are, so a path set while debugging does not
			// overwrite the regular one.
			DralaVel.Wspolne.ObslugaRejestru.Rejestr.Zapisz(SciezkaWRejestrze, "SciezkaDoBazyDanych", _sciezkaDoBazyDanych);
			DralaVel.Wspolne.ObslugaRejestru.Rejestr.Zapisz(SciezkaWRejestrze, "SciezkaDoBazyDanychWTrybieDebug", _sciezkaDoBazyDanychWTrybieDebug);
			DralaVel.Wspolne.ObslugaRejestru.Rejestr.Zapisz(SciezkaWRejestrze, "JezykProgramu", JezykProgramu);
			DralaVel.Wspolne.ObslugaRejestru.Rejestr.Zapisz(SciezkaWRejestrze, "PolozenieOknaGlownego.X", PolozenieOknaGlownego.X);
			DralaVel.Wspolne.ObslugaRejestru.Rejestr.Zapisz(SciezkaWRejestrze, "PolozenieOknaGlownego.Y", PolozenieOknaGlownego.Y);
			DralaVel.Wspolne.ObslugaRejestru.Rejestr.Zapisz(SciezkaWRejestrze, "RozmiarOknaGlownego.Height", RozmiarOknaGlownego.Height);
			DralaVel.Wspolne.ObslugaRejestru.Rejestr.Zapisz(SciezkaWRejestrze, "RozmiarOknaGlownego.Width", RozmiarOknaGlownego.Width);
			DralaVel.Wspolne.ObslugaRejestru.Rejestr.Zapisz(SciezkaWRejestrze, "StanOknaGlownego", StanOknaGlownego);
			DralaVel.Wspolne.ObslugaRejestru.Rejestr.Zapisz(SciezkaWRejestrze, "OstatnioWybranaGrupaOsob", IdOstatnioWybranaGrupaOsob);
			DralaVel.Wspolne.ObslugaRejestru.Rejestr.Zapisz(SciezkaWRejestrze, "OstatnioWybranaOsoba", IdOstatnioWybranaOsoba);
			DralaVel.Wspolne.ObslugaRejestru.Rejestr.Zapisz(SciezkaWRejestrze, "SkinMaskColor", SkinMaskColor.ToArgb());
			DralaVel.Wspolne.ObslugaRejestru.Rejestr.Zapisz(SciezkaWRejestrze, "SkinMaskColor2", SkinMaskColor2.ToArgb());
			DralaVel.Wspolne.ObslugaRejestru.Rejestr.Zapisz(SciezkaWRejestrze, "TworzKopieBazyPrzyStarcie", TworzKopieBazyPrzyStarcie);
			DralaVel.Wspolne.ObslugaRejestru.Rejestr.Zapisz(SciezkaWRejestrze, "TworzKopieBazyPrzyZamykaniu", TworzKopieBazyPrzyZamykaniu);
			DralaVel.Wspolne.ObslugaRejestru.Rejestr.Zapisz(SciezkaWRejestrze, "PytajZaKazdymRazemPrzedZrobieniemKopii", PytajZaKazdymRazemPrzedZrobieniemKopii);
			DralaVel.Wspolne.ObslugaRejestru.Rejestr.Zapisz(SciezkaWRejestrze, "SciezkaDoFolderuKopiiBazyDanych", SciezkaDoFolderuKopiiBazyDanych);
			DralaVel.Wspolne.ObslugaRejestru.Rejestr.Zapisz(SciezkaWRejestrze, "SciezkaDoFolderuZalacznikow", SciezkaDoFolderuZalacznikow);
			DralaVel.Wspolne.ObslugaRejestru.Rejestr.Zapisz(SciezkaWRejestrze, "SciezkaDoFolderuZIkonamiKategorii", SciezkaDoFolderuZIkonamiKategorii);
			DralaVel.Wspolne.ObslugaRejestru.Rejestr.Zapisz(SciezkaWRejestrze, "Czcionka", Konwersje.KodujDoBase64String(czcionka));
			DralaVel.Wspolne.ObslugaRejestru.Rejestr.Zapisz(SciezkaWRejestrze, "HasloSynchronizacji", Konwersje.KodujDoBase64String(HasloSynchronizacji));
			DralaVel.Wspolne.ObslugaRejestru.Rejestr.Zapisz(SciezkaWRejestrze, "Urzadzenia", Konwersje.KodujDoBase64String(Urzadzenia));
		}

		/// <summary>
		/// Returns null for a null or empty string, when FontConverter throws on malformed text, or
		/// when the result is not a Font; Czcionka turns any of these into the default font.
		/// </summary>
		private Font konwertujStringNaCzcionke(string czcionkaZserializowana)
		{
			Font czcionka;
			if (!string.IsNullOrEmpty(czcionkaZserializowana))
			{
				try
				{
					czcionka = TypeDescriptor.GetConverter(typeof(Font)).ConvertFromInvariantString(czcionkaZserializowana) as Font;
				}
				catch (Exception)
				{
					czcionka = null;
				}
			}
			else
				return null;

			return czcionka;
		}
	}
}
