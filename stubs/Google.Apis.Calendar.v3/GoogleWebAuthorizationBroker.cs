// Stand-in for Google.Apis.Auth's browser sign-in (GoogleWebAuthorizationBroker, UserCredential): no sign-in server, the user named by the caller is signed in locally.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Google.Apis.Http;

namespace Google.Apis.Auth.OAuth2
{
    /// <summary>Poświadczenie zalogowanego użytkownika.</summary>
    public class UserCredential : IConfigurableHttpClientInitializer
    {
        /// <summary>Lokalny magazyn kalendarzy nie sprawdza żądań, więc klient HTTP nie dostaje nic.</summary>
        public void Initialize(ConfigurableHttpClient httpClient) { }
    }

    public static class GoogleWebAuthorizationBroker
    {
        /// <summary>
        /// Loguje użytkownika bez przeglądarki; dane klienta (clientSecretsStream) nie są potrzebne.
        /// Bez użytkownika lub zakresów - ArgumentException, jak w logowaniu Google.
        /// </summary>
        public static Task<UserCredential> AuthorizeAsync(Stream clientSecretsStream, IEnumerable<string> scopes, string user, CancellationToken taskCancellationToken)
        {
            if (string.IsNullOrEmpty(user))
                throw new ArgumentException("Brak użytkownika.", nameof(user));
            if (scopes == null || !scopes.Any())
                throw new ArgumentException("Brak zakresów uprawnień.", nameof(scopes));
            taskCancellationToken.ThrowIfCancellationRequested();
            return Task.FromResult(new UserCredential());
        }
    }
}
