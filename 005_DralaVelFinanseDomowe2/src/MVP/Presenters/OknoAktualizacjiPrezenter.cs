/*
 * Fills an update window with the version on offer and the address of the archive to download. The
 * constructor stores the supplied program information and progress bar, then calls Inicjalizuj,
 * which copies the version and archive address into the view. When the information names no
 * archive, the static AdresArchiwum is used instead. That property is shared by every instance and
 * resolves to an assigned value, else the appSettings entry, else a built-in address.
 */
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Aktualizacje;
using System.Configuration;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoAktualizacjiPrezenter : BazowyPrezenter<IOknoAktualizacjiView>
    {
        private readonly IPasekPostepu _pasekPostepu;
        private readonly MojProgram _informacjeOAktualizowanymProgramie;

        /// <summary>
        /// Stays null until assigned, and assigning null again makes the getter fall back to
        /// configuration.
        /// </summary>
        private static string _adresArchiwum;

        /// <summary>
        /// Adres archiwum z nową wersją programu, gdy informacje o programie nie podają go; domyślnie z appSettings "AdresArchiwumAktualizacji".
        /// </summary>
        public static string AdresArchiwum
        {
            get => _adresArchiwum ?? ConfigurationManager.AppSettings["AdresArchiwumAktualizacji"] ?? @"https://www.program-download.example/files/fd2.zip";
            set => _adresArchiwum = value;
        }

        public OknoAktualizacjiPrezenter(IOknoAktualizacjiView widok, IPasekPostepu pasekPostepu, MojProgram informacjeOAktualizowanymProgramie)
            :base(widok)
        {
            _pasekPostepu = pasekPostepu;
            _informacjeOAktualizowanymProgramie = informacjeOAktualizowanymProgramie;

            // Runs last, so the fields it reads are already set.
            this.Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            // Without information the version becomes empty and the view's archive address is left
            // as it was.
            if (_informacjeOAktualizowanymProgramie != null)
            {
                // Throws NullReferenceException if DostepnaWersja is null.
                this.Widok.DostepnaWersjaProgramu = _informacjeOAktualizowanymProgramie.DostepnaWersja.Wersja;
                this.Widok.URLDoPlikuZIPDoSciagniecia = _informacjeOAktualizowanymProgramie.URLDoArchiwum;
                // The address of the setting only when the update information names no archive.
                if (string.IsNullOrWhiteSpace(_informacjeOAktualizowanymProgramie.URLDoArchiwum))
                    this.Widok.URLDoPlikuZIPDoSciagniecia = AdresArchiwum;
            }
            else
            {
                this.Widok.DostepnaWersjaProgramu = string.Empty;
            }
        }
    }
}
