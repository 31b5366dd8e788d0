/*
 * Supplies SQLite overrides that return no trigger commands, no default-data commands and do
 * nothing when the database is empty.
 */
namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    public partial class BazaDanychSQLite : BazaDanych
    {
        /// <summary>
        /// Each call returns a new list, so a caller that adds commands changes no shared state.
        /// </summary>
        protected override System.Collections.Generic.List<string> utworzPoleceniaTworzaceTrigery() { return new System.Collections.Generic.List<string>(); }
        protected override System.Collections.Generic.List<string> utworzPoleceniaWpisujaceDaneDomyslne() { return new System.Collections.Generic.List<string>(); }
        protected override void wykonajGdyBazaJestPusta() { }
    }
}
