/*
 * Form contract on IDodajOszczednoscDlog in which the presenter reads amounts, rate, period,
 * installment kind, fee and insurance values. It pushes a schedule back as a BindingList of
 * RataKredytu.
 */
using DralaVel.FinanseDomowe2.BLL.KalkulatorKredytowy;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajKredytView : IDodajOszczednoscDlog
    {
        #region Właściwości formatki
        List<vDlug> DostepneDlugi { get; set; }
        /// <summary>
        /// Amounts come in pairs, each plain value with a ZOdsetkami twin, all as non-nullable
        /// decimals.
        /// </summary>
        decimal KwotaCalegoDlugu { get; set; }
        decimal KwotaCalegoDluguZOdsetkami { get; set; }
        decimal KwotaDoSplacenia { get; set; }
        decimal KwotaDoSplatyZOdsetkami { get; set; }
        PoziomSplaceniaKredytu PoziomSplaceniaKredytu { get; set; }
        decimal OprocentowanieWSkaliRoku { get; set; }
        int OkresKredytu { get; set; }
        JednostkaOkresuKredytu JednostkaOkresuKredytu { get; set; }
        /// <summary>
        /// Each set-only dictionary pairs with the property just above it: the presenter supplies
        /// labels and reads the chosen enum value back.
        /// </summary>
        Dictionary<JednostkaOkresuKredytu, string> JednostkiOkresuKredytu { set; }
        RodzajRatKredytu RodzajRatKredytu { get; set; }
        Dictionary<RodzajRatKredytu, string> RodzajeRatKredytu { set; }
        ProwizjaKredytu ProwizjaKredytu { get; set; }
        Dictionary<ProwizjaKredytu, string> ProwizjeKredytu { set; }
        decimal KwotaProwizji { get; set; }
        decimal UbezpieczenieNaZycie { get; set; }
        decimal UbezpieczenieNaWypadekChoroby { get; set; }
        decimal UbezpieczenieOdUtratyPracy { get; set; }
        decimal UbezpieczenieOdNastepstwNW { get; set; }
        string Pozyczkodawca { get; set; }
        /// <summary>
        /// A BindingList raises ListChanged when rows change, so bound controls can follow edits
        /// without the property being reassigned.
        /// </summary>
        BindingList<RataKredytu> Harmonogram { get; set; }
        #endregion

        /// <summary>
        /// The only method declared in these views; the presenter calls it, and the refresh is left
        /// to the implementing form.
        /// </summary>
        void OdswiezWaluteRatKredytu();
    }
}
