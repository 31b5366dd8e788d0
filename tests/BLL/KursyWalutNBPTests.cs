/*
 * Downloads table C of exchange rates from a local server that serves a fixed JSON payload. It
 * checks the requested path and the buy and sell rates parsed from the payload. PobierzKursyWalut
 * reports its result through a callback, so the test waits on an event for up to 30 seconds before
 * inspecting anything.
 */
using System;
using System.Linq;
using System.Threading;
using DralaVel.FinanseDomowe2.BLL.KursyWalut;
using DralaVel.FinanseDomowe2.BLL.KursyWalut.ZrodlaKorsowWalut;
using Xunit;

namespace FinanseDomowe2.Tests.BLL
{
    public class KursyWalutNBPTests
    {
        private const string TabelaC = @"[{""table"":""C"",""no"":""123/C/NBP/2024"",""tradingDate"":""2024-06-25"",""effectiveDate"":""2024-06-26"",
""rates"":[{""currency"":""dolar amerykański"",""code"":""USD"",""bid"":3.9876,""ask"":4.0682},
{""currency"":""euro"",""code"":""EUR"",""bid"":4.2801,""ask"":4.3665},
{""currency"":""bez kursu sprzedaży"",""code"":""XXX"",""bid"":1.0}]}]";

        [Fact]
        public void TabelaC_PobranaZSerweraLokalnego_DajeKursyKupnaISprzedazy()
        {
            using (var serwer = new SerwerNBPLokalny(TabelaC))
            {
                KursyWalut pobrane = null;
                var koniec = new ManualResetEventSlim();
                using (var kursyWalut = new KursyWalut())
                {
                    // The callback stores the result and then signals the event. The wait happens
                    // inside the using block, so the download finishes before the KursyWalut
                    // object is disposed.
                    kursyWalut.PobierzKursyWalut(ZrodloKursowWalut.NBP_C, null, k => { pobrane = k; koniec.Set(); });
                    Assert.True(koniec.Wait(TimeSpan.FromSeconds(30)), "pobieranie nie zakończyło się");
                }

                // The test expects the path for table C only, with no date segment.
                Assert.Equal("/api/exchangerates/tables/c/", serwer.ZadanaSciezka);
                Assert.NotNull(pobrane);
                var kursy = pobrane.Kursy.Cast<KursWalutyKupnoSprzedaz>().ToList();
                // The XXX entry has a bid but no ask, and the test expects it left out, which
                // leaves USD and EUR in payload order.
                Assert.Equal(new[] { "USD", "EUR" }, kursy.Select(s => s.WalutaSkrot));
                Assert.Equal(3.9876m, kursy[0].KursKupna);
                Assert.Equal(4.3665m, kursy[1].KursSprzedazy);
                // Every rate carries the table's effective date, not its trading date.
                Assert.All(kursy, k => Assert.Equal(new DateTime(2024, 6, 26), k.Data));
                Assert.Contains("123/C/NBP/2024", pobrane.InformacjeDodatkowe);
            }
        }
    }
}
