// Stand-in for the Google calendar server: calendars and their events kept in one local JSON file.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using Google.Apis.Calendar.v3.Data;
using Newtonsoft.Json;

namespace Google.Apis.Calendar.v3
{
    /// <summary>
    /// Plik z kalendarzami; ścieżkę daje appSettings "MagazynKalendarzaGoogle", inaczej plik w danych
    /// aplikacji użytkownika. Pusty magazyn dostaje jeden kalendarz główny "primary".
    /// </summary>
    public class LokalnyMagazynKalendarzy
    {
        private static string _sciezkaDomyslna;

        public static string SciezkaDomyslna
        {
            get => _sciezkaDomyslna
                   ?? ConfigurationManager.AppSettings["MagazynKalendarzaGoogle"]
                   ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FinanseDomowe2", "KalendarzGoogle.json");
            set => _sciezkaDomyslna = value;
        }

        public LokalnyMagazynKalendarzy(string sciezka)
        {
            Sciezka = Path.GetFullPath(sciezka);
        }

        public string Sciezka { get; private set; }

        public class Kalendarz
        {
            public CalendarListEntry Wpis { get; set; }
            public List<Event> Wydarzenia { get; set; } = new List<Event>();
        }

        public class Stan
        {
            public List<Kalendarz> Kalendarze { get; set; } = new List<Kalendarz>();

            public Kalendarz ZnajdzKalendarz(string id)
            {
                var kalendarz = Kalendarze.FirstOrDefault(k => k.Wpis.Id == id)
                                ?? (id == "primary" ? Kalendarze.FirstOrDefault(k => k.Wpis.Primary == true) : null);
                if (kalendarz == null)
                    throw new ArgumentException($"Nie ma kalendarza o identyfikatorze '{id}'.", nameof(id));
                return kalendarz;
            }
        }

        public Stan Odczytaj()
        {
            // Every call reads the whole file again, and Zapisz rewrites it whole, so two writers
            // working at once keep only the changes of whoever saves last, unlike the server,
            // which keeps separate inserts.
            Stan stan = File.Exists(Sciezka) ? JsonConvert.DeserializeObject<Stan>(File.ReadAllText(Sciezka)) : null;
            if (stan == null || !stan.Kalendarze.Any())
            {
                stan = stan ?? new Stan();
                stan.Kalendarze.Add(new Kalendarz { Wpis = new CalendarListEntry { Id = "primary", Summary = "Kalendarz", Primary = true } });
            }
            return stan;
        }

        public void Zapisz(Stan stan)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Sciezka));
            File.WriteAllText(Sciezka, JsonConvert.SerializeObject(stan, Formatting.Indented));
        }
    }
}
