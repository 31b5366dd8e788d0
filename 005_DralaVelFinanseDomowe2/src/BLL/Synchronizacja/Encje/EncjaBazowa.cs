/*
 * Abstract base for entities that take part in synchronization. Each subclass supplies its type, a
 * description, and a way to fetch the concrete Encja from the main window's data. The base holds
 * an id, a sync flag and a modification date, raises PropertyChanged when the flag changes, and
 * converts entities to and from JSON through a generic serializer.
 */
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje {
    public abstract class EncjaBazowa : INotifyPropertyChanged, IKosz {
        public abstract TypEncji TypEncji { get; }
        public abstract string OpisEncji { get; }

        /// <summary>
        /// Pobranie encji konkretnej
        /// </summary>
        /// <returns></returns>
        public abstract Encja Encja(IOknoGlowneView wszystkieDane);

        /// <summary>
        /// Indeks główny encji
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// Czy encje z tej tabeli mają brać udział w synchronizacji
        /// </summary>
        public bool Synchronizuj {
            get { return _Synchronizuj; }
            set {
                // The guard raises the event only on a real change, so assigning the current value
                // notifies no one.
                if (_Synchronizuj != value) {
                    _Synchronizuj = value;
                    onChanged(nameof(Synchronizuj));
                }
            }
        }
        /// <summary>
        /// Defaults to true, so a new entity is synchronized unless a caller turns it off.
        /// </summary>
        private bool _Synchronizuj = true;
        /// <summary>
        /// Data ostatniej modyfikacji rekordu
        /// </summary>
        public DateTime? DataModyfikacji { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
        void onChanged([CallerMemberName] string propertyName = "") {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public string ToJson() {
            // Uses the base type as the serializer's type argument, whichever subclass this
            // instance is.
            return JsonSerializer<EncjaBazowa>.Serialize(this, false);
        }

        /// <summary>
        /// Subclasses call this to build their own typed entity from JSON, and the constraint keeps
        /// TEncja within this hierarchy.
        /// </summary>
        protected static TEncja DeserializeFromJson<TEncja>(string json) where TEncja : EncjaBazowa {
            return JsonSerializer<TEncja>.Deserialize(json);
        }
    }
}
