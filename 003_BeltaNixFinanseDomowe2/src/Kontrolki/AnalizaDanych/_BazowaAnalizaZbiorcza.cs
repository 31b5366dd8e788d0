/*
 * Base for summary analysis controls: the Dane setter forwards the view straight to the ustawDane
 * hook without storing it, and the printed control defaults to the whole control.
 */
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    public partial class _BazowaAnalizaZbiorcza : BazowaKontrolkaZTlumaczem
    {
        public Control KontrolkaDoWydruku
            => this.zwrocKontrolkeDoWydruku();
        public IOknoGlowneView Dane
        {
            set
            {
                this.ustawDane(value);
            }
        }

        public _BazowaAnalizaZbiorcza()
        {
            InitializeComponent();
        }
        protected virtual void przetlumaczInterfejs()
        {
        }
        protected virtual Control zwrocKontrolkeDoWydruku()
            => this;
        protected virtual void ustawDane(IOknoGlowneView value)
        {
           
        }

        private void _BazowaAnalizaZbiorcza_BackColorChanged(object sender, EventArgs e)
        {
            // Only direct children take the new back and fore colours; controls nested deeper keep
            // theirs.
            foreach (var item in this.Controls)
            {
                (item as Control).BackColor = this.BackColor;
                (item as Control).ForeColor = this.ForeColor;
            }
        }
        /// <summary>
        /// Does nothing here unless a subclass overrides it.
        /// </summary>
        public virtual void UstawKontrolkiZaleznieOdWybranychModulow()
        { }
    }
}
