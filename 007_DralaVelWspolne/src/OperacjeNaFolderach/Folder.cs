using System;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;

using FileAttributes = System.IO.FileAttributes;

namespace DralaVel.Wspolne.OperacjeNaFolderach
{
    public static class Folder
    {
        /// <summary>
        /// Metoda zwraca informację: czy zapis w ścieżce podanej
        /// w parametrze "sciezka" jest niemożliwy?
        /// </summary>
        /// <param name="sciezka">
        /// Ścieżka do folderu, o którym mamy poznać informację: czy można
        /// nim zarządzać, czyli tworzyć, zmieniać i usuwać pliki w tym folderze.
        /// </param>
        /// <returns>
        /// Zwraca true, gdy zapis nie jest możliwy (folder ma atrybut tylko
        /// do odczytu lub brak uprawnień do zapisu), a także gdy folder nie istnieje,
        /// ścieżka jest niepoprawna lub nie można ustalić stanu praw dostępu.
        /// Zwraca false w pozostałych przypadkach.
        /// </returns>
        public static bool JestTylkoDoOdczytu (string sciezka)
        {
            if (String.IsNullOrEmpty (sciezka) == false)
            {
                try
                {
                    var di = new DirectoryInfo (sciezka);

                    if (di.Exists == true)
                    {
                        // Jeżeli folder ma atrubut tylko-do-odczytu,
                        // oznacza to, że zaznaczony jest checkbox [X] "Folder tylko do odczytu"
                        // we właściwościach folderu.

                        if (di.Attributes.HasFlag (FileAttributes.ReadOnly) == true || hasWritePermissionOnDir (sciezka) == false)
                            return true;    // Nie udostępniono mi zapisu.

                        return false;   // Zapis jest dozwolony.
                    }

                    return true;    // Nie temu katalogowi nie można zarządzać.
                }
                catch
                {
                    // Any failure while inspecting the folder, such as a malformed path or denied
                    // ACL read, is treated as not writable.
                    return true;    // Nie temu katalogowi nie można zarządzać.
                }
            }

            return true;    // Nie temu katalogowi nie można zarządzać.
        }

        /// <summary>
        /// Wewnętrzna metoda, ustala, czy do tego folderu
        /// dostęp do zapisu jest dopuszczony i nie jest zablokowany
        /// żadną regułą dostępu.
        /// </summary>
        private static bool hasWritePermissionOnDir (string sciezka)
        {
            bool isCurrAllowed = false; // Dopuszczony zapis?
            bool isCurrDenyed = false;  // Zablokowany zapis?

            // This may throw for a missing folder or one whose ACL cannot be read; the caller's
            // catch turns that into "read-only".
            DirectorySecurity accessControl;
            try
            {
                accessControl = Directory.GetAccessControl (sciezka);
            }
            catch (PlatformNotSupportedException)
            {
                // No ACLs on this platform (Mono on Unix): a test file shows whether the folder
                // can be written to.
                return probaZapisu (sciezka);
            }

            if (accessControl == null)
                return false;   // Nie można ustalić uprawnień

            // Explicit and inherited rules are both read, keyed by SID, so group and user rules
            // are weighed together without resolving names.
            var accessRules = accessControl.GetAccessRules (true, true, typeof (SecurityIdentifier));

            if (accessRules == null)
                return false;   // Nie można ustalić uprawnień

            var biezacy = WindowsIdentity.GetCurrent ();

            foreach (FileSystemAccessRule rule in accessRules)
            {
                // Only rules for the current user or one of its groups apply.
                if (rule.IdentityReference.Equals (biezacy.User) == false && biezacy.Groups.Contains (rule.IdentityReference) == false)
                    continue;
                // A rule counts only if it holds every bit of Write; a rule granting just part of
                // Write is ignored.
                if ((FileSystemRights.Write & rule.FileSystemRights) == FileSystemRights.Write) // Można tworzyć pliki.
                {
                    if (rule.AccessControlType == AccessControlType.Allow)
                        isCurrAllowed = true;
                    else if (rule.AccessControlType == AccessControlType.Deny)
                        isCurrDenyed = true;
                }
            } // foreach

            // Allowed only if some rule for the current user grants Write and none denies it; one
            // such Deny wins, whatever its order. No Allow at all (an empty rule list) also means false.
            return isCurrAllowed && !isCurrDenyed;
        }

        /// <summary>
        /// Metoda zwraca informację: czy podany folder
        /// o ścieżce parametru sciezka istnieje?
        /// </summary>
        /// <param name="sciezka">
        /// Ścieżka do folderu w systemie lub sieci, która ma być sprawdzona,
        /// czyli czy istnieje.
        /// </param>
        /// <returns>
        /// Zwraca true, gdy dany folder istnieje.
        /// Zwraca false, gdy ścieżka jest niepoprawna lub folder nie istnieje.
        /// </returns>
        public static bool Istnieje (string sciezka)
        {
            if (String.IsNullOrEmpty (sciezka) == false)
                return Directory.Exists (sciezka);   // True / False
            else
                return false;
        }

        /// <summary>
        /// Metoda sprawdza możliwość tworzenia plików w wybranym folderze.
        /// </summary>
        /// <param name="sciezka">Podana ścieżka w systemie bądź do sieci, która jest sprawdzana.</param>
        /// <returns>Zwraca true, gdy udało się utworzyć i usunąć plik testowy.</returns>
        public static bool MoznaUtworzycPlikW (string sciezka)
        {
            // The attribute and ACL check runs first so a folder known to be unwritable is never
            // touched; a null or empty path also stops here, before Path.Combine would throw.
            if (JestTylkoDoOdczytu (sciezka) == true)
                return false;
            else
            {
                return probaZapisu (sciezka);
            }
        } // MoznaUtworzycPlikW()

        /// <summary>
        /// Tworzy i usuwa w folderze plik testowy; zwraca true, gdy oba kroki się udały.
        /// </summary>
        private static bool probaZapisu (string sciezka)
        {
            // A fresh GUID name keeps the probe from colliding with an existing file or with
            // another check running at the same time.
            string sPlikTestowy = Path.Combine (sciezka, Guid.NewGuid ().ToString () + ".tmp");

            try
            {
                // The stream must be closed before File.Delete, or the delete fails on the
                // open handle and the folder is reported as unwritable.
                using (File.Create (sPlikTestowy))
                {
                };

                // Success requires both create and delete; a folder that allows creating but
                // not deleting returns false.
                File.Delete (sPlikTestowy);

                return true;    // Dałem radę skasować plik testowy.
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Metoda zwraca informację: czy folder zawiera pliki?
        /// </summary>
        /// <param name="sciezka">Ścieżka do sprawdzanego folderu.</param>
        /// <param name="wPodfolderach">Czy szukać także w podfolderach.</param>
        /// <returns>Zwraca true, gdy folder istnieje i zawiera choć jeden plik.</returns>
        public static bool ZawieraPliki (string sciezka, bool wPodfolderach)
        {
            if (Istnieje (sciezka) == false)
                return false;

            return Directory.EnumerateFiles (sciezka, "*", wPodfolderach ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly).Any ();
        }
    } // class Folder
} // namespace DralaVel.Wspolne.OperacjeNaFolderach
