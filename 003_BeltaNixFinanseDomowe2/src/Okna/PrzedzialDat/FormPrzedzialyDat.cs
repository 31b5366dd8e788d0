/*
 * Date-range dialog built on the OK/Cancel base window, which fills in the translated window and
 * group captions after an 800×450 layout.
 */
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna.PrzedzialDat
{
	public class FormPrzedzialyDat : BeltaNix.FinanseDomowe2.Okna.BazoweOknoOKCancel
	{
		private System.ComponentModel.IContainer components;

		public FormPrzedzialyDat()
		{
			InitializeComponent();

			przetlumaczInterfejs();
		}
		
		private void przetlumaczInterfejs()
		{
			this.Text = t("Przedziały dat");
			group_Zawartosc.Text = t("Wskaż przedziały dat");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 450);
			this.Text = "FormPrzedzialyDat";
		}
	}
}
