/*
 * Extends a currency with an import selection flag. The flag reads true only while both its own
 * value and Enabled are true, and changing either field raises notifications for both names.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje {
    public class WalutaImport : Waluta {

        private bool _Importuj;
        private bool _Enabled;

        public bool Importuj { get { return this._Importuj && this._Enabled; } set { if (this._Importuj != value) { this._Importuj = value;this.onPropertyChanged("Importuj");this.onPropertyChanged("Enabled"); } } }
        public bool Enabled { get { return this._Enabled; } set { if (this._Enabled != value) { this._Enabled = value;this.onPropertyChanged("Importuj");this.onPropertyChanged("Enabled"); } } }
    }
}
