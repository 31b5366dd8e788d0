/*
 * Writes a one-row, semicolon-separated CSV to the test folder and opens the file import dialog,
 * choosing the file and expense data. It advances the wizard two pages to the column mapping page.
 * It then clicks into the amount lookup and the comment check box and sends keys to whatever holds
 * keyboard focus. The amount must map to the first column and the comment import must end
 * unchecked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Okna.ImportDanych;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImportZPlikow;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Strona kolumn importu z pliku: po oknie czekania pierwszego kroku kliknięta lista i pole wyboru biorą klawisze.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void StronaKolumnImportuZPlikuBierzeKlawiszeKliknietychPol()
        {
            var plik = Path.Combine(folder, "wydatki.csv");
            File.WriteAllText(plik, "Data;Kategoria;Kwota\n2026-12-01;Jedzenie;12,50\n");
            // Values are gathered inside the dialog callback and compared only after the dialog
            // has closed.
            var wyniki = new List<object>();
            using (var okno = otworz())
                zOknem<FormImportDanych>(() => polecenie(okno, "Narzędzia", "Import danych z pliku").PerformClick(), dialog =>
                {
                    var import = wszystkie(dialog).OfType<ImportPlik>().Single();
                    pole<ButtonEdit>(import, "sciezkaDoPlikuZDanymiButtonEdit").EditValue = plik;
                    pole<RadioGroup>(import, "radioGroupImportowaneDane").EditValue = DaneImportowaneZPliku.Wydatki;
                    var kreator = pole<WizardControl>(import, "wizardControl");
                    kreator.PerformNext();
                    kreator.PerformNext();
                    // lista kwoty otwarta kliknięciem: Down przesuwa na kolumnę A; kliknięte pole komentarza: Space je odznacza
                    var kwota = pole<LookUpEdit>(import, "lookUpEditKwotaWydatku");
                    var komentarz = pole<CheckEdit>(import, "checkEditImportujKomentarzWydatki");
                    // The inner ComboBox is clicked rather than the editor itself, so keyboard
                    // focus lands on the control that nacisnijWFokusie will reach.
                    kliknijMysza(wszystkie(kwota).OfType<ComboBox>().Single(), new Point(5, 5));
                    Application.DoEvents();
                    nacisnijWFokusie(Keys.Down);
                    kwota.ClosePopup();
                    kliknijMysza(wszystkie(komentarz).OfType<CheckBox>().Single(), new Point(5, 5));
                    Application.DoEvents();
                    nacisnijWFokusie(Keys.Space);
                    // nacisnijWFokusie sends only key-down. A WinForms check box toggles when
                    // Space is released, so the matching key-up is sent here to the same focused
                    // handle.
                    var xplatUI = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
                    var komunikat = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
                    xplatUI.GetMethod("SendMessage", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), komunikat, typeof(IntPtr), typeof(IntPtr) }, null).Invoke(null,
                        new[] { xplatUI.GetMethod("GetFocus", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null), Enum.ToObject(komunikat, 0x101), (IntPtr)(int)Keys.Space, IntPtr.Zero }); // WM_KEYUP
                    wyniki.Add((kwota.EditValue as KolumnaWPliku)?.IndexKolumny);
                    wyniki.Add(komentarz.Checked);
                    dialog.Close();
                });
            // IndexKolumny 0 is the first CSV column.
            Assert.Equal(new object[] { 0, false }, wyniki);
        }
    }
}
