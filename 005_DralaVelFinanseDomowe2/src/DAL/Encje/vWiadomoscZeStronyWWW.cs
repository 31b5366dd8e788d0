/*
 * Presents a message from the website to one person, joining the message columns inherited from
 * WiadomoscZeStronyWWW with that person's read flag and the person and group names.
 * UtworzInstancje builds a new instance by copying a message and a user into it and flagging it
 * with RodzajModyfikacji.Dodano. The id, read-flag and group-id setters report changes through
 * onPropertyChangedPlusModyfikacja, while the two display-name setters only call
 * onPropertyChanged. CzystyTekstZTresci gives a short plain-text preview of Tresc, worked out on
 * first read and kept in a private field.
 */
using System;
using System.Runtime.Serialization;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vWiadomoscZeStronyWWW : WiadomoscZeStronyWWW
    {
        #region Klasa vWiadomoscZeStronyWWW

        public vWiadomoscZeStronyWWW()
        { }

        /// <summary>
        /// Copies each shown message column and the user's id, group id, display name and group
        /// name; IdOsobaWiadomoscZeStronyWWW is not assigned and stays 0. Both arguments and
        /// uzytkownik.GrupaOsob must be non-null, or the initializer throws NullReferenceException.
        /// The object initializer goes through the setters, so each value that differs from the
        /// field default raises its notification during construction. A przeczytana left at false
        /// raises none.
        /// </summary>
        public static vWiadomoscZeStronyWWW UtworzInstancje(WiadomoscZeStronyWWW wiadomosc, BLL.Uzytkownik uzytkownik, bool przeczytana = false)
        {
            return new vWiadomoscZeStronyWWW
            {
                IdWiadomoscZeStronyWWW = wiadomosc.IdWiadomoscZeStronyWWW,
                DataDo = wiadomosc.DataDo,
                DataOd = wiadomosc.DataOd,
                DataUtworzenia = wiadomosc.DataUtworzenia,
                RodzajAplikacji = wiadomosc.RodzajAplikacji,
                URLDoStronyWWW = wiadomosc.URLDoStronyWWW,
                Tresc = wiadomosc.Tresc,
                Tytul = wiadomosc.Tytul,
                WersjaAplikacji = wiadomosc.WersjaAplikacji,
                OperatorWersji = wiadomosc.OperatorWersji,
                Przeczytana = przeczytana,

                IdGrupaOsob = uzytkownik.IdGrupaOsob,
                IdOsoba = uzytkownik.IdOsoba,
                NazwaGrupyOsob = uzytkownik.GrupaOsob.NazwaGrupy,
                OsobaNazwaWyswietlana = uzytkownik.NazwaWyswietlana,

                RodzajModyfikacji = DralaVel.BazaDanych.RodzajModyfikacji.Dodano
            };
        }

        #region NazwyKolumnProperty

        #region IdOsobaWiadomoscZeStronyWWW
        /// <summary>
        /// Pole IdOsobaWiadomoscZeStronyWWW w bazie danych
        /// </summary>
        [DataMember]
        public int IdOsobaWiadomoscZeStronyWWW
        {
            get
            {
                return _IdOsobaWiadomoscZeStronyWWW;
            }
            set
            {
                // Assigning the value already held does nothing and raises no notification; every
                // setter in this class uses the same guard.
                if (_IdOsobaWiadomoscZeStronyWWW != value)
                {
                    _IdOsobaWiadomoscZeStronyWWW = value;
                    onPropertyChangedPlusModyfikacja("IdOsobaWiadomoscZeStronyWWW");
                }
            }
        }
        private int _IdOsobaWiadomoscZeStronyWWW;
        #endregion
        #region Przeczytana
        /// <summary>
        /// Pole Przeczytana w bazie danych
        /// </summary>
        [DataMember]
        public bool Przeczytana
        {
            get
            {
                return _Przeczytana;
            }
            set
            {
                if (_Przeczytana != value)
                {
                    _Przeczytana = value;
                    onPropertyChangedPlusModyfikacja("Przeczytana");
                }
            }
        }
        private bool _Przeczytana;
        #endregion
        #region IdOsoba
        /// <summary>
        /// Pole IdOsoba w bazie danych
        /// </summary>
        [DataMember]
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
        private int _IdOsoba;
        #endregion
        #region NazwaWyswietlana

        [DataMember]
        public string OsobaNazwaWyswietlana
        {
            get
            {
                return _OsobaNazwaWyswietlana;
            }
            set
            {
                if (_OsobaNazwaWyswietlana != value)
                {
                    _OsobaNazwaWyswietlana = value;
                    // This is a display-only value, so it calls plain onPropertyChanged instead of
                    // onPropertyChangedPlusModyfikacja, unlike the id and read-flag setters.
                    onPropertyChanged("OsobaNazwaWyswietlana");
                }
            }
        }
        private string _OsobaNazwaWyswietlana;

        #endregion
        #region IdGrupaOsob
        /// <summary>
        /// Pole IdGrupaOsob w bazie danych
        /// </summary>
        [DataMember]
        public int IdGrupaOsob
        {
            get
            {
                return _IdGrupaOsob;
            }
            set
            {
                if (_IdGrupaOsob != value)
                {
                    _IdGrupaOsob = value;
                    onPropertyChangedPlusModyfikacja("IdGrupaOsob");
                }
            }
        }
        private int _IdGrupaOsob;
        #endregion
        #region NazwaGrupy

        [DataMember]
        public string NazwaGrupyOsob
        {
            get
            {
                return _NazwaGrupyOsob;
            }
            set
            {
                if (_NazwaGrupyOsob != value)
                {
                    // Same as the person's display name: the value is only notified through
                    // onPropertyChanged.
                    _NazwaGrupyOsob = value;
                    onPropertyChanged("NazwaGrupyOsob");
                }
            }
        }
        private string _NazwaGrupyOsob;
        #endregion
        #endregion

        #region CzystyTekstZTresci

        /// <summary>
        /// Cache for the preview, where string.Empty means not yet computed. A Tresc whose stripped
        /// text is empty is therefore parsed again on every read.
        /// </summary>
        private string czystyTekstZTresci = string.Empty;

        public string CzystyTekstZTresci
        {
            get { return PobierzCzystyTekstZTresci(); }
        }

        private string PobierzCzystyTekstZTresci()
        {
            // Nothing in this class clears the cache. Once a non-empty preview is stored, later
            // changes to Tresc do not alter what CzystyTekstZTresci returns.
            if (string.IsNullOrEmpty(czystyTekstZTresci))
            {
                czystyTekstZTresci = Wspolne.ParsowanieHTML.ParserHTML.TekstBezZnacznikow(Tresc);
                // Keeps at most the first 100 characters, and Math.Min stops Substring from
                // throwing when the text is shorter. For example, 250 characters of stripped text
                // give the first 100, and 40 characters are kept whole.
                czystyTekstZTresci = czystyTekstZTresci.Substring(0, Math.Min(100, czystyTekstZTresci.Length));
            }

            return czystyTekstZTresci;
        }

        #endregion

        #endregion
    }
}
