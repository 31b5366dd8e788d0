/*
 * Holds one scheduler event as an entity. Its plain values (times, subject, status, label, owner,
 * recurrence and reminder strings) sit in backing fields. Each setter calls
 * onPropertyChangedPlusModyfikacja only when the value actually changes. Computed read-only views
 * (TypWydarzenia, MaCykle, MaPrzypomnienia, Rodzaj) interpret the stored ints and strings. An
 * event can be bound to a ListaWydarzen collection, and the IEditableObject methods use that link
 * and the committed flag so that a cancelled, never-committed edit removes the event from the
 * collection.
 */
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.Wyliczenia.Scheduler;
using System;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// An event entity usable by a scheduler-style binding. It keeps raw int and string columns and
    /// exposes typed views of them through read-only properties.
    /// </summary>
    public class Wydarzenie : DralaVel.BazaDanych._KlasaBazowa.Encja, IEditableObject
    {
        #region Prywatne pola

        int _IdWydarzenie;
        int _IdOsoba;
        DateTime _Start;
        DateTime _End;
        string _Subject;
        int _Status;
        string _Description;
        int _Label;
        string _Location;
        Boolean _Allday;
        int _Typ;
        string _RecurrenceInfo;
        string _ReminderInfo;
        int? _OwnerId;
        string _OwnerIds;
        /// <summary>
        /// The collection this event belongs to. It is null when the parameterless constructor was
        /// used, and CancelEdit checks for that before touching it.
        /// </summary>
        Klasy.ListaWydarzen events;
        /// <summary>
        /// False for a new instance. EndEdit sets it to true and nothing shown here resets it.
        /// CancelEdit removes the event from its collection only while it is still false.
        /// </summary>
        bool committed;

        #endregion Prywatne pola

        #region Publiczne pola
        public Wydarzenie() : base() { }

        /// <summary>
        /// Binds the new event to its owning collection so CancelEdit can later remove it from
        /// there.
        /// </summary>
        public Wydarzenie(Klasy.ListaWydarzen events)
            : base()
        {
            this.events = events;
        }
        public static Wydarzenie Inicjuj(Klasy.ListaWydarzen kolekcjaWydarzen, Wydarzenie wydarzenie)
        {
            // Builds a new event bound to kolekcjaWydarzen and copies every stored value,
            // including identity (IdWydarzenie, GUID) and OdczytaneZBazy. The initializer runs the
            // setters in the listed order, so each copied value that differs from the default
            // triggers onPropertyChangedPlusModyfikacja. DataModyfikacji is assigned last, after
            // all of those calls. The source's collection link and committed flag are not copied,
            // so the copy starts uncommitted.
            return new Wydarzenie(kolekcjaWydarzen)
            {
                StartTime = wydarzenie.StartTime,
                EndTime = wydarzenie.EndTime,
                Subject = wydarzenie.Subject,
                Status = wydarzenie.Status,
                Description = wydarzenie.Description,
                Label = wydarzenie.Label,
                Location = wydarzenie.Location,
                AllDay = wydarzenie.AllDay,
                Typ = wydarzenie.Typ,
                RecurrenceInfo = wydarzenie.RecurrenceInfo,
                ReminderInfo = wydarzenie.ReminderInfo,
                OwnerId = wydarzenie.OwnerId,
                OwnerIds = wydarzenie.OwnerIds,
                IdWydarzenie = wydarzenie.IdWydarzenie,
                IdOsoba = wydarzenie.IdOsoba,
                OdczytaneZBazy = wydarzenie.OdczytaneZBazy,
                GUID = wydarzenie.GUID,
                DataModyfikacji = wydarzenie.DataModyfikacji

            };
        }

        // unikalna identyfikacja wydarzenia
        public int IdWydarzenie
        {
            get
            {
                return _IdWydarzenie;
            }

            set
            {
                // Integer comparison, so assigning the current id again raises nothing.
                if (_IdWydarzenie != value)
                {
                    _IdWydarzenie = value;
                    onPropertyChangedPlusModyfikacja("IdWydarzenie");
                }
            }
        }

        // Gets or sets user associated with this event
        public int IdOsoba
        {
            get
            {
                return _IdOsoba;
            }

            set
            {
                if (_IdOsoba != value)
                {
                    _IdOsoba = value;
                    onPropertyChangedPlusModyfikacja("IdOsoba");
                }
            }
        }

        // Gets or sets the start date of the event.
        public DateTime StartTime
        {
            get
            {
                return _Start;
            }

            set
            {
                if (_Start != value)
                {
                    // DateTime != compares ticks, so the same instant with a different Kind still
                    // counts as equal here.
                    _Start = value;
                    onPropertyChangedPlusModyfikacja("StartTime");
                }
            }
        }

        // Gets or sets the end date of the event.
        public DateTime EndTime
        {
            get
            {
                return _End;
            }

            // Like the other setters, this one raises a change notification and marks the event
            // as modified only when the value differs.
            set
            {
                if (_End != value)
                {
                    _End = value;
                    onPropertyChangedPlusModyfikacja("EndTime");
                }
            }
        }

        // Gets or sets the subject of an event
        public string Subject
        {
            get
            {
                return _Subject;
            }

            set
            {
                // String != compares contents ordinally, so an equal but separate string is
                // ignored. Null and "" count as different and do raise a notification.
                if (_Subject != value)
                {
                    _Subject = value;
                    onPropertyChangedPlusModyfikacja("Subject");
                }
            }
        }

        // Gets or sets the status of an event
        public int Status
        {
            get
            {
                return _Status;
            }
            set
            {
                if (_Status != value)
                {
                    _Status = value;
                    onPropertyChangedPlusModyfikacja("Status");
                }
            }
        }

        // Gets or sets the description of an event
        public string Description
        {
            get
            {
                return _Description;
            }

            set
            {
                if (_Description != value)
                {
                    _Description = value;
                    onPropertyChangedPlusModyfikacja("Description");
                }
            }
        }

        // Gets or sets the label of an event
        public int Label
        {
            get
            {
                return _Label;
            }

            set
            {
                if (_Label != value)
                {
                    _Label = value;
                    onPropertyChangedPlusModyfikacja("Label");
                }
            }
        }

        // Gets or sets the location of an event
        public string Location
        {
            get
            {
                return _Location;
            }

            set
            {
                if (_Location != value)
                {
                    _Location = value;
                    onPropertyChangedPlusModyfikacja("Location");
                }
            }
        }

        // Gets or sets all-day event indication
        public Boolean AllDay
        {
            get
            {
                return _Allday;
            }

            set
            {
                if (_Allday != value)
                {
                    _Allday = value;
                    onPropertyChangedPlusModyfikacja("AllDay");
                }
            }
        }
        
        /// <summary>
        /// Raw stored event type. The TypWydarzenia property below is its typed view and raises no
        /// notification of its own.
        /// </summary>
        public int Typ
        {
            get
            {
                return _Typ;
            }

            set
            {
                if (_Typ != value)
                {
                    _Typ = value;
                    onPropertyChangedPlusModyfikacja("Typ");
                }
            }
        }

        public TypWydarzenia TypWydarzenia
        {
            get
            {
                // A plain enum cast with no range check. An int with no matching member still
                // comes back as that numeric value.
                return (TypWydarzenia)Typ;
            }
        }

        public string RecurrenceInfo
        {
            get
            {
                return _RecurrenceInfo;
            }

            set
            {
                if (_RecurrenceInfo != value)
                {
                    // Only "RecurrenceInfo" is announced. Bindings to MaCykle are not told it may
                    // have changed.
                    _RecurrenceInfo = value;
                    onPropertyChangedPlusModyfikacja("RecurrenceInfo");
                }
            }       
        }

        public string ReminderInfo
        {
            get
            {
                return _ReminderInfo;
            }

            set
            {
                if (_ReminderInfo != value)
                {
                    _ReminderInfo = value;
                    onPropertyChangedPlusModyfikacja("ReminderInfo");
                }
            }
        }

        // Gets or sets the appointment owner
        public int? OwnerId
        {
            get
            {
                return _OwnerId;
            }

            set
            {
                // Lifted comparison on int?: null to 5 or 5 to null counts as a change, while null
                // to null does not.
                if (_OwnerId != value)
                {
                    _OwnerId = value;
                    onPropertyChangedPlusModyfikacja("OwnerId");
                }
            }
        }

        // Gets or sets the appointment attendees, as a list of their IDs, separated by comma
        public string OwnerIds
        {
            get
            {
                return _OwnerIds;
            }

            set
            {
                if (_OwnerIds != value)
                {
                    _OwnerIds = value;
                    onPropertyChangedPlusModyfikacja("OwnerIds");
                }
            }
        }

        // Czy wydarzenia odczytano z bazy danych.
        public bool OdczytaneZBazy { get; set; }

        public bool MaCykle
        {
            get
            {
                // True for any non-null, non-empty string. A whitespace-only RecurrenceInfo
                // therefore counts as having recurrence.
                return !string.IsNullOrEmpty(RecurrenceInfo);
            }
        }

        public bool MaPrzypomnienia
        {
            get
            {
                // Same rule as MaCykle, applied to ReminderInfo.
                return !string.IsNullOrEmpty(ReminderInfo);
            }
        }

        public RodzajWydarzenia? Rodzaj
        {
            get
            {
                // With no OwnerId the kind is unknown, so null is returned instead of an enum
                // value.
                if (OwnerId == null)
                {
                    return null;
                }

                // Reinterprets OwnerId as a RodzajWydarzenia value. For example, OwnerId 2 becomes
                // (RodzajWydarzenia)2, with no check that 2 is a defined member.
                return (RodzajWydarzenia?)OwnerId;
            }
        }
           

        #endregion Public

        #region Implemented Interface Methods

        private void OnListChanged()
        {
            // Looks up this event's current position in its collection and raises an ItemChanged
            // notification for that index.
            int index = events.IndexOf(this);
            events.OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
        }

        // Called when you start editing event 
        public void BeginEdit()
        {
        }

        // Called when you cancel editing event 
        public void CancelEdit()
        {
            
            // Cancelling an event that was never committed discards it from the bound collection.
            // Once EndEdit has run, or with no collection, cancel does nothing.
            if (!committed && events != null)
            {
                events.Remove(this);
            }
        }

        // Called when editing event is finished
        public void EndEdit()
        {
            // Marks the event as kept, so any later CancelEdit leaves it in the collection.
            committed = true;
        }

        #endregion Implemented Interface Methods
    }
}
