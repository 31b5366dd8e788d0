/*
 * Holds the settings for starting an external visualization tool and turns them into command-line
 * fragments and file paths. The five switches and two timing values are the only members that XML
 * serialization saves, because the remaining public members are either readonly fields or marked
 * XmlIgnore. Each setter raises PropertyChanged only when the stored value really changes.
 * GlownyKatalogAplikacji is not saved, so the caller must assign it again after loading and before
 * reading SciezkaDanych.
 */
using DralaVel.Wspolne;
using System;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Xml.Serialization;

namespace DralaVel.FinanseDomowe2.BLL.Gource
{
    [Serializable]
    public class KonfiguracjaGource : INotifyPropertyChanged
    {
        [XmlIgnore]
        public readonly string NazwaPlikuBat = "start.bat";

        /// <summary>
        /// Adresy archiwum modułu wizualizacji; z appSettings "AdresModuluGource1" i "AdresModuluGource2".
        /// </summary>
        [XmlIgnore]
        public readonly string Url1 = ConfigurationManager.AppSettings["AdresModuluGource1"] ?? "http://mirror.example/pakiety/wizualizacja.zip";

        /// <summary>
        /// ConfigurationManager.AppSettings returns null for a missing key, so the ?? operator
        /// falls back to the built-in default for each address on its own.
        /// </summary>
        [XmlIgnore]
        public readonly string Url2 = ConfigurationManager.AppSettings["AdresModuluGource2"] ?? "https://www.budzetdomowy.example/files/wizualizacja.zip";

        private bool _ZrodlemSaPrzychody;

        [XmlIgnore]
        public readonly string NazwaKataloguWizualizacji = "wizualizacja";

        [XmlIgnore]
        public readonly string NazwaPlikuZIP = "wizualizacja.zip";

        [XmlIgnore]
        public readonly string Title = "www.budzetdomowy.example";

        [XmlIgnore]
        public readonly string Logo = "logo.jpg";

        [XmlIgnore]
        public readonly string NazwaPlikuDanych = "Dane.txt";

        private bool _TylkoWidoczne;

        private bool _GrupujLata;

        private bool _GrupujOkresy;

        private bool _GrupujWalute;

        /// <summary>
        /// These defaults are later scaled by the Get properties. SecondsPerDay 10 becomes "-s 0.1"
        /// and AutoSkipSeconds 1 becomes "-a 0.1".
        /// </summary>
        private int _SecondsPerDay = 10;

        private int _AutoSkipSeconds = 1;

        public bool ZrodlemSaPrzychody
        {
            get
            {
                return _ZrodlemSaPrzychody;
            }
            set
            {
                // Comparing before assigning means that setting the same value again, for example
                // from a two-way binding, raises no event.
                if (value != _ZrodlemSaPrzychody)
                {
                    _ZrodlemSaPrzychody = value;
                    onChange("ZrodlemSaPrzychody");
                }
            }
        }

        public bool TylkoWidoczne
        {
            get
            {
                return _TylkoWidoczne;
            }
            set
            {
                if (value != _TylkoWidoczne)
                {
                    _TylkoWidoczne = value;
                    onChange("TylkoWidoczne");
                }
            }
        }

        public bool GrupujLata
        {
            get
            {
                return _GrupujLata;
            }
            set
            {
                if (value != _GrupujLata)
                {
                    _GrupujLata = value;
                    onChange("GrupujLata");
                }
            }
        }

        public bool GrupujOkresy
        {
            get
            {
                return _GrupujOkresy;
            }
            set
            {
                if (value != _GrupujOkresy)
                {
                    _GrupujOkresy = value;
                    onChange("GrupujOkresy");
                }
            }
        }

        public bool GrupujWalute
        {
            get
            {
                return _GrupujWalute;
            }
            set
            {
                if (value != _GrupujWalute)
                {
                    _GrupujWalute = value;
                    onChange("GrupujWalute");
                }
            }
        }
        /// <summary>
        /// Set at run time and never serialized, so a deserialized instance has null here until a
        /// caller fills it in.
        /// </summary>
        [XmlIgnore]
        public string GlownyKatalogAplikacji { get; set; }

        public int SecondsPerDay
        {
            get
            {
                return _SecondsPerDay;
            }
            set
            {
                if (_SecondsPerDay != value)
                {
                    _SecondsPerDay = value;
                    onChange("SecondsPerDay");
                }
            }
        }

        public int AutoSkipSeconds
        {
            get
            {
                return _AutoSkipSeconds;
            }
            set
            {
                if (_AutoSkipSeconds != value)
                {
                    _AutoSkipSeconds = value;
                    onChange("AutoSkipSeconds");
                }
            }
        }

        public string SciezkaDanych
        {
            get
            {
                // Path.Combine throws ArgumentNullException when GlownyKatalogAplikacji is still
                // null.
                return System.IO.Path.Combine(GlownyKatalogAplikacji, this.NazwaKataloguWizualizacji);
            }
        }
        public string GetTytul
        {
            get
            {

                // Title is put inside double quotes, so a title with spaces reaches the tool as
                // one argument.
                return string.Format(" -title \"{0}\"", Title);
            }
        }
        public string GetLogo
        {
            get
            {
                // Logo is not quoted, so the name has to stay free of spaces to pass as a single
                // argument.
                return string.Format(" -logo {0}", Logo);
            }
        }
        public string GetBezczynnosc
        {
            get
            {
                // AutoSkipSeconds is multiplied by 0.1, so 1 gives 0.1. On a culture whose decimal
                // separator is a comma, string.Format writes "0,1", and Replace turns it into " -a
                // 0.1".
                return string.Format(" -a {0}", 0.1 * AutoSkipSeconds).Replace(",", ".");
            }
        }
        public string GetSekundyNaDzien
        {
            get
            {
                // Same culture handling as GetBezczynnosc, with a factor of 0.01: SecondsPerDay 10
                // gives " -s 0.1" and 250 gives " -s 2.5".
                return string.Format(" -s {0}", 0.01 * SecondsPerDay).Replace(",", ".");
            }
        }
        public string SciezkaTempZNazwaPliku
        {
            get
            {
                // The downloaded archive goes in the user's temp folder under the fixed
                // NazwaPlikuZIP name, so each download overwrites the same path.
                return System.IO.Path.Combine(System.IO.Path.GetTempPath(), NazwaPlikuZIP);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each change passes the property's own name, so a bound control reloads only that
        /// property.
        /// </summary>
        private void onChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
