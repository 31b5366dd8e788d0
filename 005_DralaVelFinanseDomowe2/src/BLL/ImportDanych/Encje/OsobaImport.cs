/*
 * Extends Osoba with the gated Importuj flag, an Enabled switch and an optional existing person in
 * OsobaZastap.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje
{
    public class OsobaImport : Osoba
    {
        private bool _Importuj;
        public bool Importuj
        {
            // Yields false while Enabled is off, but the stored choice survives and returns when
            // Enabled is set again.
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
        /// Plain auto-property; setting it raises no change notification.
        /// </summary>
        public Osoba OsobaZastap { get; set; }

    }
}
