/*
 * Wires deletion of the history entry selected on the operation history tab. A Tools menu command
 * and a context menu entry on the tab grid both end in usunHistorieOperacji, which collects
 * related data, shows the delete window and passes it to the presenter on OK.
 */
using BeltaNix.FinanseDomowe2.Kontrolki.Zestawienia;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Presenters;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Usuwanie wpisu historii operacji wybranego na jej zakładce (polecenie menu Narzędzia, menu podręczne
    /// wiersza i klawisz Delete) w oknie FormUsunHistorieOperacji.
    /// </summary>
    public partial class FormGlowny
    {
        private void utworzPoleceniaHistoriiOperacji()
        {
            dodajPolecenie(menuGlowne("Narzędzia"), "Usuń wpis historii operacji", ModulWProgramie.HistoriaOperacji, (s, e) => usunHistorieOperacji(WybranaHistoriaOperacji));
        }

        private void podlaczZakladkeHistoriiOperacji(ZakladkaHistoriaOperacji zakladka)
        {
            zakladka.GridView_OnPopupMenuShowing += (s, e) => dodajMenuKontekstowe(e, "Narzędzia", "Usuń wpis historii operacji");
        }

        private void usunHistorieOperacji(vHistoriaOperacji wpis)
        {
            if (wpis == null)
                return;
            // Related data are gathered before the window opens; the presenter deletes only when
            // the user confirms.
            pokaz(new FormUsunHistorieOperacji(OknoGlownePrezenter.ZwrocDanePowiazaneZHistoriaOperacji(wpis, this), wpis),
                okno => prezenter.UsunHistorieOperacji(okno));
        }
    }
}
