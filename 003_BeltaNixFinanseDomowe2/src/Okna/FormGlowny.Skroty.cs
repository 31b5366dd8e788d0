using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Pasek skrótów pod menu: po jednym przycisku na każde polecenie menu (dodajPolecenie), który robi to, co polecenie.
    /// Widoczne przyciski wybiera się w oknie FormKonfigurujSkroty; wybór ("Nazwa=1;Nazwa=0;") jest w ustawieniach
    /// użytkownika (KonfiguracjaPrzyciskowSkrotow), przycisk bez wpisu jest widoczny.
    /// </summary>
    public partial class FormGlowny
    {
        private BarManager barManager;
        private BarDockControl barDockControlTop;
        private Bar pasekSkrotow;

        private void utworzPasekSkrotow()
        {
            barManager = new BarManager();
            barDockControlTop = new BarDockControl { Dock = DockStyle.Top, Manager = barManager };
            barManager.DockControls.Add(barDockControlTop);

            // Dokowane do góry kontrolki układają się od końca listy Controls: pasek tuż przed menu jest pod nim.
            Controls.Add(barDockControlTop);
            Controls.SetChildIndex(barDockControlTop, Controls.GetChildIndex(menuStrip));
            pasekSkrotow = new Bar(barManager, "Skróty") { DockStyle = BarDockStyle.Top };
        }

        /// <summary>
        /// Przycisk polecenia menu; jego nazwą (w KonfiguracjaPrzyciskowSkrotow) jest tytuł polecenia przed tłumaczeniem.
        /// </summary>
        private void dodajPrzyciskSkrotu(string tytul, ToolStripMenuItem polecenie)
        {
            var przycisk = new BarButtonItem(barManager, polecenie.Text) { Name = tytul, Tag = polecenie };
            przycisk.ItemClick += (s, e) => polecenie.PerformClick();
            pasekSkrotow.AddItem(przycisk);
        }

        private void ustawWidocznoscPrzyciskowSkrotow(string konfiguracja)
        {
            foreach (var link in pasekSkrotow.ItemLinks)
                link.Item.Visibility = (";" + konfiguracja).Contains(";" + link.Item.Name + "=0;") ? BarItemVisibility.Never : BarItemVisibility.Always;
        }

        /// <summary>
        /// Przycisk polecenia ukrytego (moduł niezałączony) albo wyłączonego w menu jest wyłączony.
        /// Zmiana zakładki przy ich tworzeniu woła to, zanim powstanie pasek.
        /// </summary>
        private void ustawDostepnoscPrzyciskowSkrotow()
        {
            if (pasekSkrotow == null)
                return;
            foreach (var link in pasekSkrotow.ItemLinks)
                link.Item.Enabled = ((ToolStripMenuItem)link.Item.Tag).Available && ((ToolStripMenuItem)link.Item.Tag).Enabled;
        }

        /// <summary>
        /// Okno zmienia widoczność przycisków paska od razu; po OK wybór trafia do ustawień użytkownika w pliku z danymi,
        /// inaczej pasek wraca do wyboru z ustawień.
        /// </summary>
        private void konfigurujSkroty()
        {
            var ustawienia = _zalogowanyUzytkownik.UstawieniaProgramu;
            using (var okno = new FormKonfigurujSkroty(pasekSkrotow.ItemLinks.Select(l => new InformacjeOPrzycisku((BarButtonItem)l.Item)).ToList()))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                {
                    ustawienia.KonfiguracjaPrzyciskowSkrotow = okno.KonfiguracjaPrzyciskow;
                    prezenter.ZapiszDane();
                }
            }
            ustawWidocznoscPrzyciskowSkrotow(ustawienia.KonfiguracjaPrzyciskowSkrotow);
        }
    }
}
