/*
 * Shows the 20 most recent savings transfers from a shared BindingList in a read-only grid, and
 * rebuilds the grid's data source whenever that list raises ListChanged. The amount column sorts
 * by the nullable KwotaPrzelewu value rather than by the displayed text. A footer cell whose
 * summary item carries an integer tag shows the currency-formatted sum of the displayed rows with
 * that source currency. The grid layout can be saved to and restored from a string.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Okna.ObslugaXtraGrida;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit
{
	public partial class ucHistoriaPrzelewow : BazowaKontrolkaZTlumaczem
	{
		private readonly BindingList<vHistoriaPrzelewowOszczednosci> calaHistoria;
		public ucHistoriaPrzelewow()
		{
			InitializeComponent();
		}
		public ucHistoriaPrzelewow(BindingList<vHistoriaPrzelewowOszczednosci> historia) : this()
		{
			// A null history is replaced by an empty list, so the subscription and the first
			// refresh still have a list to work on.
			this.calaHistoria = historia ?? new BindingList<vHistoriaPrzelewowOszczednosci>();
			this.calaHistoria.ListChanged += CalaHistoria_ListChanged;
			odswiezDane();
		}
		private void odswiezDane()
		{
			// The highest 20 IdHistoriaPrzelewow values are picked, and ToList takes a snapshot,
			// so the grid sees later edits only through another ListChanged refresh.
			historiaPrzelewowOszczednosciGridControl.DataSource = calaHistoria.OrderByDescending(w => w.IdHistoriaPrzelewow).Take(20).ToList();
		}
		private void CalaHistoria_ListChanged(object sender, ListChangedEventArgs e)
		{
			this.odswiezDane();
		}

		private void historiaPrzelewowOszczednosciGridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
		{
			if (e.Column == kwotaHistPrzelewowGridColumn)
			{
				vHistoriaPrzelewowOszczednosci rv1 = e.RowObject1 as vHistoriaPrzelewowOszczednosci;
				vHistoriaPrzelewowOszczednosci rv2 = e.RowObject2 as vHistoriaPrzelewowOszczednosci;
				e.Handled = true;
				// Missing amounts sort before any value: null against 5 gives -1, and two nulls
				// count as equal.
				if (!rv1.KwotaPrzelewu.HasValue && !rv2.KwotaPrzelewu.HasValue)
				{
					e.Result = 0;
					return;
				}
				if (!rv1.KwotaPrzelewu.HasValue)
				{
					e.Result = -1;
					return;
				}
				if (!rv2.KwotaPrzelewu.HasValue)
				{
					e.Result = 1;
					return;
				}
				e.Result = rv1.KwotaPrzelewu.Value.CompareTo(rv2.KwotaPrzelewu.Value);
			}
		}

		private void historiaPrzelewowOszczednosciGridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
		{
			var info = e?.Info?.SummaryItem as DevExpress.XtraGrid.GridColumnSummaryItem;
			if (info == null)
				return;
			var view = sender as GridView;
			if (view == null)
				return;

			// Only summary items tagged with an int currency id get this text; all others keep
			// their default drawing.
			if (info.Tag is int idWaluta)
			{
				var ls = view.PobierzUchwytyWyswietlanychWierszy()
				.Select(s => view.GetRow(s) as vHistoriaPrzelewowOszczednosci)
				.Where(w => w != null)
				.Where(w => w.IdWalutaZ == idWaluta)
				.ToList();
				if (ls.Count > 0)
				{
					// Sum skips null amounts, and the first matching row supplies the culture used
					// for the currency format.
					e.Info.DisplayText = string.Format(ls[0].CultureInfo, "{0:C}", ls.Sum(w => w.KwotaPrzelewu));
				}
				else
					e.Info.DisplayText = null;
			}
		}
		public string ZwrocUstawieniaGrida()
		{
			try
			{
				using (MemoryStream ms = new MemoryStream())
				{
					historiaPrzelewowOszczednosciGridView.SaveLayoutToStream(ms);
					// Rewinding is needed, otherwise ReadToEnd starts at the end and returns an
					// empty string.
					ms.Position = 0;
					using (StreamReader sr = new StreamReader(ms))
					{
						return sr.ReadToEnd();
					}
				}
			}
			catch
			{
				// Any failure while saving yields null instead of an exception.
				return null;
			}

		}
		public void OdczytajUstawienia(string ustawieniaWFormieXML)
		{
			// A null or empty string leaves the current layout unchanged.
			if (!String.IsNullOrEmpty(ustawieniaWFormieXML))
			{
				using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(ustawieniaWFormieXML)))
				{
					ms.Position = 0;
					historiaPrzelewowOszczednosciGridView.RestoreLayoutFromStream(ms);
				}

			}
		}
	}
}
