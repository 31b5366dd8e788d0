/*
 * Extends vHistoriaPrzelewowOszczednosci with import state: the gated Importuj flag, source and
 * target vOszczednosc references, a person, a standing order and a balance. Assigning OszczednoscZ
 * or OszczednoscNa copies that object's currency id, symbol and culture into the matching Z or Na
 * fields. It also subscribes to that object's changes, which are re-raised under the property's
 * own name. Saldo drives the formatted SaldoWyswietlane text, and DataPrzelewu serves as the
 * creation date.
 */
using System;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje
{
    public class HistoriaPrzelewowOszczednosciImport : vHistoriaPrzelewowOszczednosci, IDataUtworzeniaEncji
    {
        #region porty

        private bool _Importuj;
        public bool Importuj
        {
            // False whenever Enabled is false, regardless of the stored choice.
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

        #endregion



        private vOszczednosc _OszczednoscZ;
        
        public vOszczednosc OszczednoscZ
        {
            get { return _OszczednoscZ; }
            set
            {
                _OszczednoscZ = value;

                //nie ma sensu obserwowanie zmian, w takiej encji co jakiś czas nie zmieni się waluta
                if (value != null)
                {
                    // The Z and Na setters write separate field sets, so source and target can
                    // carry different currencies.
                    IdWalutaZ = value.IdWaluta;
                    WalutaZSkrot = value.WalutaSkrot;
                    WalutaZNazwaKultury = value.NazwaKultury;
                }

                // A handler is attached on every non-null assignment. A change on the vOszczednosc
                // is reported as a change of OszczednoscZ.
                if (value != null)
                    value.PropertyChanged += OszczednoscZ_PropertyChanged;
            }
        }

        private void OszczednoscZ_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            onPropertyChanged(nameof(OszczednoscZ));
        }

        private vOszczednosc _OszczednoscNa;

        public vOszczednosc OszczednoscNa
        {
            get { return _OszczednoscNa; }
            set
            {
                _OszczednoscNa = value;

                //nie ma sensu obserwowanie zmian, w takiej encji co jakiś czas nie zmieni się waluta
                if (value != null)
                {
                    IdWalutaNa = value.IdWaluta;
                    WalutaNaSkrot = value.WalutaSkrot;
                    WalutaNaNazwaKultury = value.NazwaKultury;
                }

                if (value != null)
                    value.PropertyChanged += OszczednoscNa_PropertyChanged;
            }
        }

        private void OszczednoscNa_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            onPropertyChanged(nameof(OszczednoscNa));
        }


        public Osoba Osoba { get; set; }
        public vZlecenieStalePrzelewu vZlecenieStale { get; set; }

        /// <summary>
        /// The transfer date, not an insertion date, serves as the creation date.
        /// </summary>
        public DateTime DataUtworzeniaEncji { get { return DataPrzelewu; } }

        private decimal? _Saldo;
        public decimal? Saldo 
        {
            get { return _Saldo; }
            set
            {
                // Nothing is raised when the value is unchanged, null to null included. On a
                // change, SaldoWyswietlane is announced through onPropertyChangedPlusModyfikacja
                // rather than the plain notifier.
                if (_Saldo != value)
                {
                    _Saldo = value;
                    onPropertyChanged(nameof(Saldo));
                    onPropertyChangedPlusModyfikacja(nameof(SaldoWyswietlane));
                }
            }
        }

        /// <summary>
        /// Null when Saldo is null. Otherwise "C" formatting with the inherited CultureInfo applies
        /// that culture's currency symbol, group separators and decimal places.
        /// </summary>
        public String SaldoWyswietlane { get { if (Saldo == null) return null; else return String.Format(CultureInfo, "{0:C}", Saldo); } }


        /// <summary>
        /// Może być wykorzystywane do wyświetlania tej pozycji w datagridzie
        /// </summary>
        public int NrWiersza { get; set; }
    }
}
