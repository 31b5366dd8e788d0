using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using BeltaNix.FinanseDomowe2.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WersjaProgramu = DralaVel.FinanseDomowe2.WersjaProgramu;

namespace BeltaNix.FinanseDomowe2.Okna
{
	/// <summary>
	/// Okno bazowe zawierające wybrane metody i właściwości przydatne w wielu oknach, które derywują po tym oknie.
	/// </summary>
	public class BazoweOknoRibbonZTlumaczem : RibbonForm
	{
		protected ToolTipController toolTipController;
		protected DXErrorProvider errorProvider;

		/// <summary>
		/// Konstruktor klasy bez specjalnego przeznaczenia.
		/// </summary>
		public BazoweOknoRibbonZTlumaczem()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Metoda pobierająca tłumaczenie podanego tekstu w języku polskim.
		/// </summary>
		/// <param name="tekstPL"> Tekst w języku polskim. </param>
		/// <returns> Przetłumaczony tekst. </returns>
		protected string t(string tekstPL)
		{ return Program.Przetlumacz(tekstPL); }

		/// <summary>
		/// Metoda tworząca obiekt typu SuperToolTip, który służy do wyświetlania podpowiedzi dla kontrolek (np. do guzika). Służy również do przetłumaczenia wyświetlanego tekstu.
		/// </summary>
		/// <param name="naglowek"> Nagłówek podpowiedzi. </param>
		/// <param name="zawartosc"> Treść podpowiedzi. </param>
		/// <param name="stopka"> Stopka podpowiedzi. </param>
		/// <returns> Tłumaczony obiekt typu SuperToolTip. </returns>
		protected SuperToolTip utworzSuperTip(string naglowek, string zawartosc, string stopka = null)
		{
			var superTip = new SuperToolTip();

			var skin = new ToolTipTitleItem { Text = naglowek, Image = Resources.info_16x16 };
			var item1 = new ToolTipItem { Text = zawartosc };

			superTip.Items.Add(skin);
			superTip.Items.Add(item1);

			return superTip;
		}

		/// <summary>
		/// Metoda obliczająca ilość pikseli, które zajmuje podany tekst w podanej kontrolce (biorąca pod uwagę aktualne powiększenia i czcionki).
		/// </summary>
		/// <param name="tekst"> Tekst, którego szerokość chcemy obliczyć. </param>
		/// <param name="kontrolka"> Kontrolka, w którego czcionkach ma być wyliczona szerokość podanego tekstu. </param>
		/// <returns> Ilość pikseli zajmujących podany tekst w podanej kontrolce. </returns>
		protected int obliczSzerokoscTekstuWKontrolce(string tekst, Control kontrolka)
		{
			// Measures with the control's own device context, so the result follows that control's
			// font and scaling. The Graphics object is released after each call.
			using (var gfx = kontrolka.CreateGraphics())
			{
				var zajmowaneMiejsce = gfx.MeasureString(tekst, kontrolka.Font);

				// The width is truncated, not rounded: 57.8 px gives 57.
				return (int)zajmowaneMiejsce.Width;
			}
		}

		/// <summary>
		/// Metoda zwalniająca zasoby zajęte przez okno.
		/// </summary>
		protected virtual void ZwolnijZasoby()
		{ }

		/// <summary>
		/// Metoda sprawdzająca poprawność danych w kontrolkach.
		/// </summary>
		protected virtual void SprawdzPoprawnoscDanychWKontrolkach()
		{ }

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Runs after base.OnLoad so that Load handlers in derived windows have already filled
			// the controls being checked.
			SprawdzPoprawnoscDanychWKontrolkach();
		}

		/// <summary>
		/// Metoda umieszczająca okno na środku najbardziej "lewego" ekranu, jeśli aktualne przesunięcie okna wychodzi poza wszystkie monitory.
		/// </summary>
		protected void wysrodkujOkno()
		{
			// Any negative coordinate triggers re-centring, as does a window more than half
			// outside the virtual screen on the right or bottom. With a 1920 px wide virtual
			// screen and an 800 px window, X above 1520 triggers it.
			if (Location.X < 0 || Location.Y < 0 ||
				 Location.X > SystemInformation.VirtualScreen.Width - Width/2 || Location.Y > SystemInformation.VirtualScreen.Height - Height/2)
			{
				// Centres on the primary screen's bounds. With a 1920x1080 screen and an 800x600
				// window the new location is (560, 240).
				Location = new Point((Screen.PrimaryScreen.Bounds.Width - Width)/2, (Screen.PrimaryScreen.Bounds.Height - Height)/2);
			}
		}

		/// <summary>
		/// Metoda zwracająca informację o tym, czy program jest w wersji demo.
		/// </summary>
		protected bool ProgramJestWWersjiDemo()
		{ return Program.WersjaProgramu == WersjaProgramu.Demo; }

		/// <summary>
		/// Metoda zwracająca informację o tym, czy program jest w wersji zaawansowanej lub profesjonalnej.
		/// </summary>
		protected bool ProgramJestWWersjiZaawansowanej()
		{ return Program.WersjaProgramu >= WersjaProgramu.Zaawansowana; }

		/// <summary>
		/// Metoda zwracająca informację o tym, czy program jest w wersji profesjonalnej.
		/// </summary>
		protected bool ProgramJestWWersjiProfesjonalnej()
		{ return Program.WersjaProgramu >= WersjaProgramu.Profesjonalna; }

		protected override void Dispose(bool disposing)
		{
			// Runs on every Dispose call, including when disposing is false, and before components
			// are disposed, so overrides still see the designer components.
			ZwolnijZasoby();

			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BazoweOknoZTlumaczem));
			this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
			this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// BazoweOknoRibbonZTlumaczem
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(284, 261);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "BazoweOknoZTlumaczem";
			this.Text = "BazoweOknoZTranslatorem";
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
