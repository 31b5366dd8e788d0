using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Aktualizacje;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoAktualizacjiPrezenter : BazowyPrezenter<IOknoAktualizacjiView>
    {
        private readonly IPasekPostepu _pasekPostepu;
        private readonly MojProgram _informacjeOAktualizowanymProgramie;

        /// <summary>
        /// pasekPostepu and the program information may be null; Inicjalizuj handles a missing
        /// program information object.
        /// </summary>
        public OknoAktualizacjiPrezenter(IOknoAktualizacjiView widok, IPasekPostepu pasekPostepu, MojProgram informacjeOAktualizowanymProgramie)
            :base(widok)
        {
            _pasekPostepu = pasekPostepu;
            _informacjeOAktualizowanymProgramie = informacjeOAktualizowanymProgramie;

            this.Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            // With no program information the version is shown as empty and the download address
            // is left as it is.
            if (_informacjeOAktualizowanymProgramie != null)
            {
                this.Widok.DostepnaWersjaProgramu = _informacjeOAktualizowanymProgramie.DostepnaWersja.Wersja;
                this.Widok.URLDoPlikuZIPDoSciagniecia = _informacjeOAktualizowanymProgramie.URLDoArchiwum;
                // This second assignment replaces the address set on the line above, so the view
                // always gets this fixed address.
                this.Widok.URLDoPlikuZIPDoSciagniecia = @"https://www.program-download.example/files/fd2.zip";
            }
            else
            {
                this.Widok.DostepnaWersjaProgramu = string.Empty;
            }
        }
    }
}
