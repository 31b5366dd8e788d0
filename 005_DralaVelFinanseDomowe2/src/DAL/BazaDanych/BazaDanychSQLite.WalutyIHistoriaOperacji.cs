/*
 * Stores currencies and operation-history records in SQLite through the shared _baza helpers,
 * which take a table name plus named parameters. Each write method turns the entity into a
 * parameter list, hands it to the matching add, change or remove helper, and on success marks the
 * entity as BezZmian. A successful insert also copies the new row id back into the entity, so
 * later updates and deletes can use it as the key.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne;
using DralaVel.BazaDanych;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    public partial class BazaDanychSQLite : BazaDanych
    {
        #region Pomocnicze

        /// <summary>
        /// Maps each currency field to a parameter named after it; a null currency yields an empty
        /// list instead of throwing.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaWalutaow(Waluta waluta)
        {
            var lista = new List<SQLiteParameter>();
            if (waluta != null)
            {
                lista.Add(new SQLiteParameter("@Nazwa", waluta.Nazwa));
                lista.Add(new SQLiteParameter("@Nr", waluta.Nr));
                lista.Add(new SQLiteParameter("@NazwaKultury", waluta.NazwaKultury));
                lista.Add(new SQLiteParameter("@Skrot", waluta.Skrot));
                lista.Add(new SQLiteParameter("@Symbol", waluta.Symbol));
            }

            return lista;
        }

        #region Waluta

        public override void DeleteWaluta(int idWaluta)
        {
            _baza.UsunZBazy("Waluta", new SQLiteParameter("@IdWaluta", idWaluta));
        }

        #endregion

        #region HistoriaOperacji

        public override void InsertHistorieOperacji(HistoriaOperacji operacja)
        {
            var lista = this.utworzKolekcjeParametrowDlaHistoriiOperacji(operacja);

            var idHistoriaOperacji = _baza.DodajDoBazy("HistoriaOperacji", lista);
            // DodajDoBazy signals failure with -1; the entity then keeps its previous id and
            // modification state.
            if (idHistoriaOperacji == -1)
                return;

            operacja.IdHistoriaOperacji = idHistoriaOperacji;
            operacja.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
        }

        public override void UpdateHistorieOperacji(HistoriaOperacji operacja)
        {
            if (operacja == null)
                return;

            var lista = this.utworzKolekcjeParametrowDlaHistoriiOperacji(operacja);

            // The row key travels as its own parameter, separate from the column values in lista.
            _baza.ZmienWBazie("HistoriaOperacji", lista,
                new SQLiteParameter("@IdHistoriaOperacji", operacja.IdHistoriaOperacji));
            // Resetting the state only after the change call means the entity is not marked clean
            // if ZmienWBazie throws.
            operacja.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
        }

        public override void DeleteHistoriaOperacji(int idHistoriaOperacji)
        {
            _baza.UsunZBazy("HistoriaOperacji", new SQLiteParameter("@IdHistoriaOperacji", idHistoriaOperacji));
        }

        /// <summary>
        /// A null operation gives an empty list; otherwise every column of the history row gets a
        /// parameter.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaHistoriiOperacji(HistoriaOperacji operacja)
        {
            var lista = new List<SQLiteParameter>();

            if (operacja != null)
            {
                lista.Add(new SQLiteParameter("@IdOszczednosc", operacja.IdOszczednosc));
                lista.Add(new SQLiteParameter("@IdOsoba", operacja.IdOsoba));
                lista.Add(new SQLiteParameter("@IdWaluta", operacja.IdWaluta));
                lista.Add(new SQLiteParameter("@IdEncjaPowiazana", operacja.IdEncjaPowiazana));
                lista.Add(new SQLiteParameter("@Nazwa", MetodyStatyczne.KodujTekst(operacja.Nazwa)));
                // Amount and balance are encoded together with the operation date, so the stored
                // values depend on Data as well as on the amounts.
                lista.Add(new SQLiteParameter("@Kwota", ((decimal?) operacja.Kwota)?.KodujKwoteData(operacja.Data)));
                lista.Add(new SQLiteParameter("@Data", operacja.Data));
                lista.Add(new SQLiteParameter("@Saldo",
                    ((decimal?)operacja.Saldo)?.KodujKwoteData(operacja.Data)));
                // The operation type enum is stored as its integer value.
                lista.Add(new SQLiteParameter("@TypOperacji", (int) operacja.TypOperacji));
                lista.Add(new SQLiteParameter("@AktualizujSaldo", operacja.AktualizujSaldo));

                lista.Add(new SQLiteParameter("@GUID", operacja.GUID));
                // Modification time is stored as Unix time, not as a DateTime.
                lista.Add(new SQLiteParameter("@DataModyfikacji", operacja.DataModyfikacji.ToUnixTime()));
            }

            return lista;
        }

        #endregion

        #endregion
    }
}
