/*
 * Analysis window layouts: horizontal or vertical split, or the table or chart alone, with or
 * without the side menu.
 */
namespace DralaVel.FinanseDomowe2 {
    public enum WidokOknaAnalizy {
        Poziomo = 0
        , Pionowo = 1
        , TylkoTabela = 2
        , TylkoWykres = 3
        , TylkoTabelaBezMenuBocznego = 4
        , TylkoWykresBezMenuBocznego = 5
    }
}
