/*
 * Wraps an expense row being imported, implementing IPlatnoscImport alongside the creation-date
 * contract. It adds a selection flag gated by Enabled and carries the source row number, title,
 * transaction description and account name. It links the category, the place, the standing order
 * and the debt, and holds an optional balance formatted as currency text. Assigning a savings
 * account copies its currency id, symbol and culture name onto the expense.
 */
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using System;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje {
    public class WydatekImport : vWydatek, IDataUtworzeniaEncji, IPlatnoscImport {

        private bool _Importuj;
        private bool _Enabled;

        /// <summary>
        /// Importuj is false whenever Enabled is false, so disabling a row deselects it without
        /// losing the stored choice. Re-enabling the row restores that choice.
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
                    this.NazwaKultury = value.NazwaKultury;
                }
            }
        }

        public KategoriaWydatkow KategoriaWydatkow { get; set; }
        public MiejsceWydatku MiejsceWydatku { get; set; }
        public vZlecenieStaleWydatek vZlecenieStale { get; set; }
        public vDlug Dlug { get; set; }
        public DateTime DataUtworzeniaEncji { get { return this.DataDodania; } }

        private decimal? _Saldo;
        public decimal? Saldo {
            get { return this._Saldo; }
            set {
                // Only a real change notifies. SaldoWyswietlane is raised too, through
                // onPropertyChangedPlusModyfikacja, because it is derived from Saldo.
                if (this._Saldo != value) { this._Saldo = value; this.onPropertyChanged("Saldo");this.onPropertyChangedPlusModyfikacja("SaldoWyswietlane"); }
            }
        }
        /// <summary>
        /// Null when Saldo has no value. Otherwise uses the "C" format under CultureInfo.
        /// </summary>
        public string SaldoWyswietlane { get { return this.Saldo.HasValue ? this.Saldo.Value.ToString("C", this.CultureInfo) : null; } }

        public string Tytul { get; set; }
        public string OpisTransakcji { get; set; }
        public string NazwaKonta { get; set; }

        public int NrWiersza { get; set; }
    }
}
