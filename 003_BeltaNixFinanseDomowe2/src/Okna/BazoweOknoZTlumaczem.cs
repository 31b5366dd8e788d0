/*
 * Base form that gives derived dialogs helpers for translation, tooltips, text measuring,
 * positioning, version checks and walking the control tree. t passes Polish text to
 * Program.Przetlumacz. Two virtual hooks drive the form's lifecycle.
 * SprawdzPoprawnoscDanychWKontrolkach runs from OnLoad after the Load handlers, and ZwolnijZasoby
 * runs at the start of Dispose, where derived forms drop their references.
 */
using DevExpress.Utils;
using DralaVel.FinanseDomowe2;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class BazoweOknoZTlumaczem : DevExpress.XtraEditors.XtraForm
    {
        protected string t(string tekstPL)
        {
            return Program.Przetlumacz(tekstPL);
        }
        public BazoweOknoZTlumaczem()
        {
            InitializeComponent();
        }
        protected SuperToolTip utworzSuperTip(string naglowek, string zawartosc, string stopka = null)
        {
            // Builds a two-item tip: a title with the info icon, then the content text.
            var superTip = new SuperToolTip();
            ToolTipTitleItem naglowekTip = new ToolTipTitleItem();
            naglowekTip.Text = naglowek;
            naglowekTip.Image = Properties.Resources.info_16x16;
            ToolTipItem zawartoscTip = new ToolTipItem();
            zawartoscTip.Text = zawartosc;
            superTip.Items.Add(naglowekTip);
            superTip.Items.Add(zawartoscTip);

            return superTip;
        }
        /// <summary>
        /// Zwraca szerokość w pixelach, jaką zajmie podany tekst
        /// </summary>
        /// <param name="tekst">Tekst do zmierzenia</param>
        /// <param name="kontrolka">Kontrolka, w której wyświetlony zostanie tekst. Powinna zawierać informację o fontcie</param>
        /// <returns></returns>
        protected int obliczSzerokoscTekstuWKontrolce(string tekst, System.Windows.Forms.Control kontrolka)
        {
            // Measures with the control's own font. The width is truncated, so 57.8 pixels gives
            // 57.
            using (Graphics g = kontrolka.CreateGraphics())
            {
                SizeF size = g.MeasureString(tekst, kontrolka.Font);
                return (int)size.Width;
            }
        }

        /// <summary>
        /// Called first in Dispose, whether disposing is true or false.
        /// </summary>
        protected virtual void ZwolnijZasoby()
        {
        }
        protected virtual void SprawdzPoprawnoscDanychWKontrolkach()
        {
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs after the Load handlers, so controls filled there are checked with their
            // values.
            SprawdzPoprawnoscDanychWKontrolkach();
        }
        protected void wysrodkujOkno()
        {
            // Recentres the window when it is off the left or top edge, or more than half its size
            // past the right or bottom of the virtual screen. With a 1920x1080 primary screen and
            // a 400x300 window, the new location is (760, 390).
            if (this.Location.X < 0 ||
                this.Location.Y < 0 ||
                this.Location.X > SystemInformation.VirtualScreen.Width - this.Width / 2 ||
                this.Location.Y > SystemInformation.VirtualScreen.Height - this.Height / 2)
            {
                this.Location = new Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);
            }
        }
        /// <summary>
        /// Zwraca informację czy program jest w wersji demo
        /// </summary>
        /// <returns></returns>
        protected bool ProgramJestWWersjiDemo()
        {
            return Program.WersjaProgramu == WersjaProgramu.Demo;
        }
        /// <summary>
        /// Zwraca informację czy program jest w wersji podstawowej
        /// </summary>
        /// <returns></returns>
        protected bool ProgramJestWWersjiPodstawowej()
        {
            // Demo is matched exactly, but this check and the two below use >=, so every higher
            // WersjaProgramu value counts as including the lower tier.
            return Program.WersjaProgramu >= WersjaProgramu.Podstawowa;
        }
        /// <summary>
        /// Zwraca informację czy program jest w wersji zaawansowanej
        /// </summary>
        /// <returns></returns>
        protected bool ProgramJestWWersjiZaawansowanej()
        {
            return Program.WersjaProgramu >= WersjaProgramu.Zaawansowana;
        }
        /// <summary>
        /// Zwraca informację czy program jest w wersji profesjonalnej
        /// </summary>
        /// <returns></returns>
        protected bool ProgramJestWWersjiProfesjonalnej()
        {
            return Program.WersjaProgramu >= WersjaProgramu.Profesjonalna;
        }
        /// <summary>
        /// Zwraca rozmiar okna dopasowany do ustawionej czcionki
        /// </summary>
        /// <returns></returns>
        protected Size zwrocRozmiarOkna(Size rozmiarNormalny, Font czcionka)
        {
            // Only a font that is not the default object itself is measured; otherwise the size is
            // returned unchanged.
            if (czcionka != UstawieniaProgramu.DomyslnaCzcionka)
            {
                // Measures a fixed run of 75 consecutive characters in both fonts. Width and
                // height ratios are taken separately, so a taller but narrower font makes the
                // window taller and narrower.
                string znaki = string.Join(string.Empty, Enumerable.Range(0x30, 75).Select(s => (char)s));
                Size rozmiarTekstuDefault = TextRenderer.MeasureText(this.CreateGraphics(), znaki, UstawieniaProgramu.DomyslnaCzcionka);
                Size rozmiarTekstu = TextRenderer.MeasureText(this.CreateGraphics(), znaki, czcionka);
                double proporcjaSzerokosci = (double)rozmiarTekstu.Width / rozmiarTekstuDefault.Width;
                double proporcjaWysokosci = (double)rozmiarTekstu.Height / rozmiarTekstuDefault.Height;
                // The original size is multiplied by the ratios. With width 400 and a width
                // ratio of 1.2, the result is 480.
                return new Size((int)(rozmiarNormalny.Width * proporcjaSzerokosci), (int)(rozmiarNormalny.Height * proporcjaWysokosci));
            }
            return rozmiarNormalny;
        }

        /// <summary>
        /// Walks depth first and returns root first, then each descendant in order. A child that
        /// has children is added by the recursive call, so none is lost. A form with a panel
        /// holding two buttons yields form, panel, button, button.
        /// </summary>
        protected List<Control> GetAllControls(Control root)
        {
            var allControls = new List<Control>();
            allControls.Add(root);
            if (root.Controls.Count > 0)
            {
                foreach (Control control in root.Controls)
                {
                    if (control.Controls.Count > 0)
                    {
                        allControls.AddRange(GetAllControls(control));
                    }
                    else
                    {
                        allControls.Add(control);
                    }
                }
            }
            return allControls;
        }

        protected List<TControl> GetAllControls<TControl>(Control root) where TControl : Control
        {
            // Filters the full list by type, so root itself is included when it matches.
            return GetAllControls(root).OfType<TControl>().ToList();
        }
    }
}
