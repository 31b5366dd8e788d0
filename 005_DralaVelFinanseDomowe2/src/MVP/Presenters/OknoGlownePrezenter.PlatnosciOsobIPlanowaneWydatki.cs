/*
 * Keeps person–payment links, planned expenses and calendar events in step between the database
 * layer and the bound lists that the main window view exposes. Link changes are written to the
 * database per person id and mirrored in Widok.OsobyPlatnosci while list-change notifications are
 * switched off, followed by a single ResetBindings. A new planned expense is inserted, fetched
 * back from the model as a display row and added to a list that is re-sorted by planned date.
 * Editing copies the dialog's values onto the row inside BeginUpdate/EndUpdate and then updates
 * the matching row on the expenses tab, if there is one.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using HtmlAgilityPack;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;
using DralaVel.Wspolne.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.CompilerServices;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
	public partial class OknoGlownePrezenter :
		BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
	{
		#region ZarzadzanieZaznaczonymiObiektami

		/// <summary>
		/// Adds one link per person id, each marked Dodano and tied to the logged-in user's person
		/// group. A null or empty id sequence returns without touching the list, so no
		/// ResetBindings is issued. A repeated id produces its own insert and its own list entry.
		/// </summary>
		private void dodajPlatnoscDlaOsob(int idPlatnosc, RodzajPlatnosci rodzajPlatnosci, IEnumerable<int> idOsob)
		{
			if (idOsob != null && idOsob.Any())
			{
				try
				{
					// Without this, every Add would refresh the grid. The finally block turns
					// events back on and resets bindings even if an insert throws, so rows added
					// before the failure stay visible.
					Widok.OsobyPlatnosci.RaiseListChangedEvents = false;
					foreach (int idOsoba in idOsob)
					{
						vOsobaPlatnosc osobaPlatnosc = new vOsobaPlatnosc()
						{
							IdOsoba = idOsoba,
							IdPlatnosc = idPlatnosc,
							RodzajPlatnosci = rodzajPlatnosci,
							IdGrupaOsob = Widok.ZalogowanyUzytkownik.IdGrupaOsob,
							RodzajModyfikacji = RodzajModyfikacji.Dodano,
						};

						// The insert runs before the Add, so a row whose insert throws never
						// reaches the list.
						_bazaDanych.InsertOsobaPlatnosc(osobaPlatnosc);

						Widok.OsobyPlatnosci.Add(osobaPlatnosc);
					}
				}
				finally
				{
					Widok.OsobyPlatnosci.RaiseListChangedEvents = true;
					Widok.OsobyPlatnosci.ResetBindings();
				}
			}
		}

		/// <summary>
		/// For each id, only the first list row with the same person, payment and payment kind is
		/// deleted. Ids with no matching row are skipped without error.
		/// </summary>
		private void usunPlatnoscDlaOsob(int idPlatnosc, RodzajPlatnosci rodzajPlatnosci, IEnumerable<int> idOsob)
		{
			if (idOsob != null && idOsob.Any())
			{
				try
				{
					Widok.OsobyPlatnosci.RaiseListChangedEvents = false;
					foreach (int idOsoba in idOsob)
					{
						vOsobaPlatnosc osobaPlatnosc = Widok.OsobyPlatnosci.FirstOrDefault(f =>
							f.IdOsoba == idOsoba && f.IdPlatnosc == idPlatnosc && f.RodzajPlatnosci == rodzajPlatnosci);

						if (osobaPlatnosc != null)
						{
							_bazaDanych.DeleteOsobaPlatnosc(osobaPlatnosc);

							Widok.OsobyPlatnosci.Remove(osobaPlatnosc);
						}
					}
				}
				finally
				{
					Widok.OsobyPlatnosci.RaiseListChangedEvents = true;
					Widok.OsobyPlatnosci.ResetBindings();
				}
			}
		}

		/// <summary>
		/// Works in two passes over the input, so the sequence must give the same items when
		/// enumerated twice. The first pass flags rows: a row still marked Dodano becomes BezZmian,
		/// and any other row becomes Usunieto. The second pass removes the flagged rows from the
		/// list.
		/// </summary>
		private void usunKolekcjeOsobaPlatnosc(IEnumerable<OsobaPlatnosc> platnosciPowiazaneZOsobaDoUsuniecia)
		{
			if (platnosciPowiazaneZOsobaDoUsuniecia != null)
			{
				// The previous flag is saved and restored, not forced to true, so a caller that
				// had already switched events off keeps them off. ResetBindings still runs.
				bool raiseListChangedEvents = Widok.OsobyPlatnosci.RaiseListChangedEvents;

				Widok.OsobyPlatnosci.RaiseListChangedEvents = false;
				try
				{
					foreach (OsobaPlatnosc osobaPlatnosc in platnosciPowiazaneZOsobaDoUsuniecia)
					{
						vOsobaPlatnosc osobaPlatnoscDoUsuniecia = Widok.OsobyPlatnosci.FirstOrDefault(w =>
							w.IdOsobaPlatnosc == osobaPlatnosc.IdOsobaPlatnosc);

						if (osobaPlatnoscDoUsuniecia != null)
						{
							if (osobaPlatnoscDoUsuniecia.RodzajModyfikacji != RodzajModyfikacji.Dodano)
							{
								osobaPlatnoscDoUsuniecia.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
							}
							else
							{
								osobaPlatnoscDoUsuniecia.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
							}
						}
					}

					// The save takes the whole list while the flagged rows are still in it.
					// Removing them only afterwards is what lets this call see the flags.
					_bazaDanych.ZapiszOsobyPlatnosc(Widok.OsobyPlatnosci);

					foreach (OsobaPlatnosc osobaPlatnosc in platnosciPowiazaneZOsobaDoUsuniecia)
					{
						vOsobaPlatnosc osobaPlatnoscDoUsuniecia = Widok.OsobyPlatnosci.FirstOrDefault(w =>
							  w.IdOsobaPlatnosc == osobaPlatnosc.IdOsobaPlatnosc);

						if (osobaPlatnoscDoUsuniecia != null)
						{
							Widok.OsobyPlatnosci.Remove(osobaPlatnoscDoUsuniecia);
						}
					}

				}
				finally
				{
					Widok.OsobyPlatnosci.RaiseListChangedEvents = raiseListChangedEvents;
					Widok.OsobyPlatnosci.ResetBindings();
				}

			}
		}

		/// <summary>
		/// Only events whose Rodzaj is null are handled; all others in the list are left alone. For
		/// each one the event is deleted from the database and from Wydarzenia, and the first
		/// matching recurrence and scheduler entries are dropped. A null list does nothing.
		/// </summary>
		private void usunKolekcjeWydarzen(List<vWydarzenie> wydarzeniaDoUsuniecia)
		{
			if (wydarzeniaDoUsuniecia != null)
			{
				wydarzeniaDoUsuniecia
				.ForEach(wydarzenie =>
				{
					if (!wydarzenie.Rodzaj.HasValue)
					{
						_bazaDanych.DeleteWydarzenie(wydarzenie.IdWydarzenie);
						Widok.Wydarzenia.Remove(wydarzenie);

						// The recurrence must also have no RodzajWydarzenia. This matches the
						// null-Rodzaj filter above, so a typed recurrence with the same id is not
						// removed.
						Cyklicznosc cyklicznoscWydarzenia =
							Widok.Cyklicznosc
							.FirstOrDefault(c =>
								!c.RodzajWydarzenia.HasValue &&
								c.IdWydarzenie == wydarzenie.IdWydarzenie);

						if (cyklicznoscWydarzenia != null)
						{
							Widok.Cyklicznosc.Remove(cyklicznoscWydarzenia);
						}

						// The index is found first and RemoveAt runs after the loop, so the
						// collection is never changed while it is being enumerated. If nothing
						// matches, the index stays -1 and nothing is removed.
						int indexWydarzeniaSchedulera = -1;
						foreach (Wydarzenie wydarzenieSchedulera in Widok.WydarzeniaSchedulera)
						{
							if (!wydarzenieSchedulera.OwnerId.HasValue &&
								wydarzenie.IdWydarzenie == wydarzenieSchedulera.IdWydarzenie)
							{
								indexWydarzeniaSchedulera = Widok.WydarzeniaSchedulera.IndexOf(wydarzenieSchedulera);
								break;
							}
						}

						if (indexWydarzeniaSchedulera != -1)
						{
							Widok.WydarzeniaSchedulera.RemoveAt(indexWydarzeniaSchedulera);
						}
					}
				});
			}
		}

		#endregion ZarzadzanieZaznaczonymiObiektami

		/// <summary>
		/// Builds the entity from the add dialog's fields and hands it to the shared insert path.
		/// </summary>
		public void DodajPlanowanyWydatek(IOknoDodajPlanowanyWydatekView widok)
		{
			PlanowanyWydatek planowanyWydatek = 
				PlanowanyWydatek.UtworzInstancje(widok);

			dodajPlanowanyWydatek(planowanyWydatek);
		}

		/// <summary>
		/// A null entity is ignored. The display row is fetched by IdPlanowanyWydatek after the
		/// insert. If the model returns null, nothing is added, but the list is still re-sorted and
		/// its bindings reset.
		/// </summary>
		private void dodajPlanowanyWydatek(PlanowanyWydatek planowanyWydatek)
		{
			if (planowanyWydatek != null)
			{
				_bazaDanych.InsertPlanowanaPlatnosc(planowanyWydatek);

				// Creating the list on demand lets the first planned expense be added when the
				// view had no list yet.
				if (Widok.vPlanowanePlatnosci == null)
				{
					Widok.vPlanowanePlatnosci = new BindingList<BazowavPlanowanaPlatnosc>();
				}

				Widok.vPlanowanePlatnosci.RaiseListChangedEvents = false;
				try
				{
					BazowavPlanowanaPlatnosc vPlanowanaPlatnosc =
						_model.PobierzvPlanowanaPlatnosc(planowanyWydatek.IdPlanowanyWydatek);

					if (vPlanowanaPlatnosc != null)
					{
						Widok.vPlanowanePlatnosci.Add(vPlanowanaPlatnosc);
					}

					// The list is sorted again on every insertion by PlanowanaDataWykonania, so a
					// new row is placed in date order rather than left at the end.
					Widok.vPlanowanePlatnosci.SortAscending(s => s.PlanowanaDataWykonania, false);
				}
				finally
				{
					Widok.vPlanowanePlatnosci.RaiseListChangedEvents = true;
					Widok.vPlanowanePlatnosci.ResetBindings();
				}
			}
		}

		/// <summary>
		/// Clones the selected planned payment once per date in DatyWystapienia and gives each copy
		/// the same Wykonany flag. A null view, or a null or empty date list, does nothing. Each
		/// date causes its own insert, re-sort and binding reset.
		/// </summary>
		public void DodajPlanowanyWydatek(IOknoKlonujPlanowanaPlatnoscView widok, bool wykonany)
		{
			if (widok != null)
			{
				if (widok.DatyWystapienia?.Count > 0)
				{
					foreach (DateTime planowanaDataWykonania in widok.DatyWystapienia)
					{
						PlanowanyWydatek planowanyWydatek = PlanowanyWydatek.UtworzInstancje(widok.vPlanowanaPlatnosc as vPlanowanyWydatek,
							planowanaDataWykonania);

						planowanyWydatek.Wykonany = wykonany;
						dodajPlanowanyWydatek(planowanyWydatek);
					}
				}
			}
		}

		/// <summary>
		/// Edits the planned row, then looks in WydatkiWyswietlane for a row of type Planowany with
		/// the same id and PlanowanaPlatnosc set. If there is no such row, only the planned row
		/// changes.
		/// </summary>
		public void EdytujPlanowanyWydatek(vPlanowanyWydatek planowanyWydatekDoEdycji, IOknoDodajPlanowanyWydatekView widok)
		{
			if (planowanyWydatekDoEdycji != null)
			{
				edytujPlanowanyWydatek(planowanyWydatekDoEdycji, widok);

				vWydatek wydatekDoEdycji =
					Widok.WydatkiWyswietlane.FirstOrDefault(w =>
						 w.TypWydatku == TypWydatku.Planowany &&
						 w.IdWydatek == planowanyWydatekDoEdycji.IdPlanowanyWydatek &&
						 w.PlanowanaPlatnosc);

				if (wydatekDoEdycji != null)
				{
					edytujPlanowanyWydatekZZakladkiWydatki(wydatekDoEdycji, widok);
				}
			}
		}

		/// <summary>
		/// Both arguments must be non-null, otherwise the method returns without changes. Display
		/// fields such as names, icon and colour are copied next to each id, so any new id field
		/// needs its display field set here as well.
		/// </summary>
		private void edytujPlanowanyWydatek(vPlanowanyWydatek planowanyWydatekDoEdycji, IOknoDodajPlanowanyWydatekView widok)
		{
			if (planowanyWydatekDoEdycji != null &&
				widok != null)
			{
				planowanyWydatekDoEdycji.BeginUpdate();
				try
				{
					planowanyWydatekDoEdycji.Nazwa = widok.Nazwa;
					planowanyWydatekDoEdycji.AktualizujAutomatycznieOszczednosc = widok.AktualizujAutomatycznieOszczednosc;

					planowanyWydatekDoEdycji.PlanowanaDataWykonania = widok.PlanowanaDataWykonania;

					planowanyWydatekDoEdycji.Kwota = widok.Kwota;

					planowanyWydatekDoEdycji.IdKategoriaWydatkow = widok.IdKategoriaWydatkow;

					planowanyWydatekDoEdycji.KategoriaWydatkowNazwaKategorii = widok.KategoriaWydatkow?.NazwaKategorii;

					planowanyWydatekDoEdycji.IdGrupaKategoriaWydatkow = widok.KategoriaWydatkow?.IdGrupaKategoriaWydatkow;

					// The group's name, icon and colour are looked up with First, which throws if
					// the category's group id is missing from GrupyKategoriiWydatkow. For example,
					// a category in group 7 takes all three from the group whose id is 7. With no
					// category or no group, the name and icon become null and the colour becomes
					// Transparent.
					planowanyWydatekDoEdycji.KategoriaWydatkowNazwaGrupy = widok.KategoriaWydatkow?.IdGrupaKategoriaWydatkow switch
					{
						null => null,
						not null => Widok.GrupyKategoriiWydatkow.First(w => w.IdGrupaKategoriaWydatkow == widok.KategoriaWydatkow.IdGrupaKategoriaWydatkow.Value).NazwaGrupy
					};
					planowanyWydatekDoEdycji.KategoriaWydatkowIkonaGrupyBinarnie = widok.KategoriaWydatkow?.IdGrupaKategoriaWydatkow switch
					{
						null => null,
						not null => Widok.GrupyKategoriiWydatkow.First(w => w.IdGrupaKategoriaWydatkow == widok.KategoriaWydatkow.IdGrupaKategoriaWydatkow.Value).IkonaBinarnie
					};
					planowanyWydatekDoEdycji.KategoriaWydatkowKolorGrupy = widok.KategoriaWydatkow?.IdGrupaKategoriaWydatkow switch
					{
						null => Color.Transparent,
						not null => Widok.GrupyKategoriiWydatkow.First(w => w.IdGrupaKategoriaWydatkow == widok.KategoriaWydatkow.IdGrupaKategoriaWydatkow.Value).Kolor
					};

					planowanyWydatekDoEdycji.IdOszczednosc = widok.IdOszczednosc;
					planowanyWydatekDoEdycji.NazwaOszczednosci = widok.Oszczednosc?.Nazwa;

					planowanyWydatekDoEdycji.IdOsoba = widok.IdOsoba;
					planowanyWydatekDoEdycji.OsobaNazwaWyswietlana = widok.Osoba?.NazwaWyswietlana;

					// When no person is chosen, the group id becomes -1 rather than null.
					planowanyWydatekDoEdycji.IdGrupaOsob = widok.Osoba != null ? widok.Osoba.IdGrupaOsob : -1;
					planowanyWydatekDoEdycji.NazwaGrupy = widok.Osoba?.NazwaGrupy;

					planowanyWydatekDoEdycji.IdWaluta = widok.IdWaluta;
					planowanyWydatekDoEdycji.WalutaSkrot = widok.Waluta?.Skrot;
					planowanyWydatekDoEdycji.NazwaKultury = widok.Waluta?.NazwaKultury;

					planowanyWydatekDoEdycji.KolumnaFloat1 = widok.KolumnaFloat1;
					planowanyWydatekDoEdycji.KolumnaFloat2 = widok.KolumnaFloat2;
					planowanyWydatekDoEdycji.KolumnaFloat3 = widok.KolumnaFloat3;
					planowanyWydatekDoEdycji.KolumnaFloat4 = widok.KolumnaFloat4;
					planowanyWydatekDoEdycji.KolumnaFloat5 = widok.KolumnaFloat5;
					planowanyWydatekDoEdycji.KolumnaFloat6 = widok.KolumnaFloat6;
					planowanyWydatekDoEdycji.KolumnaFloat7 = widok.KolumnaFloat7;
					planowanyWydatekDoEdycji.KolumnaFloat8 = widok.KolumnaFloat8;

					planowanyWydatekDoEdycji.KolumnaString1 = widok.KolumnaString1;
					planowanyWydatekDoEdycji.KolumnaString2 = widok.KolumnaString2;
					planowanyWydatekDoEdycji.KolumnaString3 = widok.KolumnaString3;
					planowanyWydatekDoEdycji.KolumnaString4 = widok.KolumnaString4;
					planowanyWydatekDoEdycji.KolumnaString5 = widok.KolumnaString5;
					planowanyWydatekDoEdycji.KolumnaString6 = widok.KolumnaString6;
					planowanyWydatekDoEdycji.KolumnaString7 = widok.KolumnaString7;
					planowanyWydatekDoEdycji.KolumnaString8 = widok.KolumnaString8;

					planowanyWydatekDoEdycji.Komentarz = widok.Komentarz;
					planowanyWydatekDoEdycji.NumerTransakcji = widok.NumerTransakcji;

					planowanyWydatekDoEdycji.Tagi = widok.Tagi;
					planowanyWydatekDoEdycji.WykluczZAnaliz = widok.WykluczZAnaliz;
					planowanyWydatekDoEdycji.Zalacznik = widok.Zalacznik;

					// DataDodania is taken from the dialog, while DataModyfikacji below is stamped
					// with the current UTC time.
					planowanyWydatekDoEdycji.DataDodania = widok.DataDodania;

					planowanyWydatekDoEdycji.IdDlug = widok.IdDlugSplacany;
					planowanyWydatekDoEdycji.IdMiejsce = widok.IdMiejsceWydatku;

					planowanyWydatekDoEdycji.DataModyfikacji = DateTime.UtcNow;
				}
				finally
				{
					// Running this in finally closes the update even if one of the First lookups
					// throws partway through the copy.
					planowanyWydatekDoEdycji.EndUpdate(true);
				}
			}
		}
	}
}
