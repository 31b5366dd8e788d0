/*
 * Checks that the property-management tab shows both its electricity meter readings chart and its
 * "Informacje" page inside the accordion, rather than having them hidden or covered. The test adds
 * a property through the main presenter and writes two electricity readings straight into the
 * database. It then reopens the main window and gives the test view the presenter's period
 * manager. Finally it hosts ucZarzadzanieNieruchomosciami on a real form bound to the main view's
 * lists and inspects the private accordion and chart fields by reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraBars.Navigation;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using FinanseDomowe2.Tests.Okna.Inne;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.Nieruchomosci
{
    /// <summary>
    /// Zakładka Nieruchomości z odczytami licznika: strona „Informacje” (nagłówek bez znaczników) i wykres odczytów
    /// licznika prądu są widoczne w akordeonie, nie zakryte.
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public partial class PodsumowanieIWykresyLicznikowTests : PlikDanychZOknemGlownym
    {
        /// <summary>
        /// Reads a non-public instance field by its exact name. If no such field exists, GetField
        /// returns null and the GetValue call throws a NullReferenceException. A field of a
        /// different type fails the cast with InvalidCastException.
        /// </summary>
        private static T pole<T>(object obiekt, string nazwa) =>
            (T)obiekt.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obiekt);

        /// <summary>
        /// Lists every descendant control depth-first, with each control placed before its own
        /// children. Controls nested inside panels are therefore found too.
        /// </summary>
        private static IEnumerable<Control> wszystkie(Control kontrolka) =>
            kontrolka.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(wszystkie(k)));

        [Fact]
        public void WykresOdczytowIInformacjeSaWidoczneWAkordeonie()
        {
            // The main window is opened first so that WidokGlowny and PrezenterGlowny exist before
            // a property can be added through the presenter.
            OtworzOknoGlowne();
            using (var okno = new FormDodajEdytujNieruchomosc(TrybPracyOkna.Dodawanie, Baza, Uzytkownik))
            {
                okno.Nazwa = "Dom";
                PrezenterGlowny.DodajNieruchomosc(okno);
            }
            // Single fails the test unless exactly one property is on the main view's list.
            var dom = WidokGlowny.Nieruchomosci.Single();
            // Two electricity readings 30 days apart, 1500 and then 1650 as of today, are inserted
            // for the new property. The chart therefore has data to plot.
            foreach (var (odczyt, dni) in new[] { (1500m, -30), (1650m, 0) })
                Baza.InsertNieruchomoscOdczytLicznika(new NieruchomoscOdczytLicznika { IdNieruchomosc = dom.IdNieruchomosc, IdOsoba = Uzytkownik.IdOsoba, TypLicznika = TypLicznika.Prad,
                    Odczyt = odczyt, DataOdczytu = DateTime.Today.AddDays(dni), GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano });
            // Opened again after the direct inserts so the main view's lists include the readings
            // that bypassed the presenter.
            OtworzOknoGlowne();
            // menedżer okresów okna głównego (jak FormGlowny.ManagerOkresow: ten z prezentera)
            ((Dictionary<string, object>)typeof(WidokTestowy).GetField("wartosci", BindingFlags.Instance | BindingFlags.NonPublic)
                .GetValue(RemotingServices.GetRealProxy(WidokGlowny)))[nameof(WidokGlowny.ManagerOkresow)] = PrezenterGlowny.ManagerOkresow;

            using (var forma = new Form { Width = 1200, Height = 900 })
            {
                // kontrolka zakładki z listami okna głównego w kolejności, w jakiej ZakladkaNieruchomosci je podaje
                var zarzadzanie = new ucZarzadzanieNieruchomosciami { Ubezpieczenia = WidokGlowny.NieruchomosciUbezpieczenia, Remonty = WidokGlowny.NieruchomosciRemonty,
                    OdczytyLicznikow = WidokGlowny.NieruchomosciOdczytyLicznikow, Inwentarz = WidokGlowny.NieruchomosciInwentarz, Platnosci = WidokGlowny.NieruchomosciPlatnosci,
                    DataSource = WidokGlowny, Dock = DockStyle.Fill };
                // The form is shown before the control is added, so the control is created on a
                // visible window and its layout has real screen coordinates for the point test
                // below.
                forma.Show();
                forma.Controls.Add(zarzadzanie);
                // Assigned after DataSource and the other lists are set in the initializer, so the
                // control has all of its lists when the property list arrives.
                zarzadzanie.Nieruchomosci = WidokGlowny.Nieruchomosci;
                // lista odświeżona jak po zapisie przez prezenter: pierwsza nieruchomość zostaje wybrana
                WidokGlowny.Nieruchomosci.ResetBindings();
                // Processes pending window messages so the binding reset and layout finish before
                // anything is measured.
                Application.DoEvents();

                var akordeon = pole<AccordionControl>(zarzadzanie, "accordionControl");
                var wykres = pole<Control>(zarzadzanie, "ucWykresDlaOdczytowLicznikaPradu");
                // The chart must be visible before its position is checked.
                Assert.True(wykres.Visible);
                // środek wykresu w akordeonie należy do jego panelu, nie do kontrolki, która go zakrywa
                var panel = wykres.Parent;
                // The chart's centre is converted from chart coordinates to screen coordinates and
                // then to accordion coordinates. For an 800×400 chart the probe is chart point
                // (400,200). GetChildAtPoint returns only a direct child of the accordion, so the
                // assertion also requires the chart's panel to be that direct child and on top at
                // that point.
                Assert.Same(panel, akordeon.GetChildAtPoint(akordeon.PointToClient(wykres.PointToScreen(new System.Drawing.Point(wykres.Width / 2, wykres.Height / 2)))));
                // Any visible label at any depth under the accordion counts; only its text must
                // equal "Informacje" exactly.
                Assert.Contains(wszystkie(akordeon).OfType<Label>().Where(l => l.Visible), l => l.Text == "Informacje");
            }
        }
    }
}
