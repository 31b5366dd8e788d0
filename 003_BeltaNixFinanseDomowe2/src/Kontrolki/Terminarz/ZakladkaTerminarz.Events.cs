/*
 * Handles user actions on a schedule tab that has two grids and a scheduler control: one grid of
 * events (vWydarzenie/Wydarzenie rows) and one of recurrences (Cyklicznosc rows). Only selected
 * rows whose Rodzaj or RodzajWydarzenia has no value can be deleted, through the context menu, the
 * toolbar button or the Delete key, and all three reach the same delete handler. Rows that do have
 * a kind are coloured by ZasobTerminarza. Double-clicks and the scheduler's own edit request
 * either open CustomAppointmentForm1 or raise the Edytuj event. Notifications are paused with
 * zatrzymajPowiadomienia before any dialog and resumed with wznowPowiadomienia afterwards.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DralaVel.BazaDanych;
using DralaVel.Kontrolki;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Klasy;
using DevExpress.XtraBars;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;
using DevExpress.Utils;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.FinanseDomowe2.Wyliczenia.Scheduler;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;


namespace BeltaNix.FinanseDomowe2.Kontrolki.Terminarz
{
	//Zdarzenia
	public partial class ZakladkaTerminarz
	{
		#region Grid Wydarzenia

		private void wydarzeniaGridView_PopupMenuShowing(object sender,
			DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
		{
			var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			// No item is added unless the sender is a GridView and the menu and hit info exist.
			if (view == null || e.Menu == null || e.HitInfo == null) return;
			if (e.HitInfo.InRowCell)
			{
				// Uses the row under the cursor, not the focused row, so a right-click outside a
				// vWydarzenie row adds nothing.
				var wydarzenieDoUsuniecia = view.GetRow(e.HitInfo.RowHandle) as vWydarzenie;
				if (wydarzenieDoUsuniecia == null) return;
				// Looks at the whole selection, not only the clicked row. Usuń appears when at
				// least one selected row has no Rodzaj, even if the clicked row has one.
				var czyZaznaczonoWydarzenieUzytkownika = wydarzeniaGridView.GetSelectedRows().Select(w => wydarzeniaGridView.GetRow(w) as vWydarzenie)
					.Where(c => c != null && !c.Rodzaj.HasValue).Any();

				if (czyZaznaczonoWydarzenieUzytkownika)
				{
					// Enabled and Visible share one condition, so the item is either fully usable
					// or hidden.
					var itemUsun = new DevExpress.Utils.Menu.DXMenuItem
					{
						BeginGroup = true,
						Caption = t("Usuń"),
						Shortcut = Shortcut.Del,
						Image = Properties.Resources.delete_16x16,
						Enabled = e.HitInfo.HitTest == GridHitTest.RowCell && wydarzenieDoUsuniecia != null && view.SelectedRowsCount >= 1,
						Visible = e.HitInfo.HitTest == GridHitTest.RowCell && wydarzenieDoUsuniecia != null && view.SelectedRowsCount >= 1
					};
					// The menu click is routed to the toolbar delete handler with the grid as
					// sender, so all delete entry points share one filter.
					itemUsun.Click += (sen, ev) =>
					{
						usunWydarzeniaBarButtonItem_ItemClick(sender, new ItemClickEventArgs(null, null));
					};
					e.Menu.Items.Add(itemUsun);
				}
			}
		}

		private void usunWydarzeniaBarButtonItem_ItemClick(object sender,
			DevExpress.XtraBars.ItemClickEventArgs itemClickEventArgs)
		{
			// The LINQ query is deferred, so each enumeration re-reads the grid selection. Rows
			// that have a Rodzaj are left out and are never passed on for deletion.
			var lstWydSelected = wydarzeniaGridView.GetSelectedRows().Select(w => wydarzeniaGridView.GetRow(w) as vWydarzenie)
				.Where(c => c != null && !c.Rodzaj.HasValue);
			if (lstWydSelected.Any())
			{
				usunZaznaczoneWydarzenia(lstWydSelected);
			}
		}

		private void wydarzeniaGridView_KeyDown(object sender, KeyEventArgs e)
		{
			var gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			// Only Delete triggers removal; other keys keep their normal grid behaviour.
			if (gridView != null && e.KeyCode == Keys.Delete)
			{
				usunWydarzeniaBarButtonItem_ItemClick(sender, new ItemClickEventArgs(null, null));
			}
		}

		private void wydarzeniaGridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
		{
			var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			// Hidden rows keep their appearance untouched.
			if (view != null && view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
			{
				// Rows that are not Wydarzenie, or have no Rodzaj, keep the default colours.
				var wydarzenie = view.GetRow(e.RowHandle) as Wydarzenie;
				if (wydarzenie == null) return;
				if (!wydarzenie.Rodzaj.HasValue) return;
				// The resource object is built only to read the background colour for this kind;
				// its second argument is null.
				var zasob = new ZasobTerminarza(wydarzenie.Rodzaj.Value, null);
				e.Appearance.BackColor = zasob.KolorTla;
				e.Appearance.ForeColor = Color.Black;
			}
		}

		private void cyklicznoscGridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
		{
			var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			if (view != null && view.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
			{
				var wydarzenie = view.GetRow(e.RowHandle) as Cyklicznosc;
				if (wydarzenie == null) return;
				if (!wydarzenie.RodzajWydarzenia.HasValue) return;
				var zasob = new ZasobTerminarza(wydarzenie.RodzajWydarzenia.Value, null);
				e.Appearance.BackColor = zasob.KolorTla;
				e.Appearance.ForeColor = Color.Black;
			}
		}

		private void cyklicznoscGridView_CustomColumnDisplayText(object sender,
			DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			// Replaces the raw enum value with its translated description.
			if (e.Column == CyklicznoscRodzajGridColumn)
			{
				// e.Value is a boxed RodzajWydarzenia or null; for null the default display text
				// is kept.
				var rodzaj = (RodzajWydarzenia?)e.Value;
				if (rodzaj != null)
					e.DisplayText = t(rodzaj.GetEnumDescription());
			}
		}

		private void wydarzeniaGridView_CustomColumnDisplayText(object sender,
			DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			if (e.Column == RodzajGridColumn)
			{
				var rodzaj = (RodzajWydarzenia?)e.Value;
				if (rodzaj != null)
					e.DisplayText = t(rodzaj.GetEnumDescription());
			}
			else if (e.Column == EndTimeGridColumn)
			{
				// A null end time or DateTime.MinValue shows as an empty cell instead of the
				// minimum date.
				if (e.Value == null || (DateTime?)e.Value == DateTime.MinValue)
				{
					e.DisplayText = string.Empty;
				}
			}
		}

		private void wydarzeniaGridView_DoubleClick(object sender, EventArgs e)
		{
			// Paused for the whole handler and resumed at its end, even when the double-click
			// misses a row.
			zatrzymajPowiadomienia();
			var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			if (view != null)
			{
				DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info;
				// DoubleClick carries no coordinates, so the hit is computed from the current
				// mouse position converted to grid client space.
				var clientPoint = view.GridControl.PointToClient(Control.MousePosition);
				info = view.CalcHitInfo(clientPoint);
				if (info != null)
					if (info.InRowCell)
					{
						// An invalid handle becomes int.MinValue so the >= 0 test below rejects
						// it, as it does any other negative handle.
						var pfocRowHandle = view.IsValidRowHandle(view.FocusedRowHandle) ? view.FocusedRowHandle : int.MinValue;
						Wydarzenie zaznaczoneWydarzenie = pfocRowHandle >= 0 ? view.GetFocusedRow() as Wydarzenie : null;
						if (zaznaczoneWydarzenie != null)
						{
							// When OwnerId has a value, it is cast to RodzajWydarzenia and the
							// edit is handed to the Edytuj event instead of the appointment form.
							if (zaznaczoneWydarzenie.OwnerId.HasValue)
							{
								_OtworzOknaPlanowanychPlatnosciPoDwuklikuNaWydarzenia(
									(RodzajWydarzenia)zaznaczoneWydarzenie.OwnerId.Value, zaznaczoneWydarzenie.IdWydarzenie);
							}
							else
							{
								// Matches a storage appointment by Id and by resource.
								// ResourceEmpty.Id maps to null, so an event with Id 12 and no
								// Rodzaj matches appointment 12 whose ResourceId is
								// ResourceEmpty.Id.
								var apt = schedulerStorage.Appointments.Items.FirstOrDefault(a =>
									a.Id != null && (int)a.Id == zaznaczoneWydarzenie.IdWydarzenie &&
									(Equals(a.ResourceId, ResourceEmpty.Id) ? (int?)null : (int?)a.ResourceId) == (int?)zaznaczoneWydarzenie.Rodzaj);

								if (apt != null)
								{
									// Defaults to the logged-in user's name and is replaced by the
									// stored event's person when that event is found. First()
									// throws if no person has that IdOsoba.
									var zalogowanaOsoba = ZalogowanyUzytkownik.NazwaWyswietlana;
									if (apt.Id != null)
									{
										var wydarzenieApp = BazaDanych.PobierzWydarzenia($"IdWydarzenie={apt.Id}")
											.FirstOrDefault();
										if (wydarzenieApp != null)
											zalogowanaOsoba = BazaDanych
												.PobierzOsoby($"IdOsoba={wydarzenieApp.IdOsoba}").Select(s => s.NazwaWyswietlana).First();
									}

									// false is passed for the recurrence flag here; the recurrence
									// grid passes true.
									using (var appForm = new CustomAppointmentForm1(schedulerControl, apt, false, zalogowanaOsoba))
									{
										appForm.ShowDialog(this);
									}
								}
							}
						}
					}
			}
			wznowPowiadomienia();
		}

		private void cyklicznoscGridView_DoubleClick(object sender, EventArgs e)
		{
			zatrzymajPowiadomienia();
			var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			if (view != null)
			{
				DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info;
				var clientPoint = view.GridControl.PointToClient(Control.MousePosition);
				info = view.CalcHitInfo(clientPoint);
				if (info != null)
					if (info.InRowCell)
					{
						var pfocRowHandle = view.IsValidRowHandle(view.FocusedRowHandle) ? view.FocusedRowHandle : int.MinValue;
						Cyklicznosc zaznaczonaCyklicznosc = pfocRowHandle >= 0 ? view.GetFocusedRow() as Cyklicznosc : null;
						if (zaznaczonaCyklicznosc != null)
						{
							var apt = schedulerStorage.Appointments.Items.FirstOrDefault(a =>
								a.Id != null && (int)a.Id == zaznaczonaCyklicznosc.IdWydarzenie &&
								(Equals(a.ResourceId, ResourceEmpty.Id) ? (int?)null : (int?)a.ResourceId) == (int?)zaznaczonaCyklicznosc.RodzajWydarzenia);

							if (apt != null)
							{
								// Recurrences with an empty resource open the appointment form;
								// any other resource goes to the Edytuj event.
								if (Equals(apt.ResourceId, ResourceEmpty.Id))
								{
									var zalogowanaOsoba = ZalogowanyUzytkownik.NazwaWyswietlana;
									if (apt.Id != null)
									{
										var wydarzenieApp = BazaDanych.PobierzWydarzenia($"IdWydarzenie={apt.Id}")
											.FirstOrDefault();
										if (wydarzenieApp != null)
											zalogowanaOsoba = BazaDanych
												.PobierzOsoby($"IdOsoba={wydarzenieApp.IdOsoba}").Select(s => s.NazwaWyswietlana).First();
									}

									using (var appForm = new CustomAppointmentForm1(schedulerControl, apt, true, zalogowanaOsoba))
									{
										appForm.ShowDialog(this);
									}
								}
								else
								{
									// When the appointment has no Id, the event id is parsed from
									// Location, and int.Parse throws if that text is not numeric.
									_OtworzOknaPlanowanychPlatnosciPoDwuklikuNaWydarzenia(
										(RodzajWydarzenia)apt.ResourceId, (apt.Id != null) ? (int)apt.Id : int.Parse(apt.Location));
								}
							}
						}
					}
			}
			wznowPowiadomienia();
		}

		private void cyklicznoscGridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
		{
			var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			if (view == null || e.Menu == null || e.HitInfo == null) return;
			if (e.HitInfo.InRowCell)
			{
				var cyklicznoscDoUsuniecia = view.GetRow(e.HitInfo.RowHandle) as Cyklicznosc;
				if (cyklicznoscDoUsuniecia == null) return;
				// Same rule as the events grid: the menu appears only if some selected recurrence
				// has no RodzajWydarzenia.
				var czyZaznaczonoCyklUzytkownika = cyklicznoscGridView.GetSelectedRows().Select(w => cyklicznoscGridView.GetRow(w) as Cyklicznosc)
					.Where(c => c != null && !c.RodzajWydarzenia.HasValue).Any();
				if (czyZaznaczonoCyklUzytkownika)
				{
					var itemUsun = new DevExpress.Utils.Menu.DXMenuItem
					{
						BeginGroup = true,
						Caption = t("Usuń"),
						Image = Properties.Resources.delete_16x16,
						Enabled = e.HitInfo.HitTest == GridHitTest.RowCell && cyklicznoscDoUsuniecia != null && view.SelectedRowsCount >= 1,
						Visible = e.HitInfo.HitTest == GridHitTest.RowCell && cyklicznoscDoUsuniecia != null && view.SelectedRowsCount >= 1
					};
					// Routes through the same handler the Delete key uses in
					// cyklicznoscGridView_KeyDown.
					itemUsun.Click += (sen, ev) =>
					{
						usunCykleBarButtonItem_ItemClick(sender, new ItemClickEventArgs(null, null));
					};
					e.Menu.Items.Add(itemUsun);
				}
			}
		}

		private void usunCykleBarButtonItem_ItemClick(object sender,
			DevExpress.XtraBars.ItemClickEventArgs itemClickEventArgs)
		{
			// Recurrences with a RodzajWydarzenia are filtered out, so only the rest reach
			// usunZaznaczoneCykle.
			var lstWydSelected = cyklicznoscGridView.GetSelectedRows().Select(w => cyklicznoscGridView.GetRow(w) as Cyklicznosc)
				.Where(c => c != null && !c.RodzajWydarzenia.HasValue);
			if (lstWydSelected.Any())
			{
				usunZaznaczoneCykle(lstWydSelected);
			}
		}

		private void cyklicznoscGridView_KeyDown(object sender, KeyEventArgs e)
		{
			var gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			if (gridView != null && e.KeyCode == Keys.Delete)
			{
				usunCykleBarButtonItem_ItemClick(sender, new ItemClickEventArgs(null, null));
			}
		}

		#endregion

		private void _OtworzOknaPlanowanychPlatnosciPoDwuklikuNaWydarzenia(RodzajWydarzenia rodzaj, int idWydarzenie)
		{
			// The null-conditional call means nothing happens when Edytuj has no subscribers. The
			// schedulerControl is passed as the sender.
			Edytuj?.Invoke(schedulerControl, new EdytujWydarzenieWTerminarzuEventArgs(rodzaj, idWydarzenie));
		}

		#region Appointment Label Edit
		private void appointmentLabelEdit_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Changing the label filter reloads the events.
			WczytajWydarzenia();
		} 
		#endregion

		private void chkEditMojeWydarzenia_CheckedChanged(object sender, EventArgs e)
		{
			// Reloads first, then recomputes control visibility.
			WczytajWydarzenia();
			ustawDostepnoscKontrolek();
		}

		private void ustawDostepnoscKontrolek()
		{
			// Every filter control in this method is shown only while the calendar tab is selected
			// and hidden on any other tab.
			pictureBox1.Visible = terminarzXtraTabControl.SelectedTabPage == terminarzKalendarzXtraTabPage;
			labelControlTermEtykieta.Visible = terminarzXtraTabControl.SelectedTabPage == terminarzKalendarzXtraTabPage;
			appointmentLabelEdit.Visible = terminarzXtraTabControl.SelectedTabPage == terminarzKalendarzXtraTabPage;
			labelControlTermZasob.Visible = terminarzXtraTabControl.SelectedTabPage == terminarzKalendarzXtraTabPage;
			resourcesComboBoxControl1.Visible = terminarzXtraTabControl.SelectedTabPage == terminarzKalendarzXtraTabPage;
			termPokazOsCzasuCheckEdit.Visible = terminarzXtraTabControl.SelectedTabPage == terminarzKalendarzXtraTabPage;
			termPokazKalendarzCheckEdit.Visible = terminarzXtraTabControl.SelectedTabPage == terminarzKalendarzXtraTabPage;
		}

		private void appointmentLabelEdit_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Middle)
			{
				// A middle click clears the label filter.
				appointmentLabelEdit.EditValue = null;
			}
		}

		private void appointmentLabelEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// The editor button at index 1 clears the filter; other buttons keep their default
			// action.
			if (e.Button.Index == 1)
			{
				appointmentLabelEdit.EditValue = null;
			}
		}

		#region Scheduler

		private void schedulerStorage_FilterResource(object sender, PersistentObjectCancelEventArgs e)
		{
			// Has no effect on filtering; e.Cancel is left unchanged.
			e.ToString();
		}

		private void schedulerControl_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
		{
			// Handled = true suppresses the scheduler's built-in form so that one of the two paths
			// below is used instead.
			e.Handled = true;
			zatrzymajPowiadomienia();
			if (Equals(e.Appointment.ResourceId, ResourceEmpty.Id))
			{
				var zalogowanaOsoba = ZalogowanyUzytkownik.NazwaWyswietlana;
				if (e.Appointment.Id != null)
				{
					var wydarzenieApp = BazaDanych.PobierzWydarzenia($"IdWydarzenie={e.Appointment.Id}").FirstOrDefault();
					if (wydarzenieApp != null)
						zalogowanaOsoba = BazaDanych.PobierzOsoby($"IdOsoba={wydarzenieApp.IdOsoba}").Select(s => s.NazwaWyswietlana)
							.First();
				}

				// The custom form's result is returned to the scheduler through e.DialogResult,
				// and the form is disposed when the using block ends.
				using (var appForm = new CustomAppointmentForm1(sender as SchedulerControl, e.Appointment, e.OpenRecurrenceForm, zalogowanaOsoba))
				{
					e.DialogResult = appForm.ShowDialog(this);
				}
			}
			else
			{ // Platnosci i przychody - planowane
				// With no Id, the event id comes from Location through the ToInt32 extension.
				_OtworzOknaPlanowanychPlatnosciPoDwuklikuNaWydarzenia((RodzajWydarzenia)e.Appointment.ResourceId, (e.Appointment.Id != null) ? (int)e.Appointment.Id : e.Appointment.Location.ToInt32());
			}

			wznowPowiadomienia();
		}

		private void schedulerStorage_AppointmentInserting(object sender, PersistentObjectCancelEventArgs e)
		{
			// When moznaDodacNoweWydarzenie returns false, the insert is cancelled and the
			// appointment is not added to storage.
			if (!moznaDodacNoweWydarzenie())
			{
				e.Cancel = true;
			}
		}

		#endregion
	}
}
