/*
 * Builds the encrypted package sent during synchronization and chooses which data goes into it by
 * a cutoff date. PobierzDaneDoWyslania compresses this object's JSON, encrypts it with the sync
 * password and caches the bytes. The size query reads that same cache. Each selection method
 * passes wybierzDane a cutoff taken from today's UTC date.
 */
using Newtonsoft.Json;
using DralaVel.BazaDanych;
using DralaVel.Wspolne;
using DralaVel.Wspolne.ObslugaZIP;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja
{
    public partial class DaneDoSynchronizacji : INotifyPropertyChanged, IDisposable
    {
        #region Wstrzyknięte Dane

        public long PobierzRozmiarWybranychDanych(string hasloSynchronizacji)
        {
            // Measuring the size builds and caches the full package, so a later send reuses those
            // bytes.
            return PobierzDaneDoWyslania(hasloSynchronizacji).Length;
        }

        public byte[] PobierzDaneDoWyslania(string hasloSynchronizacji)
        {
            // Only the first call uses the password; later calls return the cached bytes, even if
            // a different password is given.
            if(daneDoWyslania == null)
            {
                byte[] daneDoSzyfowania = ZIP.KompresujString(toJson());
                daneDoWyslania = AesEncryptDecrypt.EncryptBytes(daneDoSzyfowania, hasloSynchronizacji);
            }
            return daneDoWyslania;


        }

        public static DaneDoSynchronizacji FromJson(string jsonString)
        {
            return JsonSerializer<DaneDoSynchronizacji>.Deserialize(jsonString);
        }

        #endregion

        #region Wybieranie danych

        public void WybierzWszystkie()
        {
            // The earliest possible date acts as a cutoff that excludes nothing.
            wybierzDane(DateTime.MinValue);
        }

        public void WybierzRokWstecz()
        {
            DateTime now = DateTime.UtcNow.Date;
            wybierzDane(now.AddYears(-1));
        }

        public void WybierzMiesiacWstecz()
        {
            DateTime now = DateTime.UtcNow.Date;
            // AddMonths clamps to the last day of a shorter month, so running on the 31st gives a
            // cutoff on the 30th or earlier.
            wybierzDane(now.AddMonths(-1));

        }

        public void WybierzTydzienWstecz()
        {
            DateTime now = DateTime.UtcNow.Date;
            wybierzDane(now.AddDays(-7));

        }

        public void PominWszystkie()
        {
            // The latest possible date acts as a cutoff that selects nothing.
            wybierzDane(DateTime.MaxValue);
        }

        #endregion
    }
}
