/*
 * Compares the number of savings with the number of debts as points of the first series of the
 * inherited percentage chart. The savings point is added on every refresh. The debts point and the
 * longer title are added only when the debt-register module is attached. ustawBindowania
 * subscribes _ListChanged to OszczednosciWyswietlane and vDlugi, and zwolnijZasoby removes the
 * same handlers from the object in _dane before the base cleanup.
 */
using DevExpress.XtraCharts;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.MVP.Views;
using System.ComponentModel.Design;
using System.Linq;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.IloscRekordow
{
    [System.ComponentModel.ToolboxItem( true )]
    public partial class IloscRekordowOszczVsDlugi : _BazaAnalizyProcentowe
    {
        public IloscRekordowOszczVsDlugi() => InitializeComponent();

        protected override void odswiezDane( IOknoGlowneView dane )
        {
            // wykres
            { // Oszczędności
                string nazwaDanych = t( "Oszczędności" );

                // Counts only records flagged PokazujWTabeliOszczednosci whose RodzajPlatnosci is
                // Oszczednosc. For example, 5 records of which 3 are flagged savings give 3. A
                // null dane or list gives 0.
                SeriesPoint series = new SeriesPoint( nazwaDanych, dane?.Oszczednosci?.Count( c => c.PokazujWTabeliOszczednosci && c.RodzajPlatnosci == DralaVel.FinanseDomowe2.OszczednosAlboDlug.Oszczednosc ) ?? 0 )
                {
                    Color = UstawieniaProgramu.OszczednosciKolorWykresu,
                };

                chartControlProcent.Series[0].Points.Add( series );
            }

            // Default title for savings alone. It is replaced below when the debts point is added,
            // so the title names exactly the points shown.
            string tytulWyres = t( "Ilość oszczędności" );

            // Without data (dane null) the debts slice is left out, as with the module switched off.
            if( dane?.ModulJestZalaczony( ModulWProgramie.EwidencjaDlugow ) == true )
            {
                { // Długi
                    string nazwaDanych = t( "Długi" );

                    // Only vDlugi records of kind Dlug are counted, so other kinds in that list do
                    // not raise the debts point.
                    SeriesPoint series = new SeriesPoint( nazwaDanych, dane?.vDlugi?.Count( c => c.RodzajPlatnosci == DralaVel.FinanseDomowe2.OszczednosAlboDlug.Dlug ) ?? 0 )
                    {
                        Color = UstawieniaProgramu.DlugiKolorWykresu,
                    };

                    chartControlProcent.Series[0].Points.Add( series );
                }

                tytulWyres = t( "Ilość oszczędności i długów" );
            }

            // etykiety
            chartControlProcent.Titles.Add( new ChartTitle() { Text = tytulWyres, Font = new System.Drawing.Font( this.Font, System.Drawing.FontStyle.Bold ) } );
        }

        protected override void ustawBindowania( IOknoGlowneView dane )
        {
            base.ustawBindowania( dane );

            if( dane != null )
            {
                // Subscribed even when the debt module is off, so a change in vDlugi still reaches
                // _ListChanged.
                dane.OszczednosciWyswietlane.ListChanged += _ListChanged;
                dane.vDlugi.ListChanged += _ListChanged;
            }
        }

        protected override void zwolnijZasoby()
        {
            if( _dane != null )
            {
                _dane.OszczednosciWyswietlane.ListChanged -= _ListChanged;
                _dane.vDlugi.ListChanged -= _ListChanged;
            }
            base.zwolnijZasoby();
        }
    }
}
