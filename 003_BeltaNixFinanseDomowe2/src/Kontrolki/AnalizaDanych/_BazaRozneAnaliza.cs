/*
 * Shared base for analysis controls: the Dane setter stores the main-window view in _dane and
 * passes it to the ustawBindowania hook, OnLoad calls the przetlumaczInterfejs hook, and
 * subclasses choose what prints by overriding zwrocKontrolkeDoWydruku. A background colour change
 * recolours every nested LabelControl to the skin's ControlText colour.
 */
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    public partial class _BazaRozneAnaliza : BazowaKontrolkaZTlumaczem
    {
        /// <summary>
        /// Null until Dane is set and again after zwolnijZasoby; subclasses read it when
        /// refreshing.
        /// </summary>
        protected IOknoGlowneView _dane;

        public Control KontrolkaDoWydruku
            => this.zwrocKontrolkeDoWydruku();
        public IOknoGlowneView Dane
        {
            set
            {
                _dane = value;
                this.ustawBindowania(value);
            }
        }
        public _BazaRozneAnaliza()
        {
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            przetlumaczInterfejs();
        }
        protected virtual void przetlumaczInterfejs()
        {
        }
        protected virtual Control zwrocKontrolkeDoWydruku()
            => this;
        protected virtual void _ListChanged(object sender, ListChangedEventArgs e)
        {
        }
        protected virtual void ustawBindowania(IOknoGlowneView dane)
        {
        }
        protected override void zwolnijZasoby()
        {
            // Cleared before the base releases its resources, so the control no longer references
            // the view.
            _dane = null;
            
            base.zwolnijZasoby();
        }
        private void _BazowaAnaliza_BackColorChanged(object sender, EventArgs e)
        {
            List<Control> wszystkieKontrolki = this.kolekcjaKontrolek(this);
            Skin aktualnySkin = CommonSkins.GetSkin(this.LookAndFeel);
            // Falls back to the control's own ForeColor when the skin or its ControlText entry is
            // missing.
            Color kolorKontrolki = this.ForeColor;
            if (aktualnySkin?.Colors != null && aktualnySkin.Colors.Contains("ControlText"))
            {
                kolorKontrolki = aktualnySkin.Colors["ControlText"];
            }

            foreach (Control control in wszystkieKontrolki)
            {
                if (control is LabelControl)
                {
                    (control as LabelControl).ForeColor = kolorKontrolki;
                }
            }
        }

        /// <summary>
        /// Walks the tree depth first and adds each control after its children; for this holding a
        /// panel with one label the result is label, panel, this. Null gives an empty list.
        /// </summary>
        private List<Control> kolekcjaKontrolek(Control kontrolkaBazowa)
        {
            List<Control> kolekcja = new List<Control>();

            if (kontrolkaBazowa != null)
            {
                if (kontrolkaBazowa.Controls?.Count > 0)
                {
                    foreach (Control kontrolka in kontrolkaBazowa.Controls)
                    {
                        kolekcja.AddRange(this.kolekcjaKontrolek(kontrolka));
                    }
                }
                kolekcja.Add(kontrolkaBazowa);
            }

            return kolekcja;
        }
    }
}
