/*
 * Checks that the operation-history amounts analysis groups saved operations by their kind. An
 * income is entered through the add-income dialog's view and handed to the main window presenter,
 * which saves it before the window is disposed. The analysis is then opened, and its chart is read
 * point by point: one point per kind, labelled with the kind's name and carrying that kind's
 * total.
 */
using System.Linq;
using DevExpress.XtraCharts;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using FinanseDomowe2.Tests.Okna.Inne;
using Xunit;

namespace FinanseDomowe2.Tests.Analizy
{
    /// <summary>
    /// Historia operacji → kwoty operacji: wycinek na każdy rodzaj operacji, podpisany jego nazwą.
    /// </summary>
    public partial class AnalizyIWydrukTests
    {
        [Fact]
        public void KwotyOperacjiPoRodzajuOperacji()
        {
            // The category is inserted before any window opens, so that the dialog's category tree
            // can hold it when it is searched by name below. Single throws unless exactly one
            // category has that name.
            var pensja = new KategoriaPrzychodow { IdGrupaOsob = Grupa.IdGrupaOsob, NazwaKategorii = "Pensja", Widocznosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz };
            Baza.InsertKategoriaPrzychodow(pensja);
            // przychód dodany w oknie głównym i zapisany
            using (var glowne = otworzOkno())
            {
                var widok = WidokTestowy.Utworz<IOknoDodajPrzychodView>();
                // Casting null to vPrzychod picks the constructor overload that takes an income.
                using (var dodaj = new OknoDodajPrzychodPrezenter(widok, Baza, glowne, (vPrzychod)null))
                {
                    widok.KategoriaPrzychodow = widok.DrzewoKategoriiPrzychodow.Single(k => k.NazwaKategorii == "Pensja");
                    widok.Kwota = 500m;
                    widok.DataDodania = biezacy;
                    // The add goes through the main presenter. The ZapiszDane call that follows
                    // stores it while the window is still open, so the analysis opened later is
                    // expected to include it.
                    Pole<OknoGlownePrezenter>(glowne, "prezenter").DodajPrzychod(widok, TypPrzychodu.Normalny);
                }
                Pole<OknoGlownePrezenter>(glowne, "prezenter").ZapiszDane();
            }
            // The points of every series are flattened into one list, so the assertions check the
            // number and order of the kinds across all series together.
            var punkty = Pole<ChartControl>(otworzAnalize("Historia operacji", "kwoty operacji"), "analizaChartControl").Series.Cast<Series>().SelectMany(s => s.Points.Cast<SeriesPoint>()).ToList();
            // przychód 500 i cztery wydatki razem 250
            Assert.Equal(new[] { "Nowy przychód", "Nowy wydatek" }, punkty.Select(p => p.Argument));
            // Values[0] is each point's value, in the same order as the arguments: the income
            // total first, then the expense total.
            Assert.Equal(new[] { 500d, 250d }, punkty.Select(p => p.Values[0]));
        }
    }
}
