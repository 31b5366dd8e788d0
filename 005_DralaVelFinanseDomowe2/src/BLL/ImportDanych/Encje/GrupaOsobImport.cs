/*
 * Extends GrupaOsob with the two flags an import list binds to: the user's Importuj choice and an
 * Enabled switch that gates it.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje
{
    public class GrupaOsobImport : GrupaOsob
    {
        private bool _Importuj;
        public bool Importuj
        {
            // Returns false whenever Enabled is false but keeps the stored choice, so re-enabling
            // brings it back.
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
                    // Importuj is raised as well because its getter reads _Enabled.
                    onPropertyChanged(nameof(Importuj));
                    onPropertyChanged(nameof(Enabled));
                }
            }
        }
    }
}
