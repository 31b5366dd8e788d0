/*
 * Wraps a planned income for import. It adds a selection flag gated by Enabled, a creation date
 * taken from the planned execution date, and links to the person, the income category and the
 * savings account. Assigning the savings account copies its currency id, symbol and culture name
 * onto the income.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using System;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje {
    public class PlanowanyPrzychodImport : vPlanowanyPrzychod, IDataUtworzeniaEncji {

        private bool _Importuj;
        private bool _Enabled;

        /// <summary>
        /// Importuj reads false whenever Enabled is false. Both setters notify both names because
        /// each backing field affects that result, and nothing fires when the value is unchanged.
        /// </summary>
        public bool Importuj { get { return this._Importuj && this._Enabled; } set { if (this._Importuj != value) { this._Importuj = value; this.onPropertyChanged("Importuj");this.onPropertyChanged("Enabled"); } } }
        public bool Enabled { get { return this._Enabled; } set { if (this._Enabled != value) { this._Enabled = value; this.onPropertyChanged("Importuj");this.onPropertyChanged("Enabled"); } } }

        public DateTime DataUtworzeniaEncji { get { return this.PlanowanaDataWykonania; } }

        public Osoba Osoba { get; set; }

        private vOszczednosc _Oszczednosc;
        public vOszczednosc Oszczednosc {
            get { return this._Oszczednosc; }
            set {
                this._Oszczednosc = value;
                if (value != null) {
                    this.IdWaluta = value.IdWaluta;
                    this.WalutaSkrot = value.WalutaSkrot;
                    this.NazwaKultury = value.NazwaKultury;
                }
            }
        }

        
        public KategoriaPrzychodow KategoriaPrzychodow { get; set; }
    }
}
