using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna
{
	/// <summary>
	/// Okno pokazujące dowolne dane na gridzie: tytuł, nagłówek i widok grida podaje wywołujący,
	/// dane trafiają do grida przez UstawDataSource.
	/// </summary>
	public class FormPokazDowolneDaneNaGridzie : BazoweOknoOK
	{
		/// <summary>
		/// Kontrolka grida umieszczona w nagłówku okna.
		/// </summary>
		protected GridControl GridControl { get; private set; }

		/// <summary>
		/// Widok grida podany przez wywołującego.
		/// </summary>
		protected GridView GridView { get; private set; }

		public FormPokazDowolneDaneNaGridzie(string tytulOkna, string naglowekOkna, GridView gridView)
		{
			Text = tytulOkna;
			group_Zawartosc.Text = naglowekOkna;

			GridControl = new GridControl { Dock = DockStyle.Fill, Name = "gridControl" };
			GridView = gridView ?? new GridView();
			GridControl.MainView = GridView;
			GridView.GridControl = GridControl;
			group_Zawartosc.Controls.Add(GridControl);
		}

		/// <summary>
		/// Ustawia dane wyświetlane na gridzie.
		/// </summary>
		protected void UstawDataSource(IEnumerable dane)
		{
			GridControl.DataSource = dane;
		}

		protected override void ZwolnijZasoby()
		{
			GridControl.DataSource = null;
			base.ZwolnijZasoby();
		}
	}
}
