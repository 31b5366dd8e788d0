/*
 * Wraps a savings account for import. It adds a selection flag gated by Enabled, a creation date
 * taken from DataDodania, a category id, an optional existing account to replace, and a currency
 * whose fields are copied onto the account when it is set.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using System;
using System.ComponentModel;


namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje {
    public class OszczednoscImport : vOszczednosc, IDataUtworzeniaEncji {

        private bool _Importuj;
        private bool _Enabled;

        public bool Importuj { get { return this._Importuj && this._Enabled; } set { if (this._Importuj != value) { this._Importuj = value; this.onPropertyChanged("Importuj");this.onPropertyChanged("Enabled"); } } }
        public bool Enabled { get { return this._Enabled; } set { if (this._Enabled != value) { this._Enabled = value; this.onPropertyChanged("Importuj");this.onPropertyChanged("Enabled"); } } }

        public DateTime DataUtworzeniaEncji { get { return this.DataDodania; } }

        public int IdKategoriaOszczednosci { get; set; }

        private vOszczednosc _OszczednoscZastap;
        public vOszczednosc OszczednoscZastap {
            get { return this._OszczednoscZastap; }
            // Subscribes to the assigned replacement account and re-raises any of its property
            // changes as a change of OszczednoscZastap, so views bound to this row refresh.
            set { this._OszczednoscZastap = value;if (value != null) value.PropertyChanged += this.Value_PropertyChanged; }
        }

        private void Value_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            this.onPropertyChanged("OszczednoscZastap");
        }

        private Waluta _Waluta;
        public Waluta Waluta {
            get { return this._Waluta; }
            set {
                // Copies the id, Skrot as WalutaSkrot, and the culture name. A null currency
                // leaves those fields as they were.
                this._Waluta = value;
                if (value != null) {
                    this.IdWaluta = value.IdWaluta;
                    this.WalutaSkrot = value.Skrot;
                    this.NazwaKultury = value.NazwaKultury;
                }
            }
        }
    }
}
