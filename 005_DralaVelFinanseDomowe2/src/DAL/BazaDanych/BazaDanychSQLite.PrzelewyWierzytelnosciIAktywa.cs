/*
 * Saves four kinds of records (savings transfer history, receivables, receivable repayments and
 * assets) to same-named SQLite tables through the shared _baza helper. For each kind, a private
 * builder turns the entity into a list of named SQLiteParameter objects. Insert passes that list
 * to DodajDoBazy, Update passes it to ZmienWBazie with a separate id parameter as the row key, and
 * Delete passes only the id to UsunZBazy. Money amounts go through KodujKwoteData paired with a
 * date field of the same record, and text goes through KodujTekst. After a write, the entity's
 * RodzajModyfikacji is set back to BezZmian.
 */
using DralaVel.Wspolne.Extensions;
using System.Collections.Generic;
using System.Data.SQLite;
using DralaVel.BazaDanych;
using System.Data.Common;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych {
	public partial class BazaDanychSQLite : BazaDanych
	{
		/// <summary>
		/// Builds the column parameters and inserts a new row. On success it copies the generated
		/// key back into the entity, so a later Update or Delete targets that row. For example, if
		/// DodajDoBazy returns 42, IdHistoriaPrzelewow becomes 42 and the entity is marked
		/// BezZmian. If it returns -1, both the id and the modification state stay as they were.
		/// </summary>
		public override void InsertHistoriaPrzelewowOszczednosci(HistoriaPrzelewowOszczednosci historiaPrzelewowOszczednosci)
		{
			List<SQLiteParameter> kolumny = utworzKolekcjeParametrowDlaHistoriiPrzelewowOszczednosci(historiaPrzelewowOszczednosci);
			int idNowo = _baza.DodajDoBazy("HistoriaPrzelewowOszczednosci", kolumny);

			// -1 is the value DodajDoBazy returns when no row was added. Only a different value is
			// treated as a real new key.
			if (idNowo != -1)
			{
				historiaPrzelewowOszczednosci.IdHistoriaPrzelewow = idNowo;
				historiaPrzelewowOszczednosci.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
			}
		}
		/// <summary>
		/// A null argument is ignored without error. The modification state is reset right after
		/// ZmienWBazie, and its result is not checked first.
		/// </summary>
		public override void UpdateHistoriaPrzelewowOszczednosci(HistoriaPrzelewowOszczednosci historiaPrzelewowOszczednosci)
		{
			if (historiaPrzelewowOszczednosci != null)
			{
				List<SQLiteParameter> kolumny = utworzKolekcjeParametrowDlaHistoriiPrzelewowOszczednosci(historiaPrzelewowOszczednosci);

				// The key parameter is named @IdHistoriaPrzelewowOszczednosci, while the entity
				// property is IdHistoriaPrzelewow. The key is passed apart from the column list
				// and is not among the columns, so an update never rewrites it.
				_baza.ZmienWBazie("HistoriaPrzelewowOszczednosci", kolumny, new SQLiteParameter("@IdHistoriaPrzelewowOszczednosci", historiaPrzelewowOszczednosci.IdHistoriaPrzelewow));
				historiaPrzelewowOszczednosci.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
			}
		}
		/// <summary>
		/// Deletes by key alone. No entity object is touched, so any in-memory copy keeps its id
		/// and modification state.
		/// </summary>
		public override void DeleteHistoriaPrzelewowOszczednosci(int idHistoriaPrzelewowOszczednosci)
		{
			_baza.UsunZBazy("HistoriaPrzelewowOszczednosci", new SQLiteParameter("@IdHistoriaPrzelewowOszczednosci", idHistoriaPrzelewowOszczednosci));
		}

		/// <summary>
		/// Returns an empty list for a null entity, and otherwise one parameter per stored column.
		/// Insert and Update both use this list, so a column added here is written by both
		/// operations.
		/// </summary>
		private List<SQLiteParameter> utworzKolekcjeParametrowDlaHistoriiPrzelewowOszczednosci(HistoriaPrzelewowOszczednosci historiaPrzelewowOszczednosci)
		{
			List<SQLiteParameter> kolumny = new List<SQLiteParameter>();

			if (historiaPrzelewowOszczednosci != null)
			{
				kolumny.Add(new SQLiteParameter("@IdOszczednoscZ", historiaPrzelewowOszczednosci.IdOszczednoscZ));
				kolumny.Add(new SQLiteParameter("@IdWalutaZ", historiaPrzelewowOszczednosci.IdWalutaZ));
				kolumny.Add(new SQLiteParameter("@IdOszczednoscNa", historiaPrzelewowOszczednosci.IdOszczednoscNa));
				kolumny.Add(new SQLiteParameter("@IdWalutaNa", historiaPrzelewowOszczednosci.IdWalutaNa));
				kolumny.Add(new SQLiteParameter("@IdOsoba", historiaPrzelewowOszczednosci.IdOsoba));
				// The multiplier is encoded together with DataPrzelewu, the same date used for
				// KwotaPrzelewu. Changing DataPrzelewu therefore changes the input to both
				// encodings.
				kolumny.Add(new SQLiteParameter("@Mnoznik", MetodyStatyczne.KodujKwoteData(historiaPrzelewowOszczednosci.Mnoznik, historiaPrzelewowOszczednosci.DataPrzelewu)));
				// KwotaPrzelewu is nullable, and KodujKwoteData is called with its .Value. A null
				// amount is bound as a plain null and skips encoding.
				if (historiaPrzelewowOszczednosci.KwotaPrzelewu == null)
				{
					kolumny.Add(new SQLiteParameter("@KwotaPrzelewu", null));
				}
				else
				{
					kolumny.Add(new SQLiteParameter("@KwotaPrzelewu", MetodyStatyczne.KodujKwoteData(historiaPrzelewowOszczednosci.KwotaPrzelewu.Value, historiaPrzelewowOszczednosci.DataPrzelewu)));
				}
				// The property AktualizujAutomatycznieOszczednosci is bound under the shorter
				// parameter name @AktualizujOszczednosci.
				kolumny.Add(new SQLiteParameter("@AktualizujOszczednosci", historiaPrzelewowOszczednosci.AktualizujAutomatycznieOszczednosci));
				// DataPrzelewu is bound as the raw date value, unlike DataModyfikacji below.
				kolumny.Add(new SQLiteParameter("@DataPrzelewu", historiaPrzelewowOszczednosci.DataPrzelewu));
				kolumny.Add(new SQLiteParameter("@Komentarz", MetodyStatyczne.KodujTekst(historiaPrzelewowOszczednosci.Komentarz)));
				kolumny.Add(new SQLiteParameter("@IdZlecenieStale", historiaPrzelewowOszczednosci.IdZlecenieStale));
				kolumny.Add(new SQLiteParameter("@Zalacznik", historiaPrzelewowOszczednosci.Zalacznik));
				kolumny.Add(new SQLiteParameter("@Tagi", MetodyStatyczne.KodujTekst(historiaPrzelewowOszczednosci.Tagi)));
				kolumny.Add(new SQLiteParameter("@NumerTransakcji", historiaPrzelewowOszczednosci.NumerTransakcji));
				kolumny.Add(new SQLiteParameter("@IdHistoriaImportu", historiaPrzelewowOszczednosci.IdHistoriaImportu));

				kolumny.Add(new SQLiteParameter("@GUID", historiaPrzelewowOszczednosci.GUID));
				// The modification time is stored as Unix time through the ToUnixTime extension,
				// so this row holds two date representations.
				kolumny.Add(new SQLiteParameter("@DataModyfikacji", historiaPrzelewowOszczednosci.DataModyfikacji.ToUnixTime()));
			}

			return kolumny;
		}

		/// <summary>
		/// Follows the same insert pattern as the transfer history. Only a result other than -1
		/// writes the new key into IdWierzytelnosc and marks the entity unchanged.
		/// </summary>
		public override void InsertWierzytelnosc(Wierzytelnosc wierzytelnosc)
		{
			List<SQLiteParameter> kolumny = utworzKolekcjeParametrowDlaWierzytelnosci(wierzytelnosc);
			int idNowo = _baza.DodajDoBazy("Wierzytelnosc", kolumny);

			if (idNowo != -1)
			{
				wierzytelnosc.IdWierzytelnosc = idNowo;
				wierzytelnosc.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
			}

			return;
		}
		public override void UpdateWierzytelnosc(Wierzytelnosc wierzytelnosc)
		{
			if (wierzytelnosc != null)
			{
				List<SQLiteParameter> kolumny = utworzKolekcjeParametrowDlaWierzytelnosci(wierzytelnosc);

				_baza.ZmienWBazie("Wierzytelnosc", kolumny, new SQLiteParameter("@IdWierzytelnosc", wierzytelnosc.IdWierzytelnosc));

				wierzytelnosc.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
			}

			return;
		}
		/// <summary>
		/// Removes the receivable row by key only.
		/// </summary>
		public override void DeleteWierzytelnosc(int idWierzytelnosc)
		{
			_baza.UsunZBazy("Wierzytelnosc", new SQLiteParameter("@IdWierzytelnosc", idWierzytelnosc));
		}

		/// <summary>
		/// Every amount in a receivable, including KwotaPozyczona, KwotaDoZwrotu and all ten
		/// KolumnaFloat values, is encoded with DataDodania. DataPozyczenia and DataOddania are not
		/// used for encoding, so editing DataDodania changes the encoding input for every amount in
		/// the row.
		/// </summary>
		private List<SQLiteParameter> utworzKolekcjeParametrowDlaWierzytelnosci(Wierzytelnosc wierzytelnosc)
		{
			List<SQLiteParameter> kolumny = new List<SQLiteParameter>();

			if (wierzytelnosc != null)
			{
				kolumny.Add(new SQLiteParameter("@IdOsobaPozyczajaca", wierzytelnosc.IdOsobaPozyczajaca));
				kolumny.Add(new SQLiteParameter("@IdOszczednosc", wierzytelnosc.IdOszczednosc));
				kolumny.Add(new SQLiteParameter("@IdWaluta", wierzytelnosc.IdWaluta));
				kolumny.Add(new SQLiteParameter("@KomuPozyczono", MetodyStatyczne.KodujTekst(wierzytelnosc.KomuPozyczono)));
				kolumny.Add(new SQLiteParameter("@KwotaPozyczona", MetodyStatyczne.KodujKwoteData(wierzytelnosc.KwotaPozyczona, wierzytelnosc.DataDodania)));
				// The cast to decimal? gives both branches of the conditional one type. A null
				// KwotaDoZwrotu becomes a null parameter, and any other value is encoded.
				kolumny.Add(new SQLiteParameter("@KwotaDoZwrotu", wierzytelnosc.KwotaDoZwrotu == null ? null : (decimal?)MetodyStatyczne.KodujKwoteData(wierzytelnosc.KwotaDoZwrotu.Value, wierzytelnosc.DataDodania)));
				kolumny.Add(new SQLiteParameter("@DataPozyczenia", wierzytelnosc.DataPozyczenia));
				kolumny.Add(new SQLiteParameter("@DataOddania", wierzytelnosc.DataOddania));
				// Comment text is encoded with KodujTekst, in the same way as KomuPozyczono.
				kolumny.Add(new SQLiteParameter("@Komentarz", MetodyStatyczne.KodujTekst(wierzytelnosc.Komentarz)));
				kolumny.Add(new SQLiteParameter("@AktualizujOszczednosc", wierzytelnosc.AktualizujAutomatycznieOszczednosc));

				// Ten generic text columns, each passed through KodujTekst like the other text
				// fields.
				kolumny.Add(new SQLiteParameter("@KolumnaString1", MetodyStatyczne.KodujTekst(wierzytelnosc.KolumnaString1)));
				kolumny.Add(new SQLiteParameter("@KolumnaString2", MetodyStatyczne.KodujTekst(wierzytelnosc.KolumnaString2)));
				kolumny.Add(new SQLiteParameter("@KolumnaString3", MetodyStatyczne.KodujTekst(wierzytelnosc.KolumnaString3)));
				kolumny.Add(new SQLiteParameter("@KolumnaString4", MetodyStatyczne.KodujTekst(wierzytelnosc.KolumnaString4)));
				kolumny.Add(new SQLiteParameter("@KolumnaString5", MetodyStatyczne.KodujTekst(wierzytelnosc.KolumnaString5)));
				kolumny.Add(new SQLiteParameter("@KolumnaString6", MetodyStatyczne.KodujTekst(wierzytelnosc.KolumnaString6)));
				kolumny.Add(new SQLiteParameter("@KolumnaString7", MetodyStatyczne.KodujTekst(wierzytelnosc.KolumnaString7)));
				kolumny.Add(new SQLiteParameter("@KolumnaString8", MetodyStatyczne.KodujTekst(wierzytelnosc.KolumnaString8)));
				kolumny.Add(new SQLiteParameter("@KolumnaString9", MetodyStatyczne.KodujTekst(wierzytelnosc.KolumnaString9)));
				kolumny.Add(new SQLiteParameter("@KolumnaString10", MetodyStatyczne.KodujTekst(wierzytelnosc.KolumnaString10)));

				// Ten generic numeric columns follow the same rule: null stays null, and any other
				// value is encoded with DataDodania.
				kolumny.Add(new SQLiteParameter("@KolumnaFloat1", (decimal?)wierzytelnosc.KolumnaFloat1 == null ? null : (decimal?)MetodyStatyczne.KodujKwoteData(wierzytelnosc.KolumnaFloat1.Value, wierzytelnosc.DataDodania)));
				kolumny.Add(new SQLiteParameter("@KolumnaFloat2", (decimal?)wierzytelnosc.KolumnaFloat2 == null ? null : (decimal?)MetodyStatyczne.KodujKwoteData(wierzytelnosc.KolumnaFloat2.Value, wierzytelnosc.DataDodania)));
				kolumny.Add(new SQLiteParameter("@KolumnaFloat3", (decimal?)wierzytelnosc.KolumnaFloat3 == null ? null : (decimal?)MetodyStatyczne.KodujKwoteData(wierzytelnosc.KolumnaFloat3.Value, wierzytelnosc.DataDodania)));
				kolumny.Add(new SQLiteParameter("@KolumnaFloat4", (decimal?)wierzytelnosc.KolumnaFloat4 == null ? null : (decimal?)MetodyStatyczne.KodujKwoteData(wierzytelnosc.KolumnaFloat4.Value, wierzytelnosc.DataDodania)));
				kolumny.Add(new SQLiteParameter("@KolumnaFloat5", (decimal?)wierzytelnosc.KolumnaFloat5 == null ? null : (decimal?)MetodyStatyczne.KodujKwoteData(wierzytelnosc.KolumnaFloat5.Value, wierzytelnosc.DataDodania)));
				kolumny.Add(new SQLiteParameter("@KolumnaFloat6", (decimal?)wierzytelnosc.KolumnaFloat6 == null ? null : (decimal?)MetodyStatyczne.KodujKwoteData(wierzytelnosc.KolumnaFloat6.Value, wierzytelnosc.DataDodania)));
				kolumny.Add(new SQLiteParameter("@KolumnaFloat7", (decimal?)wierzytelnosc.KolumnaFloat7 == null ? null : (decimal?)MetodyStatyczne.KodujKwoteData(wierzytelnosc.KolumnaFloat7.Value, wierzytelnosc.DataDodania)));
				kolumny.Add(new SQLiteParameter("@KolumnaFloat8", (decimal?)wierzytelnosc.KolumnaFloat8 == null ? null : (decimal?)MetodyStatyczne.KodujKwoteData(wierzytelnosc.KolumnaFloat8.Value, wierzytelnosc.DataDodania)));
				kolumny.Add(new SQLiteParameter("@KolumnaFloat9", (decimal?)wierzytelnosc.KolumnaFloat9 == null ? null : (decimal?)MetodyStatyczne.KodujKwoteData(wierzytelnosc.KolumnaFloat9.Value, wierzytelnosc.DataDodania)));
				kolumny.Add(new SQLiteParameter("@KolumnaFloat10", (decimal?)wierzytelnosc.KolumnaFloat10 == null ? null : (decimal?)MetodyStatyczne.KodujKwoteData(wierzytelnosc.KolumnaFloat10.Value, wierzytelnosc.DataDodania)));

				kolumny.Add(new SQLiteParameter("@DataDodania", wierzytelnosc.DataDodania));
				// The Status enum is stored as its integer value. Reordering or renumbering its
				// members would change what existing rows mean.
				kolumny.Add(new SQLiteParameter("@Status", (int)wierzytelnosc.Status));
				kolumny.Add(new SQLiteParameter("@Zalacznik", wierzytelnosc.Zalacznik));
				// IdHistoriaImportu is bound as is, in the same way as in the transfer history
				// parameters.
				kolumny.Add(new SQLiteParameter("@IdHistoriaImportu", wierzytelnosc.IdHistoriaImportu));

				kolumny.Add(new SQLiteParameter("@GUID", wierzytelnosc.GUID));
				kolumny.Add(new SQLiteParameter("@DataModyfikacji", wierzytelnosc.DataModyfikacji.ToUnixTime()));
			}

			return kolumny;
		}

		/// <summary>
		/// Inserts a repayment row. A successful result other than -1 becomes
		/// IdWierzytelnoscHistoriaSplaty, and the entity is marked unchanged.
		/// </summary>
		public override void InsertWierzytelnoscHistoriaSplaty(WierzytelnoscHistoriaSplaty
			wierzytelnoscHistoriaSplaty)
		{
			List<SQLiteParameter> kolumny = utworzKolekcjeParametrowDlaWierzytelnoscHistoriaSplaty
				(wierzytelnoscHistoriaSplaty);
			int idNowo = _baza.DodajDoBazy("WierzytelnoscHistoriaSplaty", kolumny);

			if (idNowo != -1)
			{
				wierzytelnoscHistoriaSplaty.IdWierzytelnoscHistoriaSplaty = idNowo;
				wierzytelnoscHistoriaSplaty.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
			}

			return;
		}
		public override void UpdateWierzytelnoscHistoriaSplaty(WierzytelnoscHistoriaSplaty wierzytelnoscHistoriaSplaty)
		{
			if (wierzytelnoscHistoriaSplaty != null)
			{
				List<SQLiteParameter> kolumny = utworzKolekcjeParametrowDlaWierzytelnoscHistoriaSplaty
					(wierzytelnoscHistoriaSplaty);

				_baza.ZmienWBazie("WierzytelnoscHistoriaSplaty", kolumny, new SQLiteParameter("@IdWierzytelnoscHistoriaSplaty",
					wierzytelnoscHistoriaSplaty.IdWierzytelnoscHistoriaSplaty));

				wierzytelnoscHistoriaSplaty.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
			}

			return;
		}
		/// <summary>
		/// Deletes one repayment row by its own key. Nothing here removes the parent receivable.
		/// </summary>
		public override void DeleteWierzytelnoscHistoriaSplaty(int idWierzytelnoscHistoriaSplaty)
		{
			_baza.UsunZBazy("WierzytelnoscHistoriaSplaty", new SQLiteParameter("@IdWierzytelnoscHistoriaSplaty",
				idWierzytelnoscHistoriaSplaty));
		}

		/// <summary>
		/// Repayments have five generic text and five generic numeric columns, half the number in a
		/// receivable. Their amounts are encoded with the repayment's own DataDodania.
		/// </summary>
		private List<SQLiteParameter> utworzKolekcjeParametrowDlaWierzytelnoscHistoriaSplaty
			(WierzytelnoscHistoriaSplaty wierzytelnoscHistoriaSplaty)
		{
			List<SQLiteParameter> kolumny = new List<SQLiteParameter>();

			if (wierzytelnoscHistoriaSplaty != null)
			{
				// The parent key comes from IdWierzytelnosc, which InsertWierzytelnosc sets only
				// when its insert succeeds. A repayment for a new receivable carries a real parent
				// id only after that insert.
				kolumny.Add(new SQLiteParameter("@IdWierzytelnosc", wierzytelnoscHistoriaSplaty.IdWierzytelnosc));
				kolumny.Add(new SQLiteParameter("@IdOsobaRobiacaZwrot", wierzytelnoscHistoriaSplaty.IdOsobaRobiacaZwrot));
				kolumny.Add(new SQLiteParameter("@IdOszczednosc", wierzytelnoscHistoriaSplaty.IdOszczednosc));
				kolumny.Add(new SQLiteParameter("@IdWaluta", wierzytelnoscHistoriaSplaty.IdWaluta));
				// The returned amount is encoded with DataDodania, not DataZwrotu, even though
				// DataZwrotu is stored alongside it.
				kolumny.Add(new SQLiteParameter("@KwotaZwrocona",
					MetodyStatyczne.KodujKwoteData(wierzytelnoscHistoriaSplaty.KwotaZwrocona, wierzytelnoscHistoriaSplaty.DataDodania)));
				kolumny.Add(new SQLiteParameter("@DataZwrotu", wierzytelnoscHistoriaSplaty.DataZwrotu));
				kolumny.Add(new SQLiteParameter("@Komentarz", MetodyStatyczne.KodujTekst(wierzytelnoscHistoriaSplaty.Komentarz)));
				kolumny.Add(new SQLiteParameter("@AktualizujOszczednosc",
					wierzytelnoscHistoriaSplaty.AktualizujAutomatycznieOszczednosc));
				// OddanaWCalosci is stored as a separate flag. Nothing in this builder derives it
				// from the amounts.
				kolumny.Add(new SQLiteParameter("@OddanaWCalosci", wierzytelnoscHistoriaSplaty.OddanaWCalosci));

				kolumny.Add(new SQLiteParameter("@KolumnaString1", MetodyStatyczne.KodujTekst(wierzytelnoscHistoriaSplaty.KolumnaString1)));
				kolumny.Add(new SQLiteParameter("@KolumnaString2", MetodyStatyczne.KodujTekst(wierzytelnoscHistoriaSplaty.KolumnaString2)));
				kolumny.Add(new SQLiteParameter("@KolumnaString3", MetodyStatyczne.KodujTekst(wierzytelnoscHistoriaSplaty.KolumnaString3)));
				kolumny.Add(new SQLiteParameter("@KolumnaString4", MetodyStatyczne.KodujTekst(wierzytelnoscHistoriaSplaty.KolumnaString4)));
				kolumny.Add(new SQLiteParameter("@KolumnaString5", MetodyStatyczne.KodujTekst(wierzytelnoscHistoriaSplaty.KolumnaString5)));
				// Same null-or-encode rule as the receivable's generic numeric columns, keyed to
				// this repayment's DataDodania.
				kolumny.Add(new SQLiteParameter("@KolumnaFloat1", (decimal?)wierzytelnoscHistoriaSplaty.KolumnaFloat1 == null ? null : (decimal?)MetodyStatyczne.KodujKwoteData(wierzytelnoscHistoriaSplaty.KolumnaFloat1.Value, wierzytelnoscHistoriaSplaty.DataDodania)));
				kolumny.Add(new SQLiteParameter("@KolumnaFloat2", (decimal?)wierzytelnoscHistoriaSplaty.KolumnaFloat2 == null ? null : (decimal?)MetodyStatyczne.KodujKwoteData(wierzytelnoscHistoriaSplaty.KolumnaFloat2.Value, wierzytelnoscHistoriaSplaty.DataDodania)));
				kolumny.Add(new SQLiteParameter("@KolumnaFloat3", (decimal?)wierzytelnoscHistoriaSplaty.KolumnaFloat3 == null ? null : (decimal?)MetodyStatyczne.KodujKwoteData(wierzytelnoscHistoriaSplaty.KolumnaFloat3.Value, wierzytelnoscHistoriaSplaty.DataDodania)));
				kolumny.Add(new SQLiteParameter("@KolumnaFloat4", (decimal?)wierzytelnoscHistoriaSplaty.KolumnaFloat4 == null ? null : (decimal?)MetodyStatyczne.KodujKwoteData(wierzytelnoscHistoriaSplaty.KolumnaFloat4.Value, wierzytelnoscHistoriaSplaty.DataDodania)));
				kolumny.Add(new SQLiteParameter("@KolumnaFloat5", (decimal?)wierzytelnoscHistoriaSplaty.KolumnaFloat5 == null ? null : (decimal?)MetodyStatyczne.KodujKwoteData(wierzytelnoscHistoriaSplaty.KolumnaFloat5.Value, wierzytelnoscHistoriaSplaty.DataDodania)));
				kolumny.Add(new SQLiteParameter("@DataDodania", wierzytelnoscHistoriaSplaty.DataDodania));

				kolumny.Add(new SQLiteParameter("@GUID", wierzytelnoscHistoriaSplaty.GUID));
				// As in the other builders, the modification time is stored as Unix time.
				kolumny.Add(new SQLiteParameter("@DataModyfikacji", wierzytelnoscHistoriaSplaty.DataModyfikacji.ToUnixTime()));
			}

			return kolumny;
		}

		/// <summary>
		/// Follows the shared insert pattern. The parameters come from
		/// utworzKolekcjeParametrowDlaAktywa, and a result other than -1 becomes IdAktywo.
		/// </summary>
		public override void InsertAktywo(Aktywo aktywo)
		{
			List<SQLiteParameter> kolumny = utworzKolekcjeParametrowDlaAktywa(aktywo);
			int idNowo = _baza.DodajDoBazy("Aktywo", kolumny);

			if (idNowo != -1)
			{
				aktywo.IdAktywo = idNowo;
				aktywo.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
			}

			return;
		}
		public override void UpdateAktywo(Aktywo aktywo)
		{
			if (aktywo != null)
			{
				List<SQLiteParameter> kolumny = utworzKolekcjeParametrowDlaAktywa(aktywo);
				
				_baza.ZmienWBazie("Aktywo", kolumny, new SQLiteParameter("@IdAktywo", aktywo.IdAktywo));

				aktywo.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
			}

			return;
		}
		/// <summary>
		/// Deletes an asset row by key only, leaving any in-memory Aktywo object unchanged.
		/// </summary>
		public override void DeleteAktywo(int idAktywo)
		{
			_baza.UsunZBazy("Aktywo", new SQLiteParameter("@IdAktywo", idAktywo));
		}
	}
}
