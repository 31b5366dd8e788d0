/*
 * Shows how many expense places and income places exist as up to two points of the first series of
 * the inherited percentage chart, each in the program's expense or income chart colour.
 * odswiezDane builds the points and a bold title from the data object. ustawBindowania hooks the
 * ListChanged events of both place lists to the inherited _ListChanged handler. zwolnijZasoby
 * removes those same handlers from the object held in _dane before the base cleanup runs.
 */
using DevExpress.XtraCharts;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using System.ComponentModel.Design;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.IloscRekordow
{
    [System.ComponentModel.ToolboxItem( true )]
    public partial class IloscRekordowMiejsca : _BazaAnalizyProcentowe
    {
        public IloscRekordowMiejsca() => InitializeComponent();

        protected override void odswiezDane( IOknoGlowneView dane )
        {
            // wykres
            bool jestModulWydatkow = dane?.ModulJestZalaczony( ModulWProgramie.MiejscaWydatkow ) == true;
            bool jestModulPrzychodow = dane?.ModulJestZalaczony( ModulWProgramie.MiejscaPrzychodow ) == true;

            if( jestModulWydatkow )
            {
                string nazwaDanych = t( "Miejsca wydatków" );

                // The value is the list's Count; for example, 4 expense places give a point of 4.
                // A missing list yields 0 instead of throwing.
                SeriesPoint series = new SeriesPoint( nazwaDanych, dane?.MiejscaWydatkow?.Count ?? 0 )
                {
                    Color = UstawieniaProgramu.WydatkiKolorWykresu,
                };

                chartControlProcent.Series[0].Points.Add( series );
            }

            if( jestModulPrzychodow )
            {
                string nazwaDanych = t( "Miejsca przychodów" );

                SeriesPoint series = new SeriesPoint( nazwaDanych, dane?.MiejscaPrzychodow?.Count ?? 0 )
                {
                    Color = UstawieniaProgramu.PrzychodyKolorWykresu,
                };

                chartControlProcent.Series[0].Points.Add( series );
            }

            // etykiety
            chartControlProcent.Titles.Add( new ChartTitle() { Text = $"{t( "Ilość miejsc wydatków i miejsc przychodów" )}", Font = new System.Drawing.Font( this.Font, System.Drawing.FontStyle.Bold ) } );
        }

        protected override void ustawBindowania( IOknoGlowneView dane )
        {
            base.ustawBindowania( dane );

            // Both lists are subscribed whatever the module state, so a change in either one
            // reaches _ListChanged.
            if( dane != null )
            {
                dane.MiejscaWydatkow.ListChanged += _ListChanged;
                dane.MiejscaPrzychodow.ListChanged += _ListChanged;
            }
        }

        protected override void zwolnijZasoby()
        {
            if( _dane != null )
            {
                // The handlers are removed from the object in _dane rather than from an argument,
                // so these two subscriptions end before base.zwolnijZasoby runs.
                _dane.MiejscaWydatkow.ListChanged -= _ListChanged;
                _dane.MiejscaPrzychodow.ListChanged -= _ListChanged;
            }
            base.zwolnijZasoby();
        }
    }
}
