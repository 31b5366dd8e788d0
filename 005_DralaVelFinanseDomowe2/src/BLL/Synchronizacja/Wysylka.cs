/*
 * Prepares outgoing synchronisation data. Assigning DaneDoWyslania classifies the payload, resets
 * progress and times, and announces the new size. GotowaDoWyslania then reads that status to
 * decide whether sending may begin.
 */
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.Wspolne;
using DralaVel.Wspolne.ObslugaZIP;
using System;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja
{
    public class Wysylka : TransferBaza
    {
        private byte[] _DaneDoWyslania;
        private StatusWysylania _StatusWysylania;

        /// <summary>
        /// Zawiera dane do wysyłania.
        /// </summary>
        public byte[] DaneDoWyslania
        {
            get => _DaneDoWyslania;
            set
            {
                _DaneDoWyslania = value;
                ustawStatusWysylania(value);
                onPropertyChanged(nameof(RozmiarDanych));
            }
        }

        /// <summary>
        /// For a null array, Length?.ToString() yields null, so zero bytes are formatted; otherwise
        /// the real length goes to BytesToString.
        /// </summary>
        public string RozmiarDanych => String.IsNullOrEmpty(DaneDoWyslania?.Length.ToString()) ? Convert.ToInt64(0).BytesToString() : ((long)DaneDoWyslania.Length).BytesToString();

        public StatusWysylania StatusWysylania
        {
            get => _StatusWysylania;
            set
            {
                _StatusWysylania = value;
                onPropertyChanged(nameof(StatusWysylania));
            }
        }

        private void ustawStatusWysylania(byte[] daneDoWyslania)
        {
            // The 5242880-byte (5 MiB) limit is tested first: 6,000,000 bytes give ZaDuzoDanych,
            // 1,000 bytes give GotowaDoWyslania, and null or empty gives BrakDanych.
            if (daneDoWyslania != null && daneDoWyslania.Length > 5242880)
                StatusWysylania = StatusWysylania.ZaDuzoDanych;
            else if (daneDoWyslania != null && daneDoWyslania.Length > 0)
                StatusWysylania = StatusWysylania.GotowaDoWyslania;
            else
                StatusWysylania = StatusWysylania.BrakDanych;

            // Every new payload clears progress and times; each notifies only if it held another
            // value.
            Postep = 0;
            DataRozpoczecia = null;
            DataZakonczenia = null;
        }

        public bool GotowaDoWyslania()
        {
            // Sending is refused for missing, oversized or in-progress data, and every other
            // status allows it.
            return StatusWysylania != StatusWysylania.BrakDanych && StatusWysylania != StatusWysylania.ZaDuzoDanych && StatusWysylania != StatusWysylania.WTrakcieWysylanie;
        }
        
    }
}
