/*
 * Deletes an income category group in one of three modes chosen in the deletion dialog.
 * UsunGrupeKategoriiPrzychodow opens a database transaction and passes the dialog to
 * przeniesDoKosza. It then hides the group's categories, moves related rows to a replacement
 * category before deleting the categories, or deletes the related rows and categories outright.
 * The deletion helpers change the view's bound lists KategoriePrzychodow and
 * GrupyKategoriiPrzychodow with list change notifications switched off, and restore the previous
 * setting afterwards. Rows are marked through RodzajModyfikacji and saved with ZapiszDane, and
 * only then removed from the list.
 */
using System;
using DralaVel.FinanseDomowe2.MVP.Views;
using System.Linq;
using System.Collections.Generic;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{

	public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
	{

		#region methods

		#region UsunGrupeKategoriiPrzychodow
		/// <summary>
		/// Entry point for deleting the group selected in the dialog; every path runs inside one
		/// transaction.
		/// </summary>
		public void UsunGrupeKategoriiPrzychodow(IOknoUsunGrupeKatPrzychodowView widok)
		{
			try
			{
				// BeginTran comes before the null check and EndTran sits in finally. Every path
				// therefore closes the transaction, including the early return for a null dialog
				// and an exception thrown by any mode.
				_bazaDanych.BeginTran();
				if (widok == null) return;

				//przenieś dane do kosza
				przeniesDoKosza(widok);

				// When the dialog reports no related data, the chosen mode is not consulted: only
				// the group itself is marked and removed, in the else branch.
				if (widok.SaDanePowiazaneZGrupa == true)
				{
					List<KategoriaPrzychodow> zmienioneWidocznosci;
					switch (widok.TrybUsuwaniaKategorii)
					{
						case TrybUsuwaniaKategorii.ZmienWidocznosc:
							// Hiding mode: categories are loaded from the model for the logged-in
							// user's person group and filtered to the chosen group. They are set
							// invisible and saved with ZapiszKategoriePrzychodow. Nothing is
							// deleted, and the group's RodzajModyfikacji is left as it is.
							zmienioneWidocznosci = this._model.PobierzWszystkieKategoriePrzychodowDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob)
								.Where(w => w.IdGrupaKategoriaPrzychodow == widok.WybranaGrupa.IdGrupaKategoriaPrzychodow).ToList();
							zmienioneWidocznosci.ForEach(w => w.Widocznosc = false);
							_bazaDanych.ZapiszKategoriePrzychodow(zmienioneWidocznosci);

							// The bound view list is updated as well, with change notifications
							// suspended; the previous setting is restored in finally even if a
							// setter throws.
							if (this.Widok.KategoriePrzychodow != null)
							{
								var raiseListChangedEvents = this.Widok.KategoriePrzychodow.RaiseListChangedEvents;
								this.Widok.KategoriePrzychodow.RaiseListChangedEvents = false;
								try
								{
									//musi być KategoriePrzychodow, a nie this.Model.KategoriePrzychodow, bo dla niej skasowane kategorie nie są odfiltrowane!
									foreach (var kategorie in this.Widok.KategoriePrzychodow
										.Where(w => w.IdGrupaKategoriaPrzychodow == widok.WybranaGrupa.IdGrupaKategoriaPrzychodow))
									{
										kategorie.Widocznosc = false;
										kategorie.DataModyfikacji = DateTime.UtcNow;
									}
								}
								finally { this.Widok.KategoriePrzychodow.RaiseListChangedEvents = raiseListChangedEvents; }
							}

							if (this.Widok.GrupyKategoriiPrzychodow != null)
							{
								// The group stays in the list and is only hidden. EndUpdate runs
								// in finally, so the edit is closed even if a setter throws.
								var grupa = this.Widok.GrupyKategoriiPrzychodow.FirstOrDefault(w => w.IdGrupaKategoriaPrzychodow == widok.WybranaGrupa.IdGrupaKategoriaPrzychodow);
								if (grupa != null)
								{
									try
									{
										grupa.BeginUpdate();
										grupa.Widocznosc = false;
										grupa.DataModyfikacji = DateTime.UtcNow;
									}
									finally { grupa.EndUpdate(true); }
								}
							}

							break;

						case TrybUsuwaniaKategorii.ZamienUsuwanaKategorieNaInna:
							// Related rows must be moved to the replacement category before the
							// group's categories are deleted, so none of them is left pointing at
							// a deleted category. If no replacement is chosen, nothing is moved
							// or deleted and the operation throws.
							if (widok.KategoriaPrzychodowDoPodmiany == null)
								throw new InvalidOperationException("Nie wybrano kategorii do podmiany");
							// Order matters: related rows are repointed first, then the categories
							// are deleted and saved, and only then is the group marked and
							// removed.
							ustawGrupeKatPrzychodowEncjomPowiazanym(widok);
							usunKolekcjeKategoriiPrzychodow(widok.KategorieWWybranejGrupie);

							// A group still marked Dodano keeps that state instead of becoming
							// Usunieto. In both cases it is passed to usunZListy with the view's
							// group list.
							if (widok.WybranaGrupa.RodzajModyfikacji != RodzajModyfikacji.Dodano)
								widok.WybranaGrupa.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
							usunZListy(this.Widok.GrupyKategoriiPrzychodow, widok.WybranaGrupa);
							break;

						case TrybUsuwaniaKategorii.Usun:
							// Delete mode: dependent rows go first, in this order: incomes (with
							// the dialog's attachment choice), planned incomes, standing order
							// history, and standing orders. The group's categories follow, and the
							// group itself comes last.
							usunKolekcjePrzychodow(widok.PrzychodyPowiazaneZGrupa, widok.UsunZalaczniki, true, true);
							usunKolekcjePlanowanychPrzychodow(widok.PlanowanePrzychodyPowiazaneZGrupa);
							usunKolekcjeHistoriiZlecenStalych(widok.HistoriaZlecenStalychPowiazanychZGrupa);
							usunKolekcjeZlecenStalychPrzychodow(widok.ZleceniaStalePrzychodowPowiazaneZGrupa);
							usunKolekcjeKategoriiPrzychodow(widok.KategorieWWybranejGrupie);

							if (widok.WybranaGrupa.RodzajModyfikacji != RodzajModyfikacji.Dodano)
								widok.WybranaGrupa.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
							usunZListy(this.Widok.GrupyKategoriiPrzychodow, widok.WybranaGrupa);
							break;

						default:
							// Because the throw happens inside the outer try, EndTran still runs
							// for an unknown mode.
							throw new NotSupportedException("Nieznany tryb usuwania kategorii " + widok.TrybUsuwaniaKategorii.ToString());
					}
				}
				else
				{
					if (widok.WybranaGrupa.RodzajModyfikacji != RodzajModyfikacji.Dodano)
						widok.WybranaGrupa.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
					usunZListy(this.Widok.GrupyKategoriiPrzychodow, widok.WybranaGrupa);
				}
			}
			finally
			{
				_bazaDanych.EndTran();
			}
		}

		/// <summary>
		/// Repoints every row related to the group at the replacement category by copying its id
		/// and the display fields held on each row. Each row is edited inside BeginUpdate and
		/// EndUpdate(false). Nothing happens without a replacement, and null or empty collections
		/// are skipped.
		/// </summary>
		private void ustawGrupeKatPrzychodowEncjomPowiazanym(IOknoUsunGrupeKatPrzychodowView widok)
		{
			if (widok.KategoriaPrzychodowDoPodmiany != null)
			{
				//przychody
				if (widok.PrzychodyPowiazaneZGrupa?.Any() == true)
				{
					// Incomes receive the fullest copy: id, name, icon, colour, weight, group id
					// and group name. For example, a replacement with IdKategoriaPrzychodow 7 in
					// group 3 leaves each income with IdKategoriaPrzychodow 7 and
					// IdGrupaKategoriaPrzychodow 3.
					foreach (var przychod in widok.PrzychodyPowiazaneZGrupa)
					{
						przychod.BeginUpdate();
						try
						{
							przychod.IdKategoriaPrzychodow = widok.KategoriaPrzychodowDoPodmiany.IdKategoriaPrzychodow;
							przychod.NazwaKategorii = widok.KategoriaPrzychodowDoPodmiany.NazwaKategorii;
							przychod.IkonaKategoriiBinarnie = widok.KategoriaPrzychodowDoPodmiany.IkonaBinarnie;
							przychod.KolorKategorii = widok.KategoriaPrzychodowDoPodmiany.Kolor;
							przychod.WagaKategorii = widok.KategoriaPrzychodowDoPodmiany.Waga;
							przychod.IdGrupaKategoriaPrzychodow = widok.KategoriaPrzychodowDoPodmiany.IdGrupaKategoriaPrzychodow;
							przychod.KategoriaPrzychodowNazwaGrupy = widok.KategoriaPrzychodowDoPodmiany.NazwaGrupy;
						}
						finally { przychod.EndUpdate(false); }
					}
				}
                //planowanePrzychody
                if (widok.PlanowanePrzychodyPowiazaneZGrupa?.Any() == true)
                {
                    // Planned incomes receive only the ids and names, without icon, colour or
                    // weight.
                    foreach (var planowanyPrzychod in widok.PlanowanePrzychodyPowiazaneZGrupa)
                    {
                        planowanyPrzychod.BeginUpdate();
                        try
                        {
                            planowanyPrzychod.IdKategoriaPrzychodow = widok.KategoriaPrzychodowDoPodmiany.IdKategoriaPrzychodow;
                            planowanyPrzychod.KategoriaPrzychodowNazwaKategorii = widok.KategoriaPrzychodowDoPodmiany.NazwaKategorii;
							planowanyPrzychod.IdGrupaKategoriaPrzychodow = widok.KategoriaPrzychodowDoPodmiany.IdGrupaKategoriaPrzychodow;
							planowanyPrzychod.KategoriaPrzychodowNazwaGrupy = widok.KategoriaPrzychodowDoPodmiany.NazwaGrupy;
                        }
						finally { planowanyPrzychod.EndUpdate(false); }
                    }
                }
                //historiaZlecenStalychPrzychodow
                if (widok.HistoriaZlecenStalychPowiazanychZGrupa?.Any() == true)
                {
                    // Standing order history, like the standing orders below, gets the weight but
                    // no icon or colour.
                    foreach (var zleceniePrzychodu in widok.HistoriaZlecenStalychPowiazanychZGrupa)
                    {
                        zleceniePrzychodu.BeginUpdate();
                        try
                        {
                            zleceniePrzychodu.IdKategoriaPrzychodow = widok.KategoriaPrzychodowDoPodmiany.IdKategoriaPrzychodow;
                            zleceniePrzychodu.NazwaKategorii = widok.KategoriaPrzychodowDoPodmiany.NazwaKategorii;
                            zleceniePrzychodu.WagaKategorii = widok.KategoriaPrzychodowDoPodmiany.Waga;
							zleceniePrzychodu.IdGrupaKategoriaPrzychodow = widok.KategoriaPrzychodowDoPodmiany.IdGrupaKategoriaPrzychodow;
							zleceniePrzychodu.KategoriaPrzychodowNazwaGrupy = widok.KategoriaPrzychodowDoPodmiany.NazwaGrupy;
                        }
						finally { zleceniePrzychodu.EndUpdate(false); }
                    }
                }
                //zleceniaStalePrzychody
                if (widok.ZleceniaStalePrzychodowPowiazaneZGrupa?.Any() == true)
                {
                    foreach (var zlecenieStalePrzychodu in widok.ZleceniaStalePrzychodowPowiazaneZGrupa)
                    {
                        zlecenieStalePrzychodu.BeginUpdate();
                        try
                        {
                            zlecenieStalePrzychodu.IdKategoriaPrzychodow = widok.KategoriaPrzychodowDoPodmiany.IdKategoriaPrzychodow;
                            zlecenieStalePrzychodu.NazwaKategorii = widok.KategoriaPrzychodowDoPodmiany.NazwaKategorii;
                            zlecenieStalePrzychodu.WagaKategorii = widok.KategoriaPrzychodowDoPodmiany.Waga;
							zlecenieStalePrzychodu.IdGrupaKategoriaPrzychodow = widok.KategoriaPrzychodowDoPodmiany.IdGrupaKategoriaPrzychodow;
							zlecenieStalePrzychodu.KategoriaPrzychodowNazwaGrupy = widok.KategoriaPrzychodowDoPodmiany.NazwaGrupy;
                        }
						finally { zlecenieStalePrzychodu.EndUpdate(false); }
                    }
                }
				// Called once, after all four collections are updated, with the replacement
				// category.
				OdswiezDanePowiazaneZKategoriaPrzychodow(widok.KategoriaPrzychodowDoPodmiany);
			}

		}

		/// <summary>
		/// Marks the given categories for deletion in the view's list, saves, and then removes them
		/// from the list. A null argument does nothing. Entries whose id is not found in the view
		/// are skipped.
		/// </summary>
		private void usunKolekcjeKategoriiPrzychodow(List<KategoriaPrzychodow> kategoriePrzychodowDoUsuniecia)
		{
			if (kategoriePrzychodowDoUsuniecia != null)
			{
				var raiseListChangedEvents = this.Widok.KategoriePrzychodow.RaiseListChangedEvents;
				this.Widok.KategoriePrzychodow.RaiseListChangedEvents = false;

				try
				{
					kategoriePrzychodowDoUsuniecia.ForEach(kategoriaPrzychodow =>
					{
						// Lookup is by IdKategoriaPrzychodow, so the view's own instance is
						// marked, not the one passed in.
						var kategoriaPrzychodowDoUsuniecia = this.Widok.KategoriePrzychodow.FirstOrDefault(w => w.IdKategoriaPrzychodow == kategoriaPrzychodow.IdKategoriaPrzychodow);
						if (kategoriaPrzychodowDoUsuniecia != null)
						{
							// Stored rows become Usunieto. A row still marked Dodano is reset to
							// BezZmian instead, so it is not recorded as a deletion.
							if (kategoriaPrzychodowDoUsuniecia.RodzajModyfikacji != RodzajModyfikacji.Dodano)
								kategoriaPrzychodowDoUsuniecia.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
							else
								kategoriaPrzychodowDoUsuniecia.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
						}
					});
					// ZapiszDane runs while the marked rows are still in the list; they are
					// removed only afterwards.
					this.ZapiszDane();

					// Removal also happens with notifications off. If the same id appears twice in
					// the input, the second lookup finds nothing and is skipped.
					this.Widok.KategoriePrzychodow.RaiseListChangedEvents = false;
					foreach (var kategoriaPrzychodow in kategoriePrzychodowDoUsuniecia)
					{
						var kategoriaPrzychodowDoUsuniecia = this.Widok.KategoriePrzychodow.FirstOrDefault(w => w.IdKategoriaPrzychodow == kategoriaPrzychodow.IdKategoriaPrzychodow);
						if (kategoriaPrzychodowDoUsuniecia != null)
							this.Widok.KategoriePrzychodow.Remove(kategoriaPrzychodowDoUsuniecia);
					}
				}
				finally
				{
					// The original notification setting is restored. ResetBindings then refreshes
					// bound controls once for all removals, even after an exception.
					this.Widok.KategoriePrzychodow.RaiseListChangedEvents = raiseListChangedEvents;
					this.Widok.KategoriePrzychodow.ResetBindings();
				}
			}
		}

		/// <summary>
		/// Same sequence as usunKolekcjeKategoriiPrzychodow, applied to groups matched by
		/// IdGrupaKategoriaPrzychodow: mark, save with ZapiszDane, remove, then restore
		/// notifications and reset bindings.
		/// </summary>
		private void usunKolekcjeGrupPrzychodow(List<GrupaKategoriaPrzychodow> grupyKategoriiPrzychodowDoUsuniecia)
		{
			if (grupyKategoriiPrzychodowDoUsuniecia != null)
			{
				var raiseListChangedEvents = this.Widok.GrupyKategoriiPrzychodow.RaiseListChangedEvents;
				this.Widok.GrupyKategoriiPrzychodow.RaiseListChangedEvents = false;

				try
				{
					grupyKategoriiPrzychodowDoUsuniecia.ForEach(grupa =>
					{
						var grupaDoUsuniecia = this.Widok.GrupyKategoriiPrzychodow.FirstOrDefault(w => w.IdGrupaKategoriaPrzychodow == grupa.IdGrupaKategoriaPrzychodow);
						if (grupaDoUsuniecia != null)
						{
							// Stored groups become Usunieto; a group still marked Dodano is reset
							// to BezZmian.
							if (grupaDoUsuniecia.RodzajModyfikacji != RodzajModyfikacji.Dodano)
								grupaDoUsuniecia.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
							else
								grupaDoUsuniecia.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
						}
					});
					// Saved before the groups leave the list, as with categories.
					this.ZapiszDane();

					this.Widok.GrupyKategoriiPrzychodow.RaiseListChangedEvents = false;
					foreach (var grupa in grupyKategoriiPrzychodowDoUsuniecia)
					{
						var grupaDoUsuniecia = this.Widok.GrupyKategoriiPrzychodow.FirstOrDefault(w => w.IdGrupaKategoriaPrzychodow == grupa.IdGrupaKategoriaPrzychodow);
						if (grupaDoUsuniecia != null)
							this.Widok.GrupyKategoriiPrzychodow.Remove(grupaDoUsuniecia);
					}
				}
				finally
				{
					// Restored in finally, so the list's notifications return to their earlier
					// state even if saving throws.
					this.Widok.GrupyKategoriiPrzychodow.RaiseListChangedEvents = raiseListChangedEvents;
					this.Widok.GrupyKategoriiPrzychodow.ResetBindings();
				}
			}
		}
		#endregion

		#endregion

	}
}
