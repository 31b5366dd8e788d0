/*
 * Keeps the current user's person group, settings view, currency and language together and
 * republishes their change notifications as its own PropertyChanged events. Each setter stores the
 * object and subscribes to its PropertyChanged. `_PropertyChanged` then turns an inner change into
 * a dotted name such as "Waluta.Skrot". Setting Waluta also copies the currency's id, abbreviation
 * and culture name into UstawieniaProgramu, so the settings view has to be set before the
 * currency. Dispose disposes all four held objects and clears their fields.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;

namespace DralaVel.FinanseDomowe2.BLL
{
    public class Uzytkownik : System.ComponentModel.INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// The change for GrupaOsob itself is raised before subscribing. Later changes inside the
        /// group arrive as "GrupaOsob.&lt;name&gt;".
        /// </summary>
        public GrupaOsob GrupaOsob
        {
            get { return _GrupaOsob; }
            set
            {
                _GrupaOsob = value;
                this.onChanged(nameof(GrupaOsob));
                if (_GrupaOsob != null)
                {
                    _GrupaOsob.PropertyChanged += _PropertyChanged;
                }
            }
        }
        private GrupaOsob _GrupaOsob;

        public vOsobaUstawienia UstawieniaProgramu
        {
            get
            {
                return _UstawieniaProgramu;
            }
            set
            {
                _UstawieniaProgramu = value;
                this.onChanged(nameof(UstawieniaProgramu));
                if (_UstawieniaProgramu != null)
                {
                    _UstawieniaProgramu.PropertyChanged += _PropertyChanged;
                }
            }
        }
        private vOsobaUstawienia _UstawieniaProgramu;

        /// <summary>
        /// With no settings object these derived values give -1 (ids) or null (display name)
        /// instead of throwing.
        /// </summary>
        public int IdGrupaOsob => UstawieniaProgramu != null ? UstawieniaProgramu.IdGrupaOsob : -1;

        public int IdOsoba => UstawieniaProgramu != null ? UstawieniaProgramu.IdOsoba : -1;

        public string NazwaWyswietlana => UstawieniaProgramu != null ? UstawieniaProgramu.NazwaWyswietlana : null;

        public Waluta Waluta
        {
            get
            {
                return _Waluta;
            }
            // A non-null currency needs UstawieniaProgramu to be set already, or the BeginUpdate
            // call throws NullReferenceException. A null value only clears the field and raises
            // the change, leaving the settings untouched.
            set
            {
                _Waluta = value;
                if (_Waluta != null)
                {
                    UstawieniaProgramu.BeginUpdate();
                    // The finally block makes EndUpdate run even when one of the three copies
                    // throws, so every BeginUpdate is paired with an EndUpdate.
                    try
                    {
                        UstawieniaProgramu.IdWaluta = value.IdWaluta;
                        UstawieniaProgramu.WalutaSkrot = value.Skrot;
                        UstawieniaProgramu.NazwaKultury = value.NazwaKultury;
                    }
                    finally
                    {
                        UstawieniaProgramu.EndUpdate(false);
                    }
                    _Waluta.PropertyChanged += _PropertyChanged;
                }
                onChanged(nameof(Waluta));
            }
        }
        private Waluta _Waluta;

        public Jezyk Jezyk
        {
            get
            {
                return _Jezyk;
            }
            set
            {
                _Jezyk = value;
                onChanged(nameof(Jezyk));
                if (_Jezyk != null)
                {
                    _Jezyk.PropertyChanged += _PropertyChanged;
                }
            }
        }
        private Jezyk _Jezyk;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        private void onChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Settings entries of both types map to "UstawieniaProgramu". For example, a Jezyk raising
        /// "Nazwa" becomes "Jezyk.Nazwa". Any other sender type throws NotImplementedException.
        /// </summary>
        private void _PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            string nazwaWlasnosci;
            if (sender is vOsobaUstawienia || sender is Ustawienie) nazwaWlasnosci = nameof(UstawieniaProgramu);
            else if (sender is Waluta) nazwaWlasnosci = nameof(Waluta);
            else if (sender is Jezyk) nazwaWlasnosci = nameof(Jezyk);
            else if (sender is GrupaOsob) nazwaWlasnosci = nameof(GrupaOsob);
            else throw new NotImplementedException(sender.GetType().ToString());
            this.onChanged(string.Format("{0}.{1}", nazwaWlasnosci, e.PropertyName));
        }

        /// <summary>
        /// Each field is set to null after disposal, so a second Dispose call finds nothing left to
        /// dispose.
        /// </summary>
        public void Dispose()
        {
            if (_GrupaOsob != null)
            {
                _GrupaOsob.Dispose();
                _GrupaOsob = null;
            }
            if (_UstawieniaProgramu != null)
            {
                _UstawieniaProgramu.Dispose();
                _UstawieniaProgramu = null;
            }
            if (_Waluta != null)
            {
                _Waluta.Dispose();
                _Waluta = null;
            }
            if (_Jezyk != null)
            {
                _Jezyk.Dispose();
                _Jezyk = null;
            }
        }
    }
}
