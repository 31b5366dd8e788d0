/*
 * Base class for billing periods that split the calendar into consecutive date ranges. Each
 * subclass supplies PrzedzialCzasowy, which turns a period's first day into the next period's
 * first day. The base shifts a date back by Offset, then steps period by period from 1 January of
 * that year until a range contains it. It then shifts the found bounds forward by Offset again.
 * Offset is clamped to a per-subclass maximum set through the constructor, and a hash of the
 * settings doubles as an identifier.
 */
using System;
using System.Collections.Generic;

using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.Wspolne.Extensions;
using System.Globalization;

namespace DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe
{
    public abstract class AbstractOkres : DralaVel.BazaDanych._KlasaBazowa.Encja
    {
        private int _Offset;
        public int Offset
        {
            set
            {
                // Clamps to plus or minus MaksymalnyOffset and keeps the sign: with a maximum of
                // 28, 30 becomes 28 and -40 becomes -28.
                _Offset = Math.Abs(value) > MaksymalnyOffset ? (Math.Sign(value) * MaksymalnyOffset) : value;
                onPropertyChangedPlusModyfikacja("Offset");
            }
            get
            {
                return _Offset;
            }
        }
        private OkresUzytkownikaEnum _TypOkresuEnum;
        public OkresUzytkownikaEnum TypOkresuEnum
        {
            set
            {
                _TypOkresuEnum = value;
                onPropertyChangedPlusModyfikacja("TypOkresuEnum");
            }
            get
            {
                return _TypOkresuEnum;
            }
        }
        private DateTime _DataRozpoczecia;
        public DateTime DataRozpoczecia
        {
            set
            {
                _DataRozpoczecia = value;
                onPropertyChangedPlusModyfikacja("DataRozpoczecia");
            }
            get
            {
                return _DataRozpoczecia;
            }
        }
        /// <summary>
        /// Null unless set; of the subclasses here, only OkresDowolny assigns it, in its
        /// constructor.
        /// </summary>
        private int? _LiczbaDni = null;
        public int? LiczbaDni
        {
            get
            {
                return _LiczbaDni;
            }

            set
            {
                _LiczbaDni = value;
                onPropertyChangedPlusModyfikacja("LiczbaDni");
            }
        }
        public AbstractOkres(int offset, OkresUzytkownikaEnum typOkresuEnum, int maksymalnyOffset, DateTime dataRozpoczecia)
        {
            // Must run before Offset is assigned, because the Offset setter clamps against this
            // value; if it were set later, the clamp would use 0 and every offset would become 0.
            MaksymalnyOffset = maksymalnyOffset;

            Offset = offset;
            TypOkresuEnum = typOkresuEnum;
            DataRozpoczecia = dataRozpoczecia;
        }

        public string StartowyDzienTygodnia
        {
            get
            {
                return CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(StartowyDzien.DayOfWeek);
            }
        }
        public DateTime StartowyDzien
        {
            get
            {
                // Start date moved by the offset, e.g. 1 March with Offset 4 gives 5 March.
                return DataRozpoczecia.AddDays(Offset);
            }
        }
        public int MaksymalnyOffset { get; private set; }

        /// <summary>
        /// Anchor of the period walk; the base starts every year's walk on 1 January.
        /// </summary>
        public virtual DateTime PierwszyDzienWRoku(int rok)
        {
            return new DateTime(rok, 1, 1);
        }
        public DateTime PierwszyDzienOkresuDlaDatyBezOffsetu(DateTime data)
        {
            // Moves the date into offset-free time and drops the time of day, so it compares
            // against whole days.
            DateTime aktualnaData = data.AddDays(-Offset).Date;
            DateTime pierwszyDzienOkresu = PierwszyDzienWRoku(aktualnaData.Year);
            DateTime ostatniDzienOkresu = PrzedzialCzasowy(pierwszyDzienOkresu).AddDays(-1);

            // When PrzedzialCzasowy does not move past its input, the first day is later than the
            // last day and the loop below could not advance, so the walk is skipped.
            if (pierwszyDzienOkresu > ostatniDzienOkresu)
            {
                return ostatniDzienOkresu;
            }
            else
            {
                // Steps one period at a time until the shifted date lies between first and last
                // inclusive. Example with monthly periods, Offset 10 and date 5 March: the shifted
                // date is 23 February, January fails, 1 February to 28 February matches, so 1
                // February is returned.
                while ((aktualnaData < pierwszyDzienOkresu || aktualnaData > ostatniDzienOkresu))
                {
                    pierwszyDzienOkresu = ostatniDzienOkresu.AddDays(1);
                    ostatniDzienOkresu = PrzedzialCzasowy(pierwszyDzienOkresu).AddDays(-1);
                }
            }

            return pierwszyDzienOkresu;
        }

        public DateTime PierwszyDzienOkresuDlaDaty(DateTime data)
        {
            // Adds the offset back: in the example, 1 February becomes 11 February.
            return this.PierwszyDzienOkresuDlaDatyBezOffsetu(data).AddDays(Offset);
        }

        /// <summary>
        /// Same walk as PierwszyDzienOkresuDlaDatyBezOffsetu, but returns the end of the matching
        /// range; both walks must step the same way or a period's two bounds disagree.
        /// </summary>
        protected DateTime OstatniDzienOkresuDlaDatyBezOffsetu(DateTime data)
        {
            DateTime aktualnaData = data.AddDays(-Offset).Date;
            DateTime pierwszyDzienOkresu = PierwszyDzienWRoku(aktualnaData.Year);
            DateTime ostatniDzienOkresu = PrzedzialCzasowy(pierwszyDzienOkresu).AddDays(-1);

            if (pierwszyDzienOkresu > ostatniDzienOkresu)
            {
                return pierwszyDzienOkresu;
            }
            else
            {
                while ((aktualnaData < pierwszyDzienOkresu || aktualnaData > ostatniDzienOkresu))
                {
                    pierwszyDzienOkresu = ostatniDzienOkresu.AddDays(1);
                    ostatniDzienOkresu = PrzedzialCzasowy(pierwszyDzienOkresu).AddDays(-1);
                }
            }

            return ostatniDzienOkresu;
        }

        public DateTime OstatniDzienOkresuDlaDaty(DateTime data)
        {
            // In the monthly example, 28 February plus 10 days gives 10 March, so 5 March falls in
            // 11 February to 10 March.
            return OstatniDzienOkresuDlaDatyBezOffsetu(data).AddDays(Offset);
        }

        #region zmiana dat
        /// <summary>
        /// Both ends include the offset, and each end repeats the walk from 1 January on its own.
        /// </summary>
        public Tuple<DateTime, DateTime> PrzedzialOkresuDlaDaty(DateTime data)
        {
            return new Tuple<DateTime, DateTime>(PierwszyDzienOkresuDlaDaty(data), OstatniDzienOkresuDlaDaty(data));
        }
        public Tuple<DateTime, DateTime> PrzedzialOkresuDlaAktualnejDaty()
        {
            // Uses local time from DateTime.Now.
            return PrzedzialOkresuDlaDaty(DateTime.Now);
        }
        #endregion

        /// <summary>
        /// Given a period's first day, returns the next period's first day; the base subtracts one
        /// day from it to get the current period's last day.
        /// </summary>
        abstract public DateTime PrzedzialCzasowy(DateTime data);

        abstract public String WygenerujNazweOkresu(DateTime data);

        int? _IdUstawienieOkresu = null;
        public int IdUstawienieOkresu
        {
            get
            {
                // Taken from GetHashCode on first read and then cached, so later changes to type,
                // offset, day count or start date do not change the identifier.
                if (!_IdUstawienieOkresu.HasValue)
                    _IdUstawienieOkresu = this.GetHashCode();
                return _IdUstawienieOkresu.Value;
            }
        }


        /// <summary>
        /// Year that a date's period belongs to; every subclass here returns the year of the
        /// offset-free first day.
        /// </summary>
        abstract public int Rok(DateTime data);

        public override int GetHashCode()
        {
            // Built only from the four settings, so instances with equal type, offset, day count
            // (null counts as 0) and start date to the second get equal hashes.
            return String.Format("{0} {1} {2} {3}", this.TypOkresuEnum, this.Offset, this.LiczbaDni.GetValueOrDefault(), this.DataRozpoczecia.ToString("yyyy-MM-dd HH:mm:ss")).GetHashCode();
        }
    }

}
