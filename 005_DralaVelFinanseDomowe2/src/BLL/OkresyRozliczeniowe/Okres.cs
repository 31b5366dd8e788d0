/*
 * Plain record of period settings (type, start date, offset, day count) with no clamping and no
 * change notification. It can be filled from an AbstractOkres, and TypOkresuFactory.Inicjuj turns
 * it back into one. Each setter assigns only when the value differs, which ends in the same state
 * as a plain assignment.
 */
using System;

namespace DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe
{
    public class Okres
    {
        private OkresUzytkownikaEnum _TypOkresu;
        public OkresUzytkownikaEnum TypOkresu
        {
            set
            {
                if (_TypOkresu != value)
                    _TypOkresu = value;
            }
            get { return _TypOkresu; }
        }

        private DateTime _DataRozpoczecia;
        public DateTime DataRozpoczecia
        {
            set
            {
                if (_DataRozpoczecia != value)
                    _DataRozpoczecia = value;
            }
            get { return _DataRozpoczecia; }
        }

        private int _Offset;
        public int Offset
        {
            set
            {
                if (_Offset != value)
                    _Offset = value;
            }
            get { return _Offset; }
        }

        /// <summary>
        /// Defaults to 1, so a record built without a day count gives one-day periods when the
        /// factory makes an arbitrary-length period from it.
        /// </summary>
        private int? _LiczbaDni = 1;
		public int? LiczbaDni
        {
            set
            {
                if (_LiczbaDni != value)
                    _LiczbaDni = value;
            }
            get { return _LiczbaDni; }
        }

        public Okres()
        {

        }
        public Okres( OkresUzytkownikaEnum typOkresu, DateTime datatRozpoczecia, int offset, int? liczbaDni) : this()
        {
            TypOkresu = typOkresu;
            DataRozpoczecia = datatRozpoczecia;
            Offset = offset;
            LiczbaDni = liczbaDni;
        }

        /// <summary>
        /// The offset copied here is the value AbstractOkres has already clamped; MaksymalnyOffset
        /// itself is not carried over.
        /// </summary>
        public Okres(AbstractOkres okres) : this()
        {
            TypOkresu= okres.TypOkresuEnum;
            DataRozpoczecia = okres.DataRozpoczecia;
            Offset = okres.Offset;
            LiczbaDni = okres.LiczbaDni;
        }
        public Okres(OkresUzytkownikaEnum typOkresu) : this()
        {
            TypOkresu = typOkresu;
            // Starts today (local date, time dropped) with no offset and a length of one day.
            DataRozpoczecia = DateTime.Now.Date;
            Offset = 0;
            LiczbaDni = 1;
        }
    }
}
