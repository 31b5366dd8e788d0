/*
 * Contract for controls that host a DevExpress grid. It exposes the grid control, its view,
 * dictionaries that map names to columns, and the saved layout string. It also declares operations
 * to list the displayed rows, hide a column by its bound property and apply saved grid settings.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;

namespace BeltaNix.FinanseDomowe2.Kontrolki
{
    public interface IKontrolkaZGridem
    {
        string UstawieniaGrida { get; }
        GridView GridView { get; }
        GridControl GridControl { get; }
        Dictionary<string, string> KolumnyGrida { get; }
        Dictionary<string, GridColumn> WlasciwoscKolumnaGrida { get; }
        void UstawKontrolkiZaleznieOdWybranychModulow();
        int[] WyswietlaneWiersze();
        void UkryjKolumne(string wlasciwoscPowiazanaZKolumna);
        void UstawUstawieniaGrida(string ustawieniaGrida, Ustawienie ustawienieProgramu);
    }
}
