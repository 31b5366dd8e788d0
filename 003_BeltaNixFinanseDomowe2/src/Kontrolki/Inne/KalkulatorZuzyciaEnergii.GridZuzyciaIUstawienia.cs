/*
 * Handles the energy-usage grid of the calculator and saves and loads the control's settings.
 * obliczZuzycieEnergii rebuilds the `zurzycie` rows from the `urzadzenia` devices. The grid's
 * custom summary, footer drawing and sort handlers then format and order those rows. Devices whose
 * room id is Int32.MaxValue are left out of the saved XML and of getMaxIdPomieszczenia. On load
 * they are generated again, so the saved list and the generated list together make up the device
 * list.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Inne
{
	/// <summary>
	/// Kontrolka wspomagająca wyliczenie kosztów zużycia energii przez urządzenia elektryczne
	/// </summary>
	public partial class KalkulatorZuzyciaEnergii : BazowaKontrolkaZTlumaczem
	{
		/* METODY */
		private void bandedGridViewZuzycie_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
		{
			// Acts only once per group summary, at the Finalize stage. The text is built from the
			// full `zurzycie` list rather than accumulated by the grid row by row.
			if (sender is GridView && e.IsGroupSummary && e.SummaryProcess == CustomSummaryProcess.Finalize)
			{
				// Any row of the group supplies the room id; every row in `zurzycie` with the same
				// IdPomieszczenie is summed, whatever rows the grid shows in that group.
				ZurzycieEnergii zu = e.Row as ZurzycieEnergii;
				GridGroupSummaryItem item = e.Item as GridGroupSummaryItem;
				if ((zu != null) && (item != null))
				{
					if (item.FieldName == bandedGridColumnCzasPracyDzien.FieldName)
					{
						// Working-time totals are summed as numbers and only then turned into
						// display text, so the summary value is a string, not a decimal.
						e.TotalValue = ZurzycieEnergii.ZwrocCzasPracyWyswietlany(zurzycie.Where(w => w.IdPomieszczenie == zu.IdPomieszczenie).Sum(s => s.CzasPracyDzien));
					}
					else if (item.FieldName == bandedGridColumnCzasPracyTydzien.FieldName)
					{
						e.TotalValue = ZurzycieEnergii.ZwrocCzasPracyWyswietlany(zurzycie.Where(w => w.IdPomieszczenie == zu.IdPomieszczenie).Sum(s => s.CzasPracyTydzien));
					}
					else if (item.FieldName == bandedGridColumnCzasPracyMiesiac.FieldName)
					{
						e.TotalValue = ZurzycieEnergii.ZwrocCzasPracyWyswietlany(zurzycie.Where(w => w.IdPomieszczenie == zu.IdPomieszczenie).Sum(s => s.CzasPracyMiesiac));
					}
					else if (item.FieldName == bandedGridColumnCzasPracyRok.FieldName)
					{
						e.TotalValue = ZurzycieEnergii.ZwrocCzasPracyWyswietlany(zurzycie.Where(w => w.IdPomieszczenie == zu.IdPomieszczenie).Sum(s => s.CzasPracyRok));
					}
					else if (item.FieldName == bandedGridColumnZuzycieDzien.FieldName)
					{
						e.TotalValue = string.Format(cultureInfo, "{0:#,##0.###########} kWh", zurzycie.Where(w => w.IdPomieszczenie == zu.IdPomieszczenie).Sum(s => s.ZuzycieDzien));
					}
					else if (item.FieldName == bandedGridColumnZuzycieTydzien.FieldName)
					{
						e.TotalValue = string.Format(cultureInfo, "{0:#,##0.###########} kWh", zurzycie.Where(w => w.IdPomieszczenie == zu.IdPomieszczenie).Sum(s => s.ZuzycieTydzien));
					}
					else if (item.FieldName == bandedGridColumnZuzycieMiesiac.FieldName)
					{
						e.TotalValue = string.Format(cultureInfo, "{0:#,##0.###########} kWh", zurzycie.Where(w => w.IdPomieszczenie == zu.IdPomieszczenie).Sum(s => s.ZuzycieMiesiac));
					}
					else if (item.FieldName == bandedGridColumnZuzycieRok.FieldName)
					{
						e.TotalValue = string.Format(cultureInfo, "{0:#,##0.###########} kWh", zurzycie.Where(w => w.IdPomieszczenie == zu.IdPomieszczenie).Sum(s => s.ZuzycieRok));
					}
					else if (item.FieldName == bandedGridColumnKosztDzien.FieldName)
					{
						// Cost columns skip rows whose cost is null. The currency format is chosen
						// from the price per kWh, falling back to 0.01 when no price is set.
						e.TotalValue = zurzycie.Where(w => (w.IdPomieszczenie == zu.IdPomieszczenie) && w.KosztDzien.HasValue).Sum(s => s.KosztDzien.Value).ToString(DralaVel.Wspolne.CultureInfoHelper.GetCurrencyStringFormatForValue(koszt1kWh ?? 0.01M), cultureInfo);
					}
					else if (item.FieldName == bandedGridColumnKosztTydzien.FieldName)
					{
						e.TotalValue = zurzycie.Where(w => (w.IdPomieszczenie == zu.IdPomieszczenie) && w.KosztTydzien.HasValue).Sum(s => s.KosztTydzien.Value).ToString(DralaVel.Wspolne.CultureInfoHelper.GetCurrencyStringFormatForValue(koszt1kWh ?? 0.01M), cultureInfo);
					}
					else if (item.FieldName == bandedGridColumnKosztMiesiac.FieldName)
					{
						e.TotalValue = zurzycie.Where(w => (w.IdPomieszczenie == zu.IdPomieszczenie) && w.KosztMiesiac.HasValue).Sum(s => s.KosztMiesiac.Value).ToString(DralaVel.Wspolne.CultureInfoHelper.GetCurrencyStringFormatForValue(koszt1kWh ?? 0.01M), cultureInfo);
					}
					else if (item.FieldName == bandedGridColumnKosztRok.FieldName)
					{
						e.TotalValue = zurzycie.Where(w => (w.IdPomieszczenie == zu.IdPomieszczenie) && w.KosztRok.HasValue).Sum(s => s.KosztRok.Value).ToString(DralaVel.Wspolne.CultureInfoHelper.GetCurrencyStringFormatForValue(koszt1kWh ?? 0.01M), cultureInfo);
					}
				}
			}
		}

		private void bandedGridViewZuzycie_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
		{
			// Rewrites the display text of Sum footer cells only; the grid has already computed
			// the numeric total.
			if ((sender is GridView) && (e.Info.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Sum))
			{
				if ((e.Column == bandedGridColumnCzasPracyDzien) || (e.Column == bandedGridColumnCzasPracyTydzien) || (e.Column == bandedGridColumnCzasPracyMiesiac) || (e.Column == bandedGridColumnCzasPracyRok))
				{
					// The cast assumes the footer value for these columns is a decimal; a null
					// value leaves the cell text null.
					e.Info.DisplayText = (e.Info.Value != null) ? ZurzycieEnergii.ZwrocCzasPracyWyswietlany((decimal)e.Info.Value) : null;
				}
				else if ((e.Column == bandedGridColumnZuzycieDzien) || (e.Column == bandedGridColumnZuzycieTydzien) || (e.Column == bandedGridColumnZuzycieMiesiac) || (e.Column == bandedGridColumnZuzycieRok))
				{
					e.Info.DisplayText = (e.Info.Value != null) ? string.Format(cultureInfo, "{0:#,##0.###########} kWh", (decimal)e.Info.Value) : null;
				}
				else if ((e.Column == bandedGridColumnKosztDzien) || (e.Column == bandedGridColumnKosztTydzien) || (e.Column == bandedGridColumnKosztMiesiac) || (e.Column == bandedGridColumnKosztRok))
				{
					e.Info.DisplayText = (e.Info.Value != null) ? ((decimal)e.Info.Value).ToString(DralaVel.Wspolne.CultureInfoHelper.GetCurrencyStringFormatForValue(koszt1kWh ?? 0.01M), cultureInfo) : null;
				}
			}
		}

		/// <summary>
		/// Keeps the device grid in step with the consumption grid by selecting the device behind
		/// the focused consumption row.
		/// </summary>
		private void bandedGridViewZuzycie_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			ZurzycieEnergii zu = bandedGridViewZuzycie.GetRow(e.FocusedRowHandle) as ZurzycieEnergii;
			if (zu != null)
			{
				// The position in the `urzadzenia` list is turned into a row handle, because the
				// device view's handles need not match list positions once it is sorted or
				// filtered.
				int index = urzadzenia.IndexOf(zu.Urzadzenie);
				int handle = gridViewUrzadzenia.GetRowHandle(index);
				gridViewUrzadzenia.ZaznaczWiersz(handle);
			}
		}

		/// <summary>
		/// For the four working-time columns, rows are ordered by their numeric hours rather than
		/// by any display text. Setting Handled tells the grid to use Result; other columns keep
		/// the default sort.
		/// </summary>
		private void bandedGridViewZuzycie_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
		{
			if (e.Column == bandedGridColumnCzasPracyDzien)
			{
				var a = e.RowObject1 as BeltaNix.FinanseDomowe2.Kontrolki.Inne.KalkulatorZuzyciaEnergii.ZurzycieEnergii;
				var b = e.RowObject2 as BeltaNix.FinanseDomowe2.Kontrolki.Inne.KalkulatorZuzyciaEnergii.ZurzycieEnergii;
				e.Handled = true;
				e.Result = a.CzasPracyDzien.CompareTo(b.CzasPracyDzien);
			}
			else if (e.Column == bandedGridColumnCzasPracyTydzien)
			{
				var a = e.RowObject1 as BeltaNix.FinanseDomowe2.Kontrolki.Inne.KalkulatorZuzyciaEnergii.ZurzycieEnergii;
				var b = e.RowObject2 as BeltaNix.FinanseDomowe2.Kontrolki.Inne.KalkulatorZuzyciaEnergii.ZurzycieEnergii;
				e.Handled = true;
				e.Result = a.CzasPracyTydzien.CompareTo(b.CzasPracyTydzien);
			}
			else if (e.Column == bandedGridColumnCzasPracyMiesiac)
			{
				var a = e.RowObject1 as BeltaNix.FinanseDomowe2.Kontrolki.Inne.KalkulatorZuzyciaEnergii.ZurzycieEnergii;
				var b = e.RowObject2 as BeltaNix.FinanseDomowe2.Kontrolki.Inne.KalkulatorZuzyciaEnergii.ZurzycieEnergii;
				e.Handled = true;
				e.Result = a.CzasPracyMiesiac.CompareTo(b.CzasPracyMiesiac);
			}
			else if (e.Column == bandedGridColumnCzasPracyRok)
			{
				var a = e.RowObject1 as BeltaNix.FinanseDomowe2.Kontrolki.Inne.KalkulatorZuzyciaEnergii.ZurzycieEnergii;
				var b = e.RowObject2 as BeltaNix.FinanseDomowe2.Kontrolki.Inne.KalkulatorZuzyciaEnergii.ZurzycieEnergii;
				e.Handled = true;
				e.Result = a.CzasPracyRok.CompareTo(b.CzasPracyRok);
			}
		}

		private void gridControlZuzycie_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		/// Event raising is turned off and the handler detached before Clear, so emptying the list
		/// does not run Urzadzenia_ListChanged during teardown.
		/// </summary>
		protected override void zwolnijZasoby()
		{
			urzadzenia.RaiseListChangedEvents = false;
			urzadzenia.ListChanged -= Urzadzenia_ListChanged;
			urzadzenia.Clear();
			base.zwolnijZasoby();
		}

		/// <summary>
		/// Returns the highest room id among devices, ignoring the Int32.MaxValue entries, or 0
		/// when no other device exists. Example: ids {1, 3, Int32.MaxValue} give 3.
		/// </summary>
		private int getMaxIdPomieszczenia()
		{
			List<int> idPomijane = new List<int> { Int32.MaxValue };
			var l = urzadzenia.Select(s => s.IdPomieszczenie).Where(w => !idPomijane.Contains(w)).ToList();
			if (!l.Any())
			{
				return 0;
			}
			else
			{
				return l.Max();
			}
		}

		/// <summary>
		/// Rebuilds the consumption rows from scratch, using only devices that pass
		/// WybierzDoObliczen. Rows are ordered by room id and then by name. A missing price is
		/// treated as 0 per kWh.
		/// </summary>
		private void obliczZuzycieEnergii()
		{
			zurzycie.Clear();
			zurzycie.AddRange(
				(from u in urzadzenia
				 where u.WybierzDoObliczen()
				 orderby u.IdPomieszczenie, u.Nazwa
				 select new ZurzycieEnergii(u, koszt1kWh ?? 0M)).ToList(),
				true);
			// Groups are expanded after each rebuild so the new rows are visible.
			bandedGridViewZuzycie.ExpandAllGroups();
		}

		private void wznowPowiadomienia()
		{
			// The null-conditional call lets these run with no subscribers.
			WznowPowiadomienia?.Invoke(this, new EventArgs());
		}

		private void zatrzymajPowiadomienia()
		{
			ZatrzymajPowiadomienia?.Invoke(this, new EventArgs());
		}

		/// <summary>
		/// Restores saved state from XML; an empty string skips deserialization but still fills in
		/// the device list below.
		/// </summary>
		public void UstawUstawieniaKontrolki(string ustawieniaWFormieXML)
		{
			try
			{
				if (!string.IsNullOrEmpty(ustawieniaWFormieXML))
				{
					var ustawienia = DralaVel.Wspolne.XMLSerializer.Deserializuj<UstawieniaKontrolkiKalkulatorZuzyciaEnergii>(ustawieniaWFormieXML);
					if (ustawienia != null)
					{
						// Only the field is set here; the splitter itself is not moved in this
						// method.
						splitterPosition = ustawienia.SplitterPosition;
						// A saved price of null is shown as 0.55.
						textEditCena1kWh.EditValue = ustawienia.Koszt1kWh ?? 0.55M;
						// The saved currency is applied only when it is among the available
						// currencies; otherwise the current selection stays.
						if (DostepneWaluty?.Any(a => a.IdWaluta == ustawienia.IdWaluta) ?? false)
						{
							WybranaWaluta = DostepneWaluty.FirstOrDefault(a => a.IdWaluta == ustawienia.IdWaluta);
						}
						if (ustawienia.Urzadzenia?.Any() ?? false)
						{
							urzadzenia.AddRange(ustawienia.Urzadzenia, true);
						}
					}
				}
				// With no saved devices, the whole generated list is used. Otherwise only the
				// generated Int32.MaxValue entries are added, since those are never saved.
				if (urzadzenia.Count == 0)
				{
					urzadzenia.AddRange(wygenerujListeUrzadzen(), true);
				}
				else
				{
					urzadzenia.AddRange(wygenerujListeUrzadzen().Where(w => w.IdPomieszczenie == Int32.MaxValue), true);
				}
			}
			catch (Exception ex)
			{
				// Errors are logged and not rethrown. Anything applied before the failure stays
				// applied.
				Program.Ustawienia.DziennikZdarzen.DodajBlad("Błąd podczas odczytu ustawień", ex);
			}
		}

		/// <summary>
		/// Produces the XML read back by UstawUstawieniaKontrolki. The splitter position is read
		/// live from the control, and a missing currency is saved as -1. Int32.MaxValue devices are
		/// left out because loading generates them again.
		/// </summary>
		public string SerializujUstawieniaKontrolki()
		{
			return DralaVel.Wspolne.XMLSerializer.Serializuj(new UstawieniaKontrolkiKalkulatorZuzyciaEnergii
			{
				SplitterPosition = splitContainerControl.SplitterPosition,
				Koszt1kWh = koszt1kWh,
				IdWaluta = WybranaWaluta?.IdWaluta ?? -1,
				Urzadzenia = urzadzenia.Where(w => w.IdPomieszczenie != Int32.MaxValue).ToList()
			});
		}
	}
}
