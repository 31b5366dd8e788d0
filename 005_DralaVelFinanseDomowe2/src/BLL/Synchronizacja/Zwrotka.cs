/*
 * Binds a JSON reply's "success" and "error" fields to properties.
 */
using Newtonsoft.Json;
using DralaVel.Wspolne;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja
{
    public class Zwrotka
    {
        [JsonProperty("success")]
        public bool Success { get; set; }

        [JsonProperty("error")]
        public string Error { get; set; }
    }
}
