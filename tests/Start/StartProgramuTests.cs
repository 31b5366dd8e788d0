/*
 * Runs the program's real Main twice in the test process and drives each dialog through its own
 * controls from an Application.Idle handler, with a timer that keeps idle events coming. The first
 * run starts with no data file and must pass through language choice, file choice, login with a
 * new group and person, the start wizard and the main window. The second run must go straight to
 * the main window from what the first run saved. A second test checks that a read-only data file
 * is refused with a message and no main window. Both tests change static Program settings, so they
 * share a collection with the window tests.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using Xunit;

namespace FinanseDomowe2.Tests.Start
{
    /// <summary>
    /// Program.Main przechodzi cały start: okna dialogowe wypełnia i zatwierdza test (Application.Idle), przez ich własne kontrolki.
    /// </summary>
    [Collection("PlikDanychZOknemGlownym")] // ze stanem Program dzielonym z testami okien: nie równolegle
    public class StartProgramuTests : IDisposable
    {
        /// <summary>Kultura, którą start programu ustawia wszystkim wątkom, nie zostaje dla następnych testów.</summary>
        public void Dispose() => System.Globalization.CultureInfo.DefaultThreadCurrentCulture = System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = null;

        /// <summary>
        /// Walks from the runtime type up through its base types and returns the first field with
        /// this name, public or not. It returns null when no type declares the field, or when its
        /// value is not a T.
        /// </summary>
        private static T pole<T>(object obiekt, string nazwa) where T : class
        {
            for (var typ = obiekt.GetType(); typ != null; typ = typ.BaseType)
            {
                var f = typ.GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f.GetValue(obiekt) as T;
            }
            return null;
        }

        /// <summary>
        /// Presses the dialog's OK button in code; a form without a btn_OK field gives a
        /// NullReferenceException.
        /// </summary>
        private static void ok(Form okno) { pole<SimpleButton>(okno, "btn_OK").PerformClick(); }

        private static void uruchomMain(string[] args)
        {
            // Main is static and non-public. Invoke runs its message loops on the test thread and
            // returns only when the program ends. Its exceptions arrive wrapped in a
            // TargetInvocationException.
            typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { args });
        }

        [Fact]
        public void NowyPlikZDanymi_KreatorStartowy_OknoGlowne_PonownieTenSamPlik()
        {
            // A new folder for each run, so no earlier data file can be found.
            var folder = Path.Combine(Path.GetTempPath(), "fd2start-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // With this flag off, the start is expected to ask for a language first, which is why
            // FormWyborJezyka leads the expected order.
            Program.Ustawienia.JezykUzytkownikaIstniejeNaLiscie = false;
            // The path points into a subfolder "brak" that does not exist, so the start has no
            // file and must ask where to create one.
            Program.Ustawienia.SciezkaDoBazyDanych = Path.Combine(folder, "brak", "FinanseDomowe2.db");
            Program.Ustawienia.TworzKopieBazyPrzyZamykaniu = false;
            Program.Wyloguj = false;

            // Holds the text of the last message box; once it is non-null, the start counts as
            // refused.
            string komunikat = null;
            // Forms left open by other tests are ignored by the handler.
            var otwartePrzedStartem = Application.OpenForms.Cast<Form>().ToList(); // zostawione przez inne testy
            var widziane = new System.Collections.Generic.List<string>();
            // -1 marks a value not yet measured. krok is the step of the main-window script and
            // czekanie counts idle passes spent in the current step.
            int oszczednosci = -1, zakladki = -1, krok = 0, czekanie = 0, kategorieWydatkow = -1, kategoriePrzychodow = -1;
            string naglowek = null, modulyWPliku = null;
            Form dodawanie = null;
            EventHandler bezczynnosc = (s, e) =>
            {
                // Takes the most recently opened visible form that belongs to this thread.
                // InvokeRequired leaves out forms owned by other threads.
                var okno = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !f.InvokeRequired && !otwartePrzedStartem.Contains(f));
                // A form tagged as handled is skipped, so later idle passes do not press its
                // buttons again while it closes.
                if (okno == null || okno.Tag as string == "obsluzone") return;
                if (komunikat != null) { okno.Tag = "obsluzone"; okno.Dispose(); return; } // start odrzucony: okna zamknięte, test pokaże komunikat
                var nazwa = okno.GetType().Name;
                // Records each window type once, in the order first seen; this list is compared
                // with the expected order after each run.
                if (!widziane.Contains(nazwa)) widziane.Add(nazwa);
                switch (okno)
                {
                    case FormWyborJezyka j:
                        okno.Tag = "obsluzone"; ok(okno); break;
                    case FormWyborSciezkiDoBazyDanych w:
                        okno.Tag = "obsluzone";
                        // With this folder and name, the data file becomes Dane.db in the
                        // temporary folder, which the later assertions check.
                        pole<ButtonEdit>(w, "buttonEditFolder").EditValue = folder;
                        pole<TextEdit>(w, "textEditNazwaPliku").EditValue = "Dane.db";
                        ok(okno); break;
                    case FormDodajGrupeOsob g:
                        // Remembered so that the login form waits until this dialog is disposed.
                        dodawanie = okno;
                        okno.Tag = "obsluzone";
                        pole<TextEdit>(g, "textEditNazwa").EditValue = "Rodzina";
                        ok(okno); break;
                    case FormDodajOsobe o: // OK przy każdej bezczynności, aż osoba zostanie zapisana (przy obciążonej maszynie pierwsze naciśnięcie bywa za wczesne)
                        dodawanie = okno;
                        pole<TextEdit>(o, "textEditImie").EditValue = "Jan";
                        pole<TextEdit>(o, "textEditNazwisko").EditValue = "Kowalski";
                        pole<TextEdit>(o, "textEditHaslo1").EditValue = "abc";
                        pole<TextEdit>(o, "textEditHaslo2").EditValue = "abc";
                        pole<CheckEdit>(o, "checkEditPamietajHaslo").Checked = true;
                        // OK is pressed only while no person has been added and the button is
                        // enabled. With no tag, this repeats on later idle passes.
                        if (o.DodanaOsoba == null && pole<SimpleButton>(o, "btn_OK").Enabled) ok(okno);
                        break;
                    case FormLogowanie l:
                        if (dodawanie != null && !dodawanie.IsDisposed) break; // listy odświeżone dopiero po zamknięciu okna dodawania
                        var grupy = pole<LookUpEdit>(l, "lookUpEditGrupy").Properties.DataSource as IList;
                        var osoby = pole<LookUpEdit>(l, "lookUpEditOsoby").Properties.DataSource as IList;
                        // Login is driven in order: add a group if there is none, then a person if
                        // there is none, then log in. This yields login, group, person in the
                        // expected list.
                        if (grupy == null || grupy.Count == 0) pole<SimpleButton>(l, "simpleButtonDodajGrupe").PerformClick();
                        else if (osoby == null || osoby.Count == 0) pole<SimpleButton>(l, "simpleButtonDodajOsobe").PerformClick();
                        else
                        {
                            okno.Tag = "obsluzone";
                            // Accepts the licence and types the password given to the new person.
                            pole<CheckEdit>(l, "checkEditLicencja").Checked = true;
                            pole<TextEdit>(l, "textEditHaslo").EditValue = "abc";
                            ok(okno);
                        }
                        break;
                    case FormKreatorStartowy k:
                        okno.Tag = "obsluzone";
                        // Moves to the last wizard page with PerformNext, then clicks the Button
                        // captioned "Finish" in the wizard's single Panel.
                        var kreator = k.Controls.OfType<WizardControl>().Single();
                        while (kreator.SelectedPage != kreator.Pages.Last()) kreator.PerformNext();
                        kreator.Controls.OfType<Panel>().Single().Controls.OfType<Button>().Single(b => b.Text == "Finish").PerformClick();
                        break;
                    case FormGlowny g:
                        // Zakładki kategorii (drzewo budowane po wczytaniu kontrolki) pokazane po kolei, wydatków dwa razy;
                        // gdy drzewo się nie wypełni, po kilku sekundach dalej.
                        var strony = pole<DevExpress.XtraTab.XtraTabControl>(g, "xtraTabControl");
                        // Returns the node count of the category tree in field z. It tries the
                        // expense tab type first and then the income tab type, and gives 0 when
                        // the field is missing or the tree is empty.
                        Func<string, int> wezly = z => pole<BeltaNix.FinanseDomowe2.Kontrolki.Kategorie.ZakladkaKategorieWydatkow>(g, z)?.TreeList?.Nodes.Count
                            ?? pole<BeltaNix.FinanseDomowe2.Kontrolki.Kategorie.ZakladkaKategoriePrzychodow>(g, z)?.TreeList?.Nodes.Count ?? 0;
                        // Selects the tab with this title, moves to the next step and resets the
                        // wait count.
                        Action<string> pokaz = tytul => { ((TabControl)strony).SelectedTab = strony.TabPages.Single(p => p.Text == tytul); krok++; czekanie = 0; }; // jak kliknięcie
                        // Step 0 records the saving count, the module settings, the number of tabs
                        // and the expense tab header, then shows the expense categories.
                        if (krok == 0)
                        {
                            oszczednosci = g.Oszczednosci?.Count ?? -1;
                            // Opens the file through a separate connection; Single requires
                            // exactly one settings row.
                            using (var plik = new DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanychSQLite(Program.Ustawienia.SciezkaDoBazyDanych)) // jak po wyjściu bez zamknięcia okna
                                modulyWPliku = plik.PobierzvOsobyUstawienia("1=1").Single().KonfiguracjaModulowXML;
                            zakladki = strony.TabPages.Count;
                            naglowek = pole<LabelControl>(pole<Control>(g, "zakladkaWydatki"), "naglowekLabelControl")?.Text;
                            pokaz("Kategorie wydatków");
                        }
                        else if (krok == 1 && (wezly("zakladkaKategorieWydatkow") > 0 || ++czekanie > 30))
                        {
                            kategorieWydatkow = wezly("zakladkaKategorieWydatkow");
                            pokaz("Kategorie przychodów");
                        }
                        else if (krok == 2 && (wezly("zakladkaKategoriePrzychodow") > 0 || ++czekanie > 30))
                        {
                            kategoriePrzychodow = wezly("zakladkaKategoriePrzychodow");
                            // The expense tab is shown a second time, after the income tab.
                            pokaz("Kategorie wydatków");
                        }
                        else if (krok == 3 && ++czekanie > 2)
                        {
                            // The step advances before Close, so a close that is refused lands in
                            // step 4.
                            krok++;
                            czekanie = 0;
                            okno.Close();
                        }
                        else if (krok == 4 && ++czekanie > 30) // zamknięcie odrzucone (np. przez walidację edytora)
                        {
                            okno.Tag = "obsluzone";
                            widziane.Add("FormGlowny nie zamyka się");
                            okno.Dispose();
                        }
                        break;
                    // Any window outside the script is closed but stays in widziane, so an
                    // unexpected window breaks the order assertion.
                    default: // okno, którego start nie ma (np. dziennik błędów): zamknięte, test widzi je w kolejności okien
                        okno.Tag = "obsluzone";
                        okno.Close(); break;
                }
            };
            // Timer ticks post messages, so Application.Idle fires again even when a dialog is
            // only waiting.
            var zegar = new Timer { Interval = 100 }; // Application.Idle także wtedy, gdy okno tylko czeka

            // Catches the message box text and answers OK instead of showing the box.
            XtraMessageBox.Answer = (tekst, tytul, przyciski) => { komunikat = tekst; return DialogResult.OK; };
            Application.Idle += bezczynnosc;
            zegar.Start();
            try
            {
                // First start, with no data file.
                uruchomMain(new string[0]);
                var sciezka = Path.Combine(folder, "Dane.db");
                Assert.Null(komunikat);
                Assert.Equal(new[] { "FormWyborJezyka", "FormWyborSciezkiDoBazyDanych", "FormLogowanie", "FormDodajGrupeOsob", "FormDodajOsobe", "FormKreatorStartowy", "FormGlowny" }, widziane);
                Assert.True(File.Exists(sciezka));
                Assert.Equal(sciezka, Program.Ustawienia.SciezkaDoBazyDanych);
                // A count of 2 is read in step 0.
                Assert.Equal(2, oszczednosci); // gotówka i konto bankowe z kreatora
                Assert.True(modulyWPliku?.Contains("<Wlaczony>true") == true && !modulyWPliku.Contains("<Wlaczony>false"), modulyWPliku); // "Załącz wszystkie moduły"
                Assert.True(zakladki > 1);
                Assert.Equal("Wydatki", naglowek); // nagłówek zakładki bez znaczników HTML
                // Both counts are read on the first showing of each tab, so trees that only fill
                // later would fail here.
                Assert.True(kategorieWydatkow > 0 && kategoriePrzychodow > 0, $"drzewa kategorii przy pierwszym pokazaniu: {kategorieWydatkow}, {kategoriePrzychodow}");

                // Drugi start czyta rejestr od nowa: ten sam plik i wybrany język; jedna osoba z zapamiętanym
                // hasłem - bez wyboru języka i pliku, logowania i kreatora.
                var zRejestru = new UstawieniaProgramu(Program.Ustawienia.SciezkaWRejestrze.Split('\\').Last()); // klucz programu, nie procesu testów
                Assert.Equal(sciezka, zRejestru.SciezkaDoBazyDanych);
                // The saved language flag is copied in, so no language prompt is expected.
                Program.Ustawienia.JezykUzytkownikaIstniejeNaLiscie = zRejestru.JezykUzytkownikaIstniejeNaLiscie;
                widziane.Clear();
                krok = 0;
                oszczednosci = -1;
                // Wyloguj is set as in the read-only test; widziane, krok and oszczednosci are
                // reset for the second run.
                Program.Wyloguj = true;
                uruchomMain(new string[0]);
                Assert.Null(komunikat);
                // Only the main window may appear, and step 0 runs again to count the savings.
                Assert.Equal(new[] { "FormGlowny" }, widziane);
                Assert.Equal(2, oszczednosci);
            }
            finally
            {
                // Unhooks the handler and stops the timer so they cannot drive later tests'
                // windows.
                Application.Idle -= bezczynnosc;
                zegar.Dispose();
                XtraMessageBox.Answer = null;
            }
        }

        [Fact]
        public void PlikTylkoDoOdczytu_Odrzucony()
        {
            var folder = Path.Combine(Path.GetTempPath(), "fd2start-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var sciezka = Path.Combine(folder, "Dane.db");
            // An empty file marked read-only; the expected message says access is blocked.
            File.WriteAllBytes(sciezka, new byte[0]);
            File.SetAttributes(sciezka, FileAttributes.ReadOnly);
            // The language is taken as already chosen, so no dialog is expected before the
            // message.
            Program.Ustawienia.JezykUzytkownikaIstniejeNaLiscie = true;
            Program.Ustawienia.SciezkaDoBazyDanych = sciezka;
            // No backup is taken at start.
            Program.Ustawienia.TworzKopieBazyPrzyStarcie = false;
            // Jak przy wylogowaniu: bez sprawdzania drugiej kopii programu (ten proces testów już ją "uruchomił").
            Program.Wyloguj = true;

            string komunikat = null;
            XtraMessageBox.Answer = (tekst, tytul, przyciski) => { komunikat = tekst; return DialogResult.OK; };
            try
            {
                // No Idle handler is installed here, so any dialog shown would wait; the run is
                // expected to stop at the message box.
                uruchomMain(new string[0]);
            }
            finally
            {
                XtraMessageBox.Answer = null;
                // Clears the read-only attribute so the file can be deleted later.
                File.SetAttributes(sciezka, FileAttributes.Normal);
            }

            Assert.NotNull(komunikat);
            Assert.Contains(sciezka, komunikat);
            // The message must start with the translated text and contain the path.
            Assert.StartsWith(Program.Przetlumacz("Dostęp do pliku z danymi jest zablokowany"), komunikat);
            // No main window may remain open after the refusal.
            Assert.Empty(Application.OpenForms.OfType<FormGlowny>());
        }
    }
}
