/*
 * Runs the chosen analysis from each accordion element, keeps a per-analysis layout of the two
 * split containers and the chart, and saves and opens user-defined analyses. Each click handler
 * builds its data with an Analizator method and passes it to PrzekazDoAnalizy with a TypAnalizy
 * value. Layouts are kept in ustawieniaKontrolki.Razem, one entry per analysis name.
 * serializujUstawieniaKontrolki stores the current analysis into that list before producing XML,
 * deserializujUstawieniaKontrolki reads the list back, and odswiezLayoutBiezacejAnalizy applies
 * the entry that matches _parametry. MojeAnalizy and ZapiszDowolnaAnalize pause data-collection
 * notifications while their dialogs are open and resume them in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.BLL.Analiza.Dekoratory;
using DralaVel.FinanseDomowe2.BLL.Analiza.UstawieniaAnalizyDanych;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Okna.ObslugaPivotGrida;
using DralaVel.Wspolne;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
	public partial class AnalizaDanych : BazowaKontrolkaZTlumaczem
	{
		/// <summary>
		/// Income per month for the selected years and periods. The currency is the Waluta
		/// property's code when it is set, otherwise the code of the currency selected in
		/// _kolekcjeDanych. The handlers below follow the same pattern and differ only in the
		/// Analizator method and the TypAnalizy value.
		/// </summary>
		private void PrzyNaMiesiacAco_Click(object sender, EventArgs e)
		{
			PrzekazDoAnalizy(
				Analizator.PrzychodyNaMiesiac(
					ZwrocLataWybrane(),
					ZwrocOkresyWybrane(),
					Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
				TypAnalizy.Przychod,
				_wybranyRodzajDoAnalizy,
				false,
				true);
		}

		/// <summary>
		/// Income per week, with the same year, period and currency selection as the monthly
		/// handler.
		/// </summary>
		private void PrzyNaTydzienAco_Click(object sender, EventArgs e)
		{
			PrzekazDoAnalizy(
				Analizator.PrzychodyNaTydzien(
					ZwrocLataWybrane(),
					ZwrocOkresyWybrane(),
					Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
				TypAnalizy.Przychod,
				_wybranyRodzajDoAnalizy,
				false,
				true);
		}

		/// <summary>
		/// Income per day, with the same selection and currency rule.
		/// </summary>
		private void PrzyNaDzienAco_Click(object sender, EventArgs e)
		{
			PrzekazDoAnalizy(
				Analizator.PrzychodyNaDzien(
					ZwrocLataWybrane(),
					ZwrocOkresyWybrane(),
					Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
				TypAnalizy.Przychod,
				_wybranyRodzajDoAnalizy,
				false,
				true);
		}

		/// <summary>
		/// The receivable analyses use the same year, period and currency selection and are tagged
		/// TypAnalizy.Wierzytelnosc.
		/// </summary>
		private void bilansWierzytelnosciAccordionControlElement_Click(object sender, EventArgs e)
		{
			PrzekazDoAnalizy(Analizator.WierzytelnosciBilans(
				ZwrocLataWybrane(),
				ZwrocOkresyWybrane(),
				Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
				TypAnalizy.Wierzytelnosc,
				_wybranyRodzajDoAnalizy,
				false,
				true);
		}

		private void czasTrwaniaPozyczekAccordionControlElement_Click(object sender, EventArgs e)
		{
			PrzekazDoAnalizy(Analizator.WierzytelnosciCzasTrwaniaPozyczek(
				ZwrocLataWybrane(),
				ZwrocOkresyWybrane(),
				Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
				TypAnalizy.Wierzytelnosc,
				_wybranyRodzajDoAnalizy,
				false,
				true);
		}

		private void najwiekszePozyczkiAccordionControlElement_Click(object sender, EventArgs e)
		{
			PrzekazDoAnalizy(Analizator.WierzytelnosciNajwiekszePozyczki(
				ZwrocLataWybrane(),
				ZwrocOkresyWybrane(),
				Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
				TypAnalizy.Wierzytelnosc,
				_wybranyRodzajDoAnalizy,
				false,
				true);
		}

		/// <summary>
		/// Unlike the other receivable analyses, this one is tagged
		/// TypAnalizy.WierzytelnoscNiesplacona.
		/// </summary>
		private void najwiekszeNiesplaconePozyczkiAccordionControlElement_Click(object sender, EventArgs e)
		{
			PrzekazDoAnalizy(Analizator.WierzytelnosciNajwiekszeNiesplaconePozyczki(
				ZwrocLataWybrane(),
				ZwrocOkresyWybrane(),
				Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
				TypAnalizy.WierzytelnoscNiesplacona,
				_wybranyRodzajDoAnalizy,
				false,
				true);
		}

		private void ktoNajczesciejPozyczaAccordionControlElement_Click(object sender, EventArgs e)
		{
			PrzekazDoAnalizy(Analizator.WierzytelnosciKtoNajwiecejPozycza(
				ZwrocLataWybrane(),
				ZwrocOkresyWybrane(),
				Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
				TypAnalizy.Wierzytelnosc,
				_wybranyRodzajDoAnalizy,
				false,
				true);
		}

		/// <summary>
		/// Estimated income gets its own TypAnalizy.PrzychodySzacowane rather than Przychod.
		/// </summary>
		private void PrzychodySzacowaneAco_Click(object sender, EventArgs e)
		{
			PrzekazDoAnalizy(Analizator.PrzychodySzacowane(
				ZwrocLataWybrane(),
				ZwrocOkresyWybrane(),
				Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
				TypAnalizy.PrzychodySzacowane,
				_wybranyRodzajDoAnalizy,
				false,
				true);
		}

		/// <summary>
		/// Replaces ustawieniaKontrolki only when the text is non-empty and deserializes to an
		/// object. A null or empty string, such as the null that serializujUstawieniaKontrolki
		/// returns after a reset, leaves the current settings as they are. So does a null result.
		/// </summary>
		private void deserializujUstawieniaKontrolki(string zserializowaneUstawienia)
		{
			if (!string.IsNullOrEmpty(zserializowaneUstawienia))
			{
				UstawieniaKontrolkiAnaliza odczytaneUstawienia = XMLSerializer.Deserializuj<UstawieniaKontrolkiAnaliza>(zserializowaneUstawienia);
				if (odczytaneUstawienia != null)
				{
					ustawieniaKontrolki = odczytaneUstawienia;
				}
			}
		}

		/// <summary>
		/// Applies the saved layout for the analysis on screen, found by comparing NazwaAnalizy
		/// with _parametry. Nothing happens when no analysis is shown or when no entry matches.
		/// </summary>
		private void odswiezLayoutBiezacejAnalizy()
		{
			if (_parametry != null)
			{
				UstawieniaAnalizy ustawieniaAnalizy = ustawieniaKontrolki?.Razem?.FirstOrDefault(u => u.NazwaAnalizy == _parametry.NazwaAnalizy);
				if (ustawieniaAnalizy != null)
				{
					try
					{
						ustawLayoutBiezacejAnalizy(ustawieniaAnalizy);
					}
					catch (Exception ex)
					{
						// A layout that fails to restore is removed from the list, so the next
						// refresh does not try it again and the next save creates a fresh entry
						// from the current layout. The error is logged, not shown.
						ustawieniaKontrolki.Razem.Remove(ustawieniaAnalizy);
						Program.Ustawienia.DziennikZdarzen.DodajBlad("Błąd w metodzie odświeżającej ustawienia analiz", ex);
					}
					finally
					{
						// Runs whether restoring succeeded or not, so the chart is always bound
						// back to the pivot grid after a layout load.
						ChartControl.DataSource = analizaPivotGridControl;
					}
				}
			}
		}

		/// <summary>
		/// Each of the three stored layouts is restored on its own. A layout is skipped when its
		/// control is null or its string is blank. Exceptions from the restore calls are left to
		/// odswiezLayoutBiezacejAnalizy, which catches them.
		/// </summary>
		private void ustawLayoutBiezacejAnalizy(UstawieniaAnalizy ustawieniaAnalizy)
		{
			if (splitContainerControl1 != null && !string.IsNullOrWhiteSpace(ustawieniaAnalizy.UstawieniaSplitContainerControl1))
			{
				// The layout text is turned back into UTF-8 bytes, which matches the
				// StreamReader's default encoding used to read it in
				// ustawAktualneUstawieniaAnaliz.
				using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(ustawieniaAnalizy.UstawieniaSplitContainerControl1)))
				{
					ms.Seek(0, SeekOrigin.Begin);
					splitContainerControl1.RestoreLayoutFromStream(ms);
				}
			}
			if (splitContainerControl2 != null && !string.IsNullOrWhiteSpace(ustawieniaAnalizy.UstawieniaSplitContainerControl2))
			{
				using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(ustawieniaAnalizy.UstawieniaSplitContainerControl2)))
				{
					ms.Seek(0, SeekOrigin.Begin);
					splitContainerControl2.RestoreLayoutFromStream(ms);
				}
			}
			if (ChartControl != null && !string.IsNullOrWhiteSpace(ustawieniaAnalizy.UstawieniaCharta))
			{
				using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(ustawieniaAnalizy.UstawieniaCharta)))
				{
					ms.Seek(0, SeekOrigin.Begin);
					ChartControl.LoadFromStream(ms);
				}
			}
		}

		/// <summary>
		/// Find-or-create. Creates the Razem list on first use and adds an entry named after the
		/// current analysis when none exists. Each call therefore updates exactly one entry: the
		/// first one whose name matches.
		/// </summary>
		private void zapiszAktualneUstawieniaAnalizy()
		{
			if (_parametry != null && ustawieniaKontrolki != null)
			{
				UstawieniaAnalizy ustawieniaAnaliz = null;
				if (ustawieniaKontrolki.Razem == null)
				{
					ustawieniaKontrolki.Razem = new List<UstawieniaAnalizy>();
					ustawieniaAnaliz = new UstawieniaAnalizy()
					{
						NazwaAnalizy = _parametry.NazwaAnalizy
					};
					ustawieniaKontrolki.Razem.Add(ustawieniaAnaliz);
				}
				else
				{
					ustawieniaAnaliz = ustawieniaKontrolki?.Razem
																								 ?.FirstOrDefault(k => k.NazwaAnalizy == _parametry.NazwaAnalizy);
					if (ustawieniaAnaliz == null)
					{
						ustawieniaAnaliz = new UstawieniaAnalizy()
						{
							NazwaAnalizy = _parametry.NazwaAnalizy
						};
						ustawieniaKontrolki.Razem.Add(ustawieniaAnaliz);
					}
				}

				ustawAktualneUstawieniaAnaliz(ustawieniaAnaliz);
			}
		}

		/// <summary>
		/// Captures the current layouts of both split containers and the chart as strings on the
		/// given entry, overwriting any earlier values.
		/// </summary>
		private void ustawAktualneUstawieniaAnaliz(UstawieniaAnalizy ustawieniaAnalizy)
		{
			if (ustawieniaAnalizy != null)
			{
				using (MemoryStream ms = new MemoryStream())
				{
					splitContainerControl1.SaveLayoutToStream(ms);
					// Rewinds after writing. Without this, ReadToEnd would start at the end of the
					// stream and return an empty string.
					ms.Position = 0;
					using (StreamReader sr = new StreamReader(ms))
					{
						ustawieniaAnalizy.UstawieniaSplitContainerControl1 = sr.ReadToEnd();
					}
				}
				using (MemoryStream ms = new MemoryStream())
				{
					splitContainerControl2.SaveLayoutToStream(ms);
					ms.Position = 0;
					using (StreamReader sr = new StreamReader(ms))
					{
						ustawieniaAnalizy.UstawieniaSplitContainerControl2 = sr.ReadToEnd();
					}
				}
				using (MemoryStream ms = new MemoryStream())
				{
					ChartControl.SaveToStream(ms);
					ms.Position = 0;
					using (StreamReader sr = new StreamReader(ms))
					{
						ustawieniaAnalizy.UstawieniaCharta = sr.ReadToEnd();
					}
				}
			}
		}

		/// <summary>
		/// When resetujUstawienia is set, returns null so nothing from this session is kept.
		/// Otherwise it first stores the layout of the analysis on screen into ustawieniaKontrolki,
		/// then serializes the whole set, including the entries of other analyses.
		/// </summary>
		private string serializujUstawieniaKontrolki()
		{
			if (resetujUstawienia)
				return null;

			zapiszAktualneUstawieniaAnalizy();
			return XMLSerializer.Serializuj(ustawieniaKontrolki);
		}

		/// <summary>
		/// Records which analysis was run last: its name and, for the savings and debt
		/// balance-over-time analyses, the id of the chosen entity.
		/// </summary>
		private OstatnioWybranaAnaliza zwrocUstawieniaOstatnioWybranejAnalizy(ParametryDoAnalizy parametry)
		{
			return new OstatnioWybranaAnaliza()
			{
				NazwaAnalizy = parametry.NazwaAnalizy,
				IdEncja = ZwrocIdEncjiZParametrowAnalizy(parametry)
			};
		}

		/// <summary>
		/// Returns an entity id only for StanyOszczednosciWCzasie and StanyDluguWCzasie. It also
		/// requires the parameters to be a WalutaDekorator whose BazoweParametry is the matching
		/// OszczednoscDekorator or DlugDekorator. Example: a WalutaDekorator wrapping an
		/// OszczednoscDekorator with IdOszczednosc 5 gives 5. Any other analysis name, or any other
		/// wrapping, gives null.
		/// </summary>
		private int? ZwrocIdEncjiZParametrowAnalizy(ParametryDoAnalizy parametry)
		{
			int? idEncja = null;
			if (parametry.NazwaAnalizy == KonkretnaAnaliza.StanyOszczednosciWCzasie)
			{
				if (parametry is WalutaDekorator &&
					 (parametry as WalutaDekorator).BazoweParametry != null &&
					 (parametry as WalutaDekorator).BazoweParametry is OszczednoscDekorator)
					idEncja = ((parametry as WalutaDekorator).BazoweParametry as OszczednoscDekorator).IdOszczednosc;
			}
			else if (parametry.NazwaAnalizy == KonkretnaAnaliza.StanyDluguWCzasie)
			{
				if (parametry is WalutaDekorator &&
					 (parametry as WalutaDekorator).BazoweParametry != null &&
					 (parametry as WalutaDekorator).BazoweParametry is DlugDekorator)
					idEncja = ((parametry as WalutaDekorator).BazoweParametry as DlugDekorator).IdDlug;
			}
			return idEncja;
		}

		/// <summary>
		/// For a user-defined analysis only IdMojaDowolnaAnaliza is recorded; NazwaAnalizy and
		/// IdEncja stay unset.
		/// </summary>
		private OstatnioWybranaAnaliza zwrocUstawieniaOstatnioWybranejAnalizy(vMojaDowolnaAnaliza mojaDowolnaAnaliza)
		{
			return new OstatnioWybranaAnaliza()
			{
				IdMojaDowolnaAnaliza = mojaDowolnaAnaliza.IdMojaDowolnaAnaliza
			};
		}

		/// <summary>
		/// The meter analyses for electricity, water, gas and heat each pass their own TypAnalizy
		/// value, one per Analizator method.
		/// </summary>
		private void pradRozniceOdczytowAccordionControlElement_Click(object sender, EventArgs e)
		{
			PrzekazDoAnalizy(Analizator.LicznikiPradu_RozniceOdczytow(
				ZwrocLataWybrane(),
				ZwrocOkresyWybrane(),
				Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
				TypAnalizy.LicznikPradu_RozniceOdczytow,
				_wybranyRodzajDoAnalizy,
				false,
				true);
		}

		private void pradZuzycieAccordionControlElement_Click(object sender, EventArgs e)
		{
			PrzekazDoAnalizy(Analizator.LicznikiPradu_Zuzycie(
				ZwrocLataWybrane(),
				ZwrocOkresyWybrane(),
				Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
				TypAnalizy.LicznikPradu_Zuzycie,
				_wybranyRodzajDoAnalizy,
				false,
				true);
		}

		private void pradStrefyZuzycieNaOkresIloscAccordionControlElement_Click(object sender, EventArgs e)
		{
			// This zone-consumption analysis takes only the currency; the selected years and
			// periods are not passed.
			PrzekazDoAnalizy(Analizator.LicznikPraduStrefy_Zuzycie(
				Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
				TypAnalizy.LicznikPraduStrefy_Zuzycie,
				_wybranyRodzajDoAnalizy,
				false,
				true);
		}

		private void pradZuzycieNaOkresKwotaAccordionControlElement_Click(object sender, EventArgs e)
		{
			PrzekazDoAnalizy(Analizator.LicznikiPradu_ZuzycieKwotowo(
				ZwrocLataWybrane(),
				ZwrocOkresyWybrane(),
				Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
				TypAnalizy.LicznikPradu_ZuzycieKwotowo,
				_wybranyRodzajDoAnalizy,
				false,
				true);
		}

		private void wodaRozniceOdczytowAccordionControlElement_Click(object sender, EventArgs e)
		{
			PrzekazDoAnalizy(Analizator.LicznikiWody_RozniceOdczytow(
				ZwrocLataWybrane(),
				ZwrocOkresyWybrane(),
				Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
				TypAnalizy.LicznikWody_RozniceOdczytow,
				_wybranyRodzajDoAnalizy,
				false,
				true);
		}

		private void wodaZuzycieNaOkresKwotaAccordionControlElement_Click(object sender, EventArgs e)
		{
			PrzekazDoAnalizy(Analizator.LicznikiWody_ZuzycieKwotowo(
				ZwrocLataWybrane(),
				ZwrocOkresyWybrane(),
				Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
				TypAnalizy.LicznikWody_ZuzycieKwotowo,
				_wybranyRodzajDoAnalizy,
				false,
				true);
		}

		private void wodaZuzycieAccordionControlElement_Click(object sender, EventArgs e)
		{
			PrzekazDoAnalizy(Analizator.LicznikiWody_Zuzycie(
				ZwrocLataWybrane(),
				ZwrocOkresyWybrane(),
				Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
				TypAnalizy.LicznikWody_Zuzycie,
				_wybranyRodzajDoAnalizy,
				false,
				true);
		}

		private void gazRozniceOdczytowAccordionControlElement_Click(object sender, EventArgs e)
		{
			PrzekazDoAnalizy(Analizator.LicznikiGazu_RozniceOdczytow(
				ZwrocLataWybrane(),
				ZwrocOkresyWybrane(),
				Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
				TypAnalizy.LicznikGazu_RozniceOdczytow,
				_wybranyRodzajDoAnalizy,
				false,
				true);
		}

		private void gazZuzycieAccordionControlElement_Click(object sender, EventArgs e)
		{
			PrzekazDoAnalizy(Analizator.LicznikiGazu_Zuzycie(
				ZwrocLataWybrane(),
				ZwrocOkresyWybrane(),
				Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
				TypAnalizy.LicznikGazu_Zuzycie,
				_wybranyRodzajDoAnalizy,
				false,
				true);
		}

		private void gazZuzycieNaOkresKwotaAccordionControlElement_Click(object sender, EventArgs e)
		{
			PrzekazDoAnalizy(Analizator.LicznikiGazu_ZuzycieKwotowo(
				ZwrocLataWybrane(),
				ZwrocOkresyWybrane(),
				Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
				TypAnalizy.LicznikGazu_ZuzycieKwotowo,
				_wybranyRodzajDoAnalizy,
				false,
				true);
		}

		private void cieploRozniceOdczytowAccordionControlElement_Click(object sender, EventArgs e)
		{
			PrzekazDoAnalizy(Analizator.LicznikiCiepla_RozniceOdczytow(
				ZwrocLataWybrane(),
				ZwrocOkresyWybrane(),
				Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
				TypAnalizy.LicznikCiepla_RozniceOdczytow,
				_wybranyRodzajDoAnalizy,
				false,
				true);
		}

		private void cieploZuzycieAccordionControlElement_Click(object sender, EventArgs e)
		{
			PrzekazDoAnalizy(Analizator.LicznikiCiepla_Zuzycie(
				ZwrocLataWybrane(),
				ZwrocOkresyWybrane(),
				Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
				TypAnalizy.LicznikCiepla_Zuzycie,
				_wybranyRodzajDoAnalizy,
				false,
				true);
		}

		private void cieploZuzycieNaOkresKwotaAccordionControlElement_Click(object sender, EventArgs e)
		{
			PrzekazDoAnalizy(Analizator.LicznikiCiepla_ZuzycieKwotowo(
				ZwrocLataWybrane(),
				ZwrocOkresyWybrane(),
				Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot),
				TypAnalizy.LicznikCiepla_ZuzycieKwotowo,
				_wybranyRodzajDoAnalizy,
				false,
				true);
		}

		/// <summary>
		/// Opens the saved-analyses dialog and, on OK, runs the selected analysis and enables the
		/// given save button. Notifications from _kolekcjeDanych are paused while the dialog is
		/// open and resumed in finally, even when the dialog or the run throws. Cancel or an empty
		/// selection leaves everything unchanged.
		/// </summary>
		public void MojeAnalizy(BazaDanych db, BarButtonItem zapiszAnalizeBarButtonItem)
		{
			try
			{
				_kolekcjeDanych.ZatrzymajPowiadomienia();
				using (FormMojeAnalizy fm = new FormMojeAnalizy(db, _oknoGlowneView))
				{
					if (fm.ShowDialog(this) == DialogResult.OK)
					{
						// Only the first selected analysis is run, even if the dialog returns
						// several.
						vMojaDowolnaAnaliza wybranaAnaliza = fm.ZwrocMojeAnalizyWybrane().FirstOrDefault();
						if (wybranaAnaliza != null)
						{
							// An analysis saved in this session gets its id only when it is
							// written to the file, and the last-analysis setting stores that id
							// now, so it is written first.
							if (wybranaAnaliza.RodzajModyfikacji == RodzajModyfikacji.Dodano)
								db.InsertMojaDowolnaAnaliza(wybranaAnaliza);
							UruchomMojaAnalize(wybranaAnaliza);
							zapiszAnalizeBarButtonItem.Enabled = true;
						}
					}
				}
			}
			finally
			{
				_kolekcjeDanych.WznowPowiadomienia();
			}
		}

		/// <summary>
		/// Saves the analysis on screen as a new user-defined analysis. Does nothing unless
		/// _parametry exists and reports itself as a user-defined analysis.
		/// </summary>
		public void ZapiszDowolnaAnalize()
		{
			if (_parametry != null && _parametry.JestemDowolnaAnaliza())
			{
				try
				{
					_kolekcjeDanych.ZatrzymajPowiadomienia();
					string parametryNazwa = _parametry.ZwrocNazweKlasy();

					// The dialog is given the short class name. The text from ZwrocNazweKlasy is
					// cut at the first comma and then after the last dot, so "A.B.Klasa, Zestaw"
					// becomes "Klasa". The header label's Tag, if it is a string, is passed as the
					// second argument.
					using (FormZapisUstawienDowolnejAnalizy fm
						= new FormZapisUstawienDowolnejAnalizy(
							parametryNazwa.Split(',')
											.First()
											.Split('.')
											.Last(),
							analizaNaglowekLabelControl.Tag as string,
							null,
							null))
					{
						if (fm.ShowDialog(this) == DialogResult.OK)
						{
							// A fresh instance is built from the stored type name instead of
							// reusing _parametry. It is then filled with the dialog's name,
							// category and description, the current time, the pivot grid's
							// serialized layout and the values read back from the pivot grid.
							if (Activator.CreateInstance(Type.GetType(parametryNazwa)) is ParametryDoAnalizy parametry)
							{
								(parametry as IDowolnaAnaliza).DodajWszystkiePola();

								parametry.MojaAnalizaNazwa = fm.NazwaAnalizy;
								parametry.MojaAnalizaKategoria = fm.KategoriaAnalizy;
								parametry.MojaAnalizaOpis = fm.OpisAnalizy;
								parametry.MojaAnalizaDataDodania = DateTime.Now;
								parametry.ZserializowaneUstawieniaPiwotGrida
									= PivotGridControlExt.SerializujUstawieniaGrida(PivotGrid);
								uzupelnijParametryAnalizyNaPodstawiePivotGrida(parametry);

								// The whole parameter object is stored as XML in
								// DaneZserializowane. The record is only added to the in-memory
								// collection, marked Dodano and given a new GUID. MojeAnalizy
								// writes records marked Dodano to the database when one of them is
								// opened. DataDodania uses local time, while DataModyfikacji uses
								// UTC.
								string ustawieniaSerializowane = XMLSerializer.Serializuj(parametry);
								_kolekcjeDanych.UstawieniaDowolnychAnaliz.Add(
									new vMojaDowolnaAnaliza()
									{
										NazwaKlasy = parametryNazwa,
										NazwaAnalizy = parametry.MojaAnalizaNazwa,
										Kategoria = parametry.MojaAnalizaKategoria,
										DataDodania = (DateTime)parametry.MojaAnalizaDataDodania,
										Opis = parametry.MojaAnalizaOpis,
										DaneZserializowane = ustawieniaSerializowane,
										IdOsoba = _kolekcjeDanych.ZalogowanyUzytkownik.IdOsoba,
										IdGrupaOsob = _kolekcjeDanych.ZalogowanyUzytkownik.IdGrupaOsob,
										DataModyfikacji = DateTime.UtcNow,
										GUID = Encja.GetNewGuid(),
										RodzajModyfikacji = RodzajModyfikacji.Dodano
									});
							}
						}
					}
				}
				finally
				{
					// Resumed even when the dialog, the type creation or the serialization throws.
					_kolekcjeDanych.WznowPowiadomienia();
				}
			}

		}
	}
}
