/*
 * Copies what the user entered in the planned-income dialog onto rows the main window already
 * shows, removes planned incomes, and marks a planned income as executed. Each edit path writes a
 * row's properties between BeginUpdate and EndUpdate in a finally block, so the update scope
 * closes even if an assignment throws. Deletion runs through usunKolekcjePlanowanychPrzychodow: it
 * marks rows, calls ZapiszDane, and only then takes the rows out of Widok.vPlanowanePlatnosci and
 * Widok.PrzychodyWyswietlane. While it works, list-change events on those lists and on
 * DaneDoZakomunikowania are switched off. The public UsunPlanowanyPrzychod wraps deletion, moving
 * to the bin and unlinking incomes in one _bazaDanych transaction.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTab;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
	public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
	{
		/// <summary>
		/// Rewrites a vPlanowanyPrzychod row from the dialog and does nothing when either argument
		/// is null. Besides the ids, it fills display-only copies such as the category and group
		/// names, the group icon and colour, the person's name, and the currency abbreviation and
		/// culture. These are taken from the objects selected in the dialog.
		/// </summary>
		void edytujPlanowanyPrzychod(vPlanowanyPrzychod planowanyPrzychodDoEdycji, IOknoDodajPlanowanyPrzychodView widok)
		{
			if (planowanyPrzychodDoEdycji != null && widok != null)
			{
				planowanyPrzychodDoEdycji.BeginUpdate();

				try
				{
					planowanyPrzychodDoEdycji.Nazwa = widok.Nazwa;
					planowanyPrzychodDoEdycji.AktualizujAutomatycznieOszczednosc = widok.AktualizujAutomatycznieOszczednosc;
					planowanyPrzychodDoEdycji.PlanowanaDataWykonania = widok.PlanowanaDataWykonania;
					planowanyPrzychodDoEdycji.Kwota = widok.Kwota;
					planowanyPrzychodDoEdycji.IdKategoriaPrzychodow = widok.IdKategoriaPrzychodow;
					// With no category selected, the category name and group id become null, the
					// group name and icon become null, and the group colour becomes Transparent.
					planowanyPrzychodDoEdycji.KategoriaPrzychodowNazwaKategorii = widok.KategoriaPrzychodow != null ? widok.KategoriaPrzychodow.NazwaKategorii : null;
					planowanyPrzychodDoEdycji.IdGrupaKategoriaPrzychodow = 
						widok.KategoriaPrzychodow != null 
						? widok.KategoriaPrzychodow.IdGrupaKategoriaPrzychodow 
						: null;
					// The group is looked up in Widok.GrupyKategoriiPrzychodow, the main window's
					// list, not in the dialog's widok. First throws InvalidOperationException when
					// no group has that id; the finally block still ends the update and the
					// exception then leaves the method.
					planowanyPrzychodDoEdycji.KategoriaPrzychodowNazwaGrupy = 
						widok.KategoriaPrzychodow != null && widok.KategoriaPrzychodow.IdGrupaKategoriaPrzychodow != null 
						? Widok.GrupyKategoriiPrzychodow.First(w => w.IdGrupaKategoriaPrzychodow == widok.KategoriaPrzychodow.IdGrupaKategoriaPrzychodow.Value).NazwaGrupy
						: null;
					planowanyPrzychodDoEdycji.KategoriaPrzychodowIkonaGrupyBinarnie = 
						widok.KategoriaPrzychodow != null && widok.KategoriaPrzychodow.IdGrupaKategoriaPrzychodow != null 
						? Widok.GrupyKategoriiPrzychodow.First(w => w.IdGrupaKategoriaPrzychodow == widok.KategoriaPrzychodow.IdGrupaKategoriaPrzychodow.Value).IkonaBinarnie
						: null;
					planowanyPrzychodDoEdycji.KategoriaPrzychodowKolorGrupy = 
						widok.KategoriaPrzychodow != null && widok.KategoriaPrzychodow.IdGrupaKategoriaPrzychodow != null 
						? Widok.GrupyKategoriiPrzychodow.First(w => w.IdGrupaKategoriaPrzychodow == widok.KategoriaPrzychodow.IdGrupaKategoriaPrzychodow.Value).Kolor
						: System.Drawing.Color.Transparent;
					planowanyPrzychodDoEdycji.IdOszczednosc = widok.IdOszczednosc;
					planowanyPrzychodDoEdycji.NazwaOszczednosci = widok.Oszczednosc != null ? widok.Oszczednosc.Nazwa : null;
					planowanyPrzychodDoEdycji.IdOsoba = widok.IdOsoba;
					planowanyPrzychodDoEdycji.OsobaNazwaWyswietlana = widok.Osoba != null ? widok.Osoba.NazwaWyswietlana : null;
					// With no person selected the group id becomes -1 rather than null, while the
					// name fields become null.
					planowanyPrzychodDoEdycji.IdGrupaOsob = widok.Osoba != null ? widok.Osoba.IdGrupaOsob : -1;
					planowanyPrzychodDoEdycji.NazwaGrupy = widok.Osoba != null ? widok.Osoba.NazwaGrupy : null;
					planowanyPrzychodDoEdycji.IdWaluta = widok.IdWaluta;
					planowanyPrzychodDoEdycji.WalutaSkrot = widok.Waluta != null ? widok.Waluta.Skrot : null;
					planowanyPrzychodDoEdycji.NazwaKultury = widok.Waluta != null ? widok.Waluta.NazwaKultury : null;
					planowanyPrzychodDoEdycji.KolumnaFloat1 = widok.KolumnaFloat1;
					planowanyPrzychodDoEdycji.KolumnaFloat2 = widok.KolumnaFloat2;
					planowanyPrzychodDoEdycji.KolumnaFloat3 = widok.KolumnaFloat3;
					planowanyPrzychodDoEdycji.KolumnaFloat4 = widok.KolumnaFloat4;
					planowanyPrzychodDoEdycji.KolumnaFloat5 = widok.KolumnaFloat5;
					planowanyPrzychodDoEdycji.KolumnaFloat6 = widok.KolumnaFloat6;
					planowanyPrzychodDoEdycji.KolumnaFloat7 = widok.KolumnaFloat7;
					planowanyPrzychodDoEdycji.KolumnaFloat8 = widok.KolumnaFloat8;
					planowanyPrzychodDoEdycji.KolumnaString1 = widok.KolumnaString1;
					planowanyPrzychodDoEdycji.KolumnaString2 = widok.KolumnaString2;
					planowanyPrzychodDoEdycji.KolumnaString3 = widok.KolumnaString3;
					planowanyPrzychodDoEdycji.KolumnaString4 = widok.KolumnaString4;
					planowanyPrzychodDoEdycji.KolumnaString5 = widok.KolumnaString5;
					planowanyPrzychodDoEdycji.KolumnaString6 = widok.KolumnaString6;
					planowanyPrzychodDoEdycji.KolumnaString7 = widok.KolumnaString7;
					planowanyPrzychodDoEdycji.KolumnaString8 = widok.KolumnaString8;
					planowanyPrzychodDoEdycji.Komentarz = widok.Komentarz;
					planowanyPrzychodDoEdycji.NumerTransakcji = widok.NumerTransakcji;
					planowanyPrzychodDoEdycji.Tagi = widok.Tagi;
					planowanyPrzychodDoEdycji.WykluczZAnaliz = widok.WykluczZAnaliz;
					planowanyPrzychodDoEdycji.Zalacznik = widok.Zalacznik;
					planowanyPrzychodDoEdycji.DataDodania = widok.DataDodania;
					planowanyPrzychodDoEdycji.IdMiejsce = widok.IdMiejscePrzychodu;
					// Every edit stamps the modification time in UTC, whether or not any value
					// actually changed.
					planowanyPrzychodDoEdycji.DataModyfikacji = DateTime.UtcNow;
				}
				finally
				{
					planowanyPrzychodDoEdycji.EndUpdate(true);
				}
			}
		}

		/// <summary>
		/// Applies the same dialog to the copy of a planned income shown as a vPrzychod row on the
		/// incomes tab. The fields differ from edytujPlanowanyPrzychod: the planned date fills both
		/// the period name and DataDodania, and the category's own weight, colour and icon are
		/// copied. The income place name is also set, and there is no Nazwa property.
		/// </summary>
		void edytujPlanowanyPrzychodZZakladkiPrzychody(vPrzychod planowanyPrzychodZZakladkiPrzychodyDoEdycji, IOknoDodajPlanowanyPrzychodView widok)
		{
			if (planowanyPrzychodZZakladkiPrzychodyDoEdycji != null && widok != null)
			{
				planowanyPrzychodZZakladkiPrzychodyDoEdycji.BeginUpdate();

				try
				{
					// The period name is derived from the planned execution date, so a row moved
					// to another date also moves to that date's period.
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.NazwaOkresu = ManagerOkresow.ZwrocNazweOkresu(widok.PlanowanaDataWykonania);
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.AktualizujAutomatycznieOszczednosc = widok.AktualizujAutomatycznieOszczednosc;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.DataDodania = widok.PlanowanaDataWykonania;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.IdOszczednosc = widok.IdOszczednosc;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.NazwaOszczednosci = widok.Oszczednosc != null ? widok.Oszczednosc.Nazwa : null;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.IdKategoriaPrzychodow = widok.IdKategoriaPrzychodow;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.IdGrupaKategoriaPrzychodow = 
						widok.KategoriaPrzychodow != null 
						? widok.KategoriaPrzychodow.IdGrupaKategoriaPrzychodow 
						: null;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.KategoriaPrzychodowNazwaGrupy =
						widok.KategoriaPrzychodow != null && widok.KategoriaPrzychodow.IdGrupaKategoriaPrzychodow != null
						? Widok.GrupyKategoriiPrzychodow.First(w => w.IdGrupaKategoriaPrzychodow == widok.KategoriaPrzychodow.IdGrupaKategoriaPrzychodow.Value).NazwaGrupy
						: null;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.KategoriaPrzychodowIkonaGrupyBinarnie = 
						widok.KategoriaPrzychodow != null && widok.KategoriaPrzychodow.IdGrupaKategoriaPrzychodow != null 
						? Widok.GrupyKategoriiPrzychodow.First(w => w.IdGrupaKategoriaPrzychodow == widok.KategoriaPrzychodow.IdGrupaKategoriaPrzychodow.Value).IkonaBinarnie
						: null;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.KategoriaPrzychodowKolorGrupy = 
						widok.KategoriaPrzychodow != null && widok.KategoriaPrzychodow.IdGrupaKategoriaPrzychodow != null 
						? Widok.GrupyKategoriiPrzychodow.First(w => w.IdGrupaKategoriaPrzychodow == widok.KategoriaPrzychodow.IdGrupaKategoriaPrzychodow.Value).Kolor
						: System.Drawing.Color.Transparent;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.WagaKategorii = widok.KategoriaPrzychodow != null ? widok.KategoriaPrzychodow.Waga : 0;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.KolorKategorii = widok.KategoriaPrzychodow != null ? widok.KategoriaPrzychodow.Kolor : System.Drawing.Color.Transparent;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.IkonaKategoriiBinarnie = widok.KategoriaPrzychodow != null ? widok.KategoriaPrzychodow.IkonaBinarnie : null;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.IdOsoba = widok.IdOsoba;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.IdGrupaOsob = widok.Osoba != null ? widok.Osoba.IdGrupaOsob : -1;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.OsobaNazwaWyswietlana = widok.Osoba != null ? widok.Osoba.NazwaWyswietlana : null;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.IdMiejscePrzychodu = widok.IdMiejscePrzychodu;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.NazwaMiejscaPrzychodu = widok.MiejscePrzychodu != null ? widok.MiejscePrzychodu.Nazwa : null;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.IdWaluta = widok.IdWaluta;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.NazwaKultury = widok.Waluta != null ? widok.Waluta.NazwaKultury : null;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.WalutaSkrot = widok.Waluta != null ? widok.Waluta.Skrot : null;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.KolumnaFloat1 = widok.KolumnaFloat1;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.KolumnaFloat2 = widok.KolumnaFloat2;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.KolumnaFloat3 = widok.KolumnaFloat3;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.KolumnaFloat4 = widok.KolumnaFloat4;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.KolumnaFloat5 = widok.KolumnaFloat5;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.KolumnaFloat6 = widok.KolumnaFloat6;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.KolumnaFloat7 = widok.KolumnaFloat7;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.KolumnaFloat8 = widok.KolumnaFloat8;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.KolumnaString1 = widok.KolumnaString1;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.KolumnaString2 = widok.KolumnaString2;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.KolumnaString3 = widok.KolumnaString3;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.KolumnaString4 = widok.KolumnaString4;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.KolumnaString5 = widok.KolumnaString5;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.KolumnaString6 = widok.KolumnaString6;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.KolumnaString7 = widok.KolumnaString7;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.KolumnaString8 = widok.KolumnaString8;
					// Nazwa stands in for an empty comment. For example, an empty or null
					// Komentarz with Nazwa "Salary" stores "Salary".
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.Komentarz = string.IsNullOrEmpty(widok.Komentarz) ? widok.Nazwa : widok.Komentarz;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.Kwota = widok.Kwota;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.NumerTransakcji = widok.NumerTransakcji;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.Tagi = widok.Tagi;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.WykluczZAnaliz = widok.WykluczZAnaliz;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.Zalacznik = widok.Zalacznik;
					// The type is forced to Planowany. usunKolekcjePlanowanychPrzychodow finds
					// this row by TypPrzychodu.Planowany together with the id and the
					// PlanowanaPlatnosc flag.
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.TypPrzychodu = TypPrzychodu.Planowany;
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.DataModyfikacji = DateTime.UtcNow;
				}
				finally
				{
					planowanyPrzychodZZakladkiPrzychodyDoEdycji.EndUpdate(true);
				}
			}
		}

		/// <summary>
		/// Deletes the planned income chosen in the dialog, and does nothing when the view or its
		/// row is null. Inside one transaction the row is first moved to the bin, then deleted, and
		/// then the incomes the dialog lists as linked are unlinked. EndTran runs in finally
		/// whether or not any step throws.
		/// </summary>
		public void UsunPlanowanyPrzychod(IOknoUsunPlanowanyPrzychodView widok)
		{
			if (widok?.vPlanowanyPrzychodDoUsuniecia != null)
			{
				try
				{
					_bazaDanych.BeginTran();

					przeniesDoKosza(widok);
					usunKolekcjePlanowanychPrzychodow(new List<vPlanowanyPrzychod>() { widok.vPlanowanyPrzychodDoUsuniecia });
					usunPowiazanieZPrzychodami(widok.PrzychodyPowiazaneZPlanowanaPlatnoscia);
				}
				finally
				{
					_bazaDanych.EndTran();
				}
			}
		}

		/// <summary>
		/// Deletes without the dialog, opening no transaction and moving nothing to the bin. Linked
		/// incomes are read by id before the deletion, and are unlinked after it.
		/// </summary>
		void usunPlanowanyPrzychod(vPlanowanyPrzychod planowanyPrzychod)
		{
            if (planowanyPrzychod != null)
            {
				DanePowiazaneZPlanowanymPrzychodem danePowiazaneZPlanowanymPrzychodem = ZwrocDanePowiazaneZPlanowanymPrzychodem(planowanyPrzychod.IdPlanowanyPrzychod);

				usunKolekcjePlanowanychPrzychodow(new List<vPlanowanyPrzychod>() { planowanyPrzychod });
				usunPowiazanieZPrzychodami(danePowiazaneZPlanowanymPrzychodem.Przychody);
            }
		}

		/// <summary>
		/// Deletes a batch of planned incomes; a null or empty list does nothing.
		/// </summary>
		void usunKolekcjePlanowanychPrzychodow(List<vPlanowanyPrzychod> listaPlanowanychPrzychodowDoUsuniecia)
        {
			if (listaPlanowanychPrzychodowDoUsuniecia != null && listaPlanowanychPrzychodowDoUsuniecia.Count > 0)
			{
				// Each list's current event flag is saved before being switched off, so the many
				// Remove calls below do not each raise ListChanged.
				bool rlePrzychody = Widok.PrzychodyWyswietlane.RaiseListChangedEvents;
				Widok.PrzychodyWyswietlane.RaiseListChangedEvents = false;

				bool rlePlanowani = Widok.vPlanowanePlatnosci.RaiseListChangedEvents;
				Widok.vPlanowanePlatnosci.RaiseListChangedEvents = false;

				bool rleDCZ = DaneDoZakomunikowania.RaiseListChangedEvents;
				DaneDoZakomunikowania.RaiseListChangedEvents = false;

                try
                {
					// Links to other records are gathered before any row is touched. They are
					// cleared only after the rows have left the lists.
					DanePowiazaneZPlanowanymiPlatnosciami danePowiazaneZPlanowanymiPlatnosciami = ZwrocDanePowiazaneZPlanowanymiPlatnosciami(listaPlanowanychPrzychodowDoUsuniecia);

					listaPlanowanychPrzychodowDoUsuniecia.ForEach(planowanyPrzychod => 
					{
						// Rows are matched by IdPlanowanaPlatnosc against IdPlanowanyPrzychod. The
						// as cast gives null when the matching row is another kind of planned
						// payment, and such ids are skipped.
						vPlanowanyPrzychod encjaPlanowanyPrzychod = Widok.vPlanowanePlatnosci.FirstOrDefault(w => w.IdPlanowanaPlatnosc == planowanyPrzychod.IdPlanowanyPrzychod) as vPlanowanyPrzychod;

						if (encjaPlanowanyPrzychod != null)
						{
							encjaPlanowanyPrzychod.BeginUpdate();

							try
							{
								// Any state other than Dodano becomes Usunieto. A row still marked
								// Dodano becomes BezZmian instead, so a row added and deleted
								// before any save is not reported as a deletion.
								if (encjaPlanowanyPrzychod.RodzajModyfikacji != RodzajModyfikacji.Dodano)
								{
									encjaPlanowanyPrzychod.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
								}
								else
                                {
									encjaPlanowanyPrzychod.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
								}
							}
							finally
							{
								// This path passes false to EndUpdate, while the edit paths in
								// this class pass true.
								encjaPlanowanyPrzychod.EndUpdate(false);
							}
						}
					});

					// The save runs while the marked rows are still in Widok.vPlanowanePlatnosci,
					// so it sees their new RodzajModyfikacji. Removing them first would hide the
					// marks from it.
					ZapiszDane();

					// The second pass removes each planned income from both lists and from the
					// notification collection. An id missing from a list is simply skipped.
					foreach (var plan in listaPlanowanychPrzychodowDoUsuniecia)
                    {
						vPlanowanyPrzychod encjaPlanowanyPrzychod = Widok.vPlanowanePlatnosci.FirstOrDefault(w => w.IdPlanowanaPlatnosc == plan.IdPlanowanyPrzychod) as vPlanowanyPrzychod;

						if (encjaPlanowanyPrzychod != null)
						{
							Widok.vPlanowanePlatnosci.Remove(encjaPlanowanyPrzychod);
							UsunEncjeZKolekcjiPowiadomien(encjaPlanowanyPrzychod);
						}

						// On the incomes tab a planned income is identified by three conditions
						// together: type Planowany, the same id, and PlanowanaPlatnosc set to
						// true.
						vPrzychod encjaPlanowanyPrzychodZZakladkiPrzychody = Widok.PrzychodyWyswietlane.FirstOrDefault(w => w.TypPrzychodu == TypPrzychodu.Planowany && w.IdPrzychod == plan.IdPlanowanyPrzychod && w.PlanowanaPlatnosc == true);

						if (encjaPlanowanyPrzychodZZakladkiPrzychody != null)
						{
							Widok.PrzychodyWyswietlane.Remove(encjaPlanowanyPrzychodZZakladkiPrzychody);
						}
					}

					wyczyscPowiazaniePlanowanychPlatnosciZEncjami(danePowiazaneZPlanowanymiPlatnosciami);
					// Savings amounts are recomputed once for the whole batch, after the rows are
					// gone.
					obliczAktualneKwotyOszczednosci(true);
				}
                finally
                {
					// The saved flags are restored rather than set to true, so a caller that had
					// already switched events off keeps them off. ResetBindings then gives each
					// bound list one full refresh.
					Widok.PrzychodyWyswietlane.RaiseListChangedEvents = rlePrzychody;
					Widok.vPlanowanePlatnosci.RaiseListChangedEvents = rlePlanowani;
					DaneDoZakomunikowania.RaiseListChangedEvents = rleDCZ;

					Widok.PrzychodyWyswietlane.ResetBindings();
					Widok.vPlanowanePlatnosci.ResetBindings();
					DaneDoZakomunikowania.ResetBindings();
				}
			}
        }

		/// <summary>
		/// Records the real income for a planned one. vPlanowanyPrzychod must not be null, because
		/// its id is read before any check. The plan is marked Wykonany and stamped only when
		/// DodajPrzychod returns a non-null result; otherwise it stays as it was.
		/// </summary>
		public void WykonajPlanowanyPrzychod(IOknoDodajPrzychodView widok, vPlanowanyPrzychod vPlanowanyPrzychod)
        {
            if (DodajPrzychod(widok, TypPrzychodu.Planowany, vPlanowanyPrzychod.IdPlanowanyPrzychod) != null)
            {
				vPlanowanyPrzychod.BeginUpdate();

				try
				{
					vPlanowanyPrzychod.Wykonany = true;
					vPlanowanyPrzychod.DataModyfikacji = DateTime.UtcNow;
				}
				finally
				{
					vPlanowanyPrzychod.EndUpdate(true);
				}
			}
        }
	}

}
