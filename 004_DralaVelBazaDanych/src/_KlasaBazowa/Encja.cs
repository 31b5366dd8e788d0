/*
 * Base for entities with a string GUID, a modification state and a modification date, raising
 * INotifyPropertyChanged events. Setters that call onPropertyChangedPlusModyfikacja move the state
 * from BezZmian to Zmieniono. Between BeginUpdate and EndUpdate every notification is suppressed,
 * but those state changes still happen. EndUpdate then raises one "Encja" notification unless the
 * state is still BezZmian.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;
using DralaVel.Wspolne;

namespace DralaVel.BazaDanych._KlasaBazowa
{
    public abstract class Encja : INotifyPropertyChanged, IDisposable
    {

        public string GUID { get; set; }

        /// <summary>
        /// Excluded from XML serialization, so a deserialized entity starts at the enum's default
        /// state.
        /// </summary>
        [XmlIgnore]
        public RodzajModyfikacji RodzajModyfikacji
        {
            get
            {
                return rodzajModyfikacji;
            }
            set
            {
                if (rodzajModyfikacji != value)
                {
                    rodzajModyfikacji = value;
                    onPropertyChanged("RodzajModyfikacji");
                }
            }
        }
        private RodzajModyfikacji rodzajModyfikacji;

        public DateTime? DataModyfikacji { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Nothing is raised while a BeginUpdate batch is open.
        /// </summary>
        protected void onPropertyChanged(string propertyName)
        {
            if (!_TrwaAktualizacja && PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Only BezZmian becomes Zmieniono; other states are kept. The field is written directly,
        /// so no RodzajModyfikacji notification is raised.
        /// </summary>
        protected void onPropertyChangedPlusModyfikacja([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // Runs before the possibly suppressed notification, so edits inside a batch still mark
            // the entity changed.
            if (rodzajModyfikacji == RodzajModyfikacji.BezZmian)
                rodzajModyfikacji = RodzajModyfikacji.Zmieniono;
            
            onPropertyChanged(propertyName);
        }

        bool _TrwaAktualizacja;
        [XmlIgnore]
        public bool TrwaAktualizacja
        {
            get => _TrwaAktualizacja;
            private set
            {
                // The field is set first, so the notification below is no longer suppressed.
                _TrwaAktualizacja = value;

                // Closing a batch in which nothing changed the state stays silent. Setting true
                // skips both branches.
                if (!_TrwaAktualizacja && RodzajModyfikacji == RodzajModyfikacji.BezZmian)
                    return;
                
                if (!value)
                    onPropertyChangedPlusModyfikacja("Encja");
            }
        }

        public void BeginUpdate()
        {
            TrwaAktualizacja = true;
        }

        /// <summary>
        /// Passing false closes the batch by writing the field directly, so no "Encja" notification
        /// and no state change.
        /// </summary>
        public void EndUpdate(bool uruchom_OnPropertyChangedPlusModyfikacja = true)
        {
            if (!uruchom_OnPropertyChangedPlusModyfikacja)
                _TrwaAktualizacja = false;
            else
                TrwaAktualizacja = false;
        }

        #region IDisposable Support

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        #endregion

        protected string ToString(int id, string nazwa)
        {
            return ToStringWithId(id, nazwa);
        }

        /// <summary>
        /// Example: id 5 and "Abc" give "[5] Abc".
        /// </summary>
        public static string ToStringWithId(int id, string nazwa)
        {
            return $"[{id}] {nazwa}";
        }

        protected CultureInfo GetCultureInfo(string nazwaKultury)
        {
            return CultureInfoHelper.GetCultureInfo(nazwaKultury);
        }

        #region Statyczne

        /// <summary>
        /// Each call returns a new random GUID in the default hyphenated form.
        /// </summary>
        public static string GetNewGuid()
        {
            return Guid.NewGuid().ToString();
        }

        #endregion

    }
}
