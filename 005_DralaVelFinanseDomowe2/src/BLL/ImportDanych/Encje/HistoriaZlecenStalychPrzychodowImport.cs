/*
 * Extends vHistoriaZlecenStalychPrzychodow with the gated import flag and with references chosen
 * during import: a ZlecenieStalePrzychodImport, a person, a vOszczednosc and a
 * KategoriaPrzychodow. DataWykonaniaZlecenia is returned as the creation date. Setting Oszczednosc
 * fills the inherited currency fields.
 */
using System;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje
{
    public class HistoriaZlecenStalychPrzychodowImport : vHistoriaZlecenStalychPrzychodow, IDataUtworzeniaEncji
    {
        private bool _Importuj;
        public bool Importuj
        {
            // Either the stored choice or Enabled being false yields false.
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
        
        public DateTime DataUtworzeniaEncji { get { return DataWykonaniaZlecenia; } }

        #region dane referencyjne

        public ZlecenieStalePrzychodImport ZlecenieStale { get; set; }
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
                    // Copied once per assignment, with no subscription to later changes. A null
                    // assignment keeps the last copied currency values.
                    IdWaluta = value.IdWaluta;
                    WalutaSkrot = value.WalutaSkrot;
                    NazwaKultury = value.NazwaKultury;
                }
            }
        }

        public KategoriaPrzychodow KategoriaPrzychodow { get; set; }

        #endregion

    }
}
