/*
 * Wraps a receivable row for import. It adds a selection flag gated by Enabled, a creation date
 * taken from DataDodania, the person, the source row number and an optional balance formatted as
 * currency text. Assigning a savings account copies its currency id and symbol, and writes its
 * culture name into WalutaNazwaKultury rather than NazwaKultury.
 */
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using System;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje {
    public class WierzytelnoscImport : vWierzytelnosc, IDataUtworzeniaEncji {

        private bool _Importuj;
        private bool _Enabled;

        /// <summary>
        /// Importuj reads false whenever Enabled is false. Both setters raise both names because
        /// each backing field affects that result.
        /// </summary>
        public bool Importuj { get { return this._Importuj && this._Enabled; } set { if (this._Importuj != value) { this._Importuj = value; this.onPropertyChanged("Importuj");this.onPropertyChanged("Enabled"); } } }
        public bool Enabled { get { return this._Enabled; } set { if (this._Enabled != value) { this._Enabled = value; this.onPropertyChanged("Importuj");this.onPropertyChanged("Enabled"); } } }

        public Osoba Osoba { get; set; }

        private vOszczednosc _Oszczednosc;
        public vOszczednosc Oszczednosc {
            get { return this._Oszczednosc; }
            set {
                this._Oszczednosc = value;
                if (value != null) {
                    this.IdWaluta = value.IdWaluta;
                    this.WalutaSkrot = value.WalutaSkrot;
                    this.WalutaNazwaKultury = value.NazwaKultury;
                }
            }
        }

        public DateTime DataUtworzeniaEncji { get { return this.DataDodania; } }

        private decimal? _Saldo;
        public decimal? Saldo {
            get { return this._Saldo; }
            set {
                // Fires no event when the value is unchanged. Otherwise it also raises
                // SaldoWyswietlane through onPropertyChangedPlusModyfikacja, because the text is
                // built from Saldo.
                if (this._Saldo != value) { this._Saldo = value; this.onPropertyChanged("Saldo");this.onPropertyChangedPlusModyfikacja("SaldoWyswietlane"); }
            }
        }
        /// <summary>
        /// Null without a balance. Otherwise the value is formatted as "C" under CultureInfo.
        /// </summary>
        public string SaldoWyswietlane { get { return this.Saldo.HasValue ? this.Saldo.Value.ToString("C", this.CultureInfo) : null; } }

        public int NrWiersza { get; set; }
    }
}
