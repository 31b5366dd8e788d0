using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DralaVel.FinanseDomowe2.BLL.KursyWalut.ZrodlaKorsowWalut;

namespace FinanseDomowe2.Tests
{
    /// <summary>
    /// Serwer NBP dla testów na pętli zwrotnej: na pierwsze zapytanie odpowiada podaną treścią JSON i zapamiętuje jego ścieżkę;
    /// adres serwera NBP programu wskazuje na niego, aż do Dispose.
    /// </summary>
    public sealed class SerwerNBPLokalny : IDisposable
    {
        private readonly HttpListener serwer = new HttpListener();

        public string ZadanaSciezka { get; private set; }

        public SerwerNBPLokalny(string odpowiedz)
        {
            var nasluch = new TcpListener(IPAddress.Loopback, 0);
            nasluch.Start();
            int port = ((IPEndPoint)nasluch.LocalEndpoint).Port;
            nasluch.Stop();

            serwer.Prefixes.Add($"http://127.0.0.1:{port}/");
            serwer.Start();
            new Thread(() =>
            {
                // serwer zamknięty po teście bez zapytania przerywa GetContext; wyjątek na tym wątku kończyłby cały przebieg
                try
                {
                    var kontekst = serwer.GetContext();
                    ZadanaSciezka = kontekst.Request.Url.AbsolutePath;
                    byte[] tresc = Encoding.UTF8.GetBytes(odpowiedz);
                    kontekst.Response.ContentType = "application/json; charset=utf-8";
                    kontekst.Response.OutputStream.Write(tresc, 0, tresc.Length);
                    kontekst.Response.Close();
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();

            KursyWalutNBP.AdresSerweraNBP = $"http://127.0.0.1:{port}/api/";
        }

        public void Dispose()
        {
            KursyWalutNBP.AdresSerweraNBP = null;
            serwer.Close();
        }
    }
}
