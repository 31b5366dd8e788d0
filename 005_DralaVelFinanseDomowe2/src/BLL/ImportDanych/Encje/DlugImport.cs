/*
 * Extends vOszczednoscDlug with import state. It adds an Importuj choice gated by an Enabled
 * switch, returns DataDodania as the creation date, and holds the references chosen during import.
 * Setting Waluta copies that currency's id, symbol and culture into the inherited fields. A
 * replacement vDlug put in DlugZastap has its change notices re-raised under DlugZastap.
 */
using System;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje
{
    public class DlugImport : vOszczednoscDlug, IDataUtworzeniaEncji
    {
        private bool _Importuj;
        public bool Importuj
        {
            // Reads true only while both the stored choice and Enabled are true. Turning Enabled
            // off hides a pending choice without clearing it, so turning it back on restores the
            // choice.
            get { return _Importuj && _Enabled; }
            set
            {
                if (_Importuj != value)
                {
                    _Importuj = value;
                    onPropertyChanged(nameof(Importuj));
                    onPropertyChanged(nameof(Enabled));
                }
            }
        }

        private bool _Enabled;
        public bool Enabled
        {
            get { return _Enabled; }
            set
            {
                if (_Enabled != value)
                {
                    _Enabled = value;
                    onPropertyChanged(nameof(Importuj));
                    onPropertyChanged(nameof(Enabled));
                }
            }
        }
        
        public DateTime DataUtworzeniaEncji { get { return DataDodania; } }

        public int IdKategoriaOszczednosci { get; set; }

        //dane referencyjne

        private vDlug _DlugZastap;
        public vDlug DlugZastap
        {
            get { return _DlugZastap; }
            set
            {
                _DlugZastap = value;

                // A handler is added on each non-null assignment. Any change on the vDlug is
                // reported as a change of DlugZastap, so bindings on it refresh.
                if (value != null)
                    value.PropertyChanged += Value_PropertyChanged;
            }
        }

        private void Value_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            onPropertyChanged(nameof(DlugZastap));
        }

        private Waluta _Waluta;
        public Waluta Waluta
        {
            get { return _Waluta; }
            set
            {
                _Waluta = value;
                //nie ma sensu obserwowanie zmian, w takiej encji co jakiś czas nie zmieni się waluta!
                if (value != null)
                {
                    // Copied once at assignment. Assigning null leaves the previously copied
                    // values in place.
                    IdWaluta = value.IdWaluta;
                    WalutaSkrot = value.Skrot;
                    NazwaKultury = value.NazwaKultury;
                }
            }
        }
    }
}
