/*
 * Checks that FileDownloader reads a whole response body sent chunked, without a Content-Length
 * header. The test takes a free loopback port, serves 5000 known bytes once from an HttpListener
 * on a background thread, starts the download and waits for either callback before comparing the
 * bytes.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DralaVel.Wspolne.DownloadUploadFile;
using Xunit;

namespace FinanseDomowe2.Tests.Wspolne
{
    public class FileDownloaderTests
    {
        [Fact]
        public void OdpowiedzBezDlugosciPobieranaCala()
        {
            // Port 0 lets the system pick a free port; stopping at once frees it for HttpListener.
            var wolny = new TcpListener(IPAddress.Loopback, 0);
            wolny.Start();
            var adres = $"http://127.0.0.1:{((IPEndPoint)wolny.LocalEndpoint).Port}/pliki/";
            wolny.Stop();
            var tresc = new byte[5000];
            // Each byte is i % 251 + 1, in 1..251 (i = 251 gives 1), so no byte is zero.
            for (int i = 0; i < tresc.Length; i++)
                tresc[i] = (byte)(i % 251 + 1);

            using (var serwer = new HttpListener())
            {
                serwer.Prefixes.Add(adres);
                serwer.Start();
                new Thread(() =>
                {
                    // serwer zamknięty po teście bez zapytania przerywa GetContext; wyjątek na tym wątku kończyłby cały przebieg
                    try
                    {
                        var kontekst = serwer.GetContext();
                        kontekst.Response.SendChunked = true; // bez nagłówka Content-Length
                        kontekst.Response.OutputStream.Write(tresc, 0, tresc.Length);
                        kontekst.Response.Close();
                    }
                    catch (Exception) { }
                }) { IsBackground = true }.Start();

                // Both callbacks set this event, so the wait ends on success or error.
                var koniec = new ManualResetEventSlim();
                Exception blad = null;
                var plik = new FileToDownload
                {
                    Url = adres + "dane.bin",
                    onDone = (f, odpowiedz) => koniec.Set(),
                    onError = (f, e) => { blad = e; koniec.Set(); },
                };
                new FileDownloader().DownloadFile(plik);

                // Wait returns false after 60 seconds without a callback, failing instead of
                // hanging.
                Assert.True(koniec.Wait(TimeSpan.FromSeconds(60)));
                // Comparing the message shows the error text when the download fails.
                Assert.Null(blad?.Message);
                Assert.Equal(tresc, plik.FileContent);
            }
        }
    }
}
