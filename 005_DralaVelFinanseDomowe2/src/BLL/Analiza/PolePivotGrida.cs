/*
 * Describes one pivot grid field as a plain settable object: which data member it binds to, its
 * caption, grouping interval, summary type and sort order, plus display flags such as width,
 * visibility and amount or percent formatting. The analysis parameter classes build lists of these
 * for their value, column and row areas.
 */
using System.Xml.Serialization;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;

namespace DralaVel.FinanseDomowe2.BLL.Analiza
{
    /// <summary>
    /// XmlType makes XmlSerializer write this type as Pole, and the public parameterless
    /// constructor below is what that serializer needs to recreate an instance.
    /// </summary>
    [XmlType("Pole")]
    public class PolePivotGrida
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public DXPivotGroupInterval Grupa { get; set; }
        public DXPivotSummaryType Agregacja { get; set; }
        /// <summary>
        /// Sortowanie pola wszytskich itemow tego pola
        /// </summary>
        public DXPivotSortOrder Sortowanie { get; set; }
        /// <summary>
        /// Nazwa podsumowania już wyliczonego danego pola, które pole będzie sortować 
        /// </summary>
        public string NazwaPodsumowaniaDoPosortowania { get; set; }

        public bool PokazWartosci { get; set; } = true;
        public bool UkryjPole { get; set; }
        public int SzerokoscPola { get; set; } = 100;
        public bool JestToKwota { get; set; }
        public bool JestToWartoscProcentowa { get; set; }
        public bool UzytkownikNieMozeZmienicNazwy { get; set; }
        public bool PoleOpcjonalne_ModulRozszerzoneAnalizy { get; set; }

        public int AreaIndex { get; set; } = -1;

        public PolePivotGrida()
        {

        }

        /// <summary>
        /// Only the field name and caption are required. When nothing else is given, the field
        /// groups by Default, sums, sorts ascending and has no summary name to sort by.
        /// </summary>
        public PolePivotGrida(string nazwaPola, string naglowek, DXPivotGroupInterval grupa = DXPivotGroupInterval.Default, DXPivotSummaryType agregacja = DXPivotSummaryType.Sum, DXPivotSortOrder sortowanie = DXPivotSortOrder.Ascending, string nazwaPodsumowaniaDoPosortowania = null)
        {
            FieldName = nazwaPola;
            Caption = naglowek;
            Grupa = grupa;
            Agregacja = agregacja;
            Sortowanie = sortowanie;
            NazwaPodsumowaniaDoPosortowania = nazwaPodsumowaniaDoPosortowania;
        }
    }
}
