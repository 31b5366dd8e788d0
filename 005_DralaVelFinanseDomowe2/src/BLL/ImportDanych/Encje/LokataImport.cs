/*
 * Extends vLokata with the gated import flag and with references chosen during import: a person, a
 * vOszczednosc and a HarmonogramLokatyImport. DataRozpoczecia is reported as the creation date.
 * Setting Oszczednosc copies its currency symbol and culture name.
 */
using System;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje
{
    public class LokataImport : vLokata, IDataUtworzeniaEncji
    {
        private bool _Importuj;
        public bool Importuj
        {
            // True only while both the stored choice and Enabled are true.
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

        /// <summary>
        /// The start date, not an insertion date, serves as the creation date.
        /// </summary>
        public DateTime DataUtworzeniaEncji { get { return DataRozpoczecia; } }

        #region dane referencyjne

        public Osoba Osoba { get; set; }

        private vOszczednosc _Oszczednosc;
        public vOszczednosc Oszczednosc
        {
            get { return _Oszczednosc; }
            set
            {
                _Oszczednosc = value;

                //nie ma sensu obserwowanie zmian, w takiej encji co jakiś czas nie zmieni się waluta
                if (value != null)
                {
                    // No currency id is copied here, only the symbol and the culture name. A null
                    // assignment leaves both fields untouched.
                    WalutaSkrot = value.WalutaSkrot;
                    NazwaKultury = value.NazwaKultury;
                }
            }
        }

        public HarmonogramLokatyImport HarmonogramLokaty { get; set; }

        #endregion
    }
}
