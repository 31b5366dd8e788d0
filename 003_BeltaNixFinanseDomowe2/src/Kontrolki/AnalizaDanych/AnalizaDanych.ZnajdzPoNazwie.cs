/*
 * Matches a saved analysis-settings entry to the analysis currently held in the control's
 * parameters by comparing their names.
 */
using DevExpress.Data;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.BLL.Analiza.UstawieniaAnalizyDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Windows.Forms;
using static DralaVel.FinanseDomowe2.BLL.Analiza.ParametryDoAnalizy;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraBars.Alerter;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    public partial class AnalizaDanych : BazowaKontrolkaZTlumaczem
    {
        #region Zwykłe metody

        /// <summary>
        /// Returns true when the entry's analysis name equals the one in _parametry, and its
        /// one-argument bool shape lets it serve as a search predicate. It reads _parametry at each
        /// call, so that field must be set before the method runs.
        /// </summary>
        private bool znajdzPoNazwie(DralaVel.FinanseDomowe2.BLL.Analiza.UstawieniaAnalizyDanych.UstawieniaAnalizy u)
        {
            return (u.NazwaAnalizy == _parametry.NazwaAnalizy);
        }

        #endregion
    }
}
