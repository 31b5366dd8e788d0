using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Litera "i" wpisana w komunikat z samym OK (Dodaj wydatek z wieloma kategoriami, Dodaj pozycję bez kategorii) nie kończy
    /// programu: komunikat zostaje i zamyka go OK.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void LiteraIWKomunikacieNieKonczyProgramu()
        {
            var swf = typeof(Form).Assembly;
            var wyslij = swf.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic,
                null, new[] { typeof(IntPtr), swf.GetType("System.Windows.Forms.Msg"), typeof(IntPtr), typeof(IntPtr) }, null);
            DialogResult? odpowiedz = null;
            EventHandler wKomunikacie = null;
            wKomunikacie = (s, e) =>
            {
                var komunikat = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().DeclaringType == typeof(MessageBox));
                if (komunikat == null) return;
                Application.Idle -= wKomunikacie;
                var ok = (Button)komunikat.AcceptButton;
                // litera w kolejce pętli komunikatów, tak jak klawisz od X po przetłumaczeniu (WM_CHAR), a za nią OK
                wyslij.Invoke(null, new object[] { ok.Handle, Enum.ToObject(wyslij.GetParameters()[1].ParameterType, 0x102), (IntPtr)'i', IntPtr.Zero });
                komunikat.BeginInvoke((Action)(() => { ok.PerformClick(); odpowiedz = komunikat.DialogResult; }));
            };
            using (var okno = otworz())
            {
                zOknem<FormDodajWydatekZWielomaKategoriami>(() => polecenie(okno, "Wydatki", "Dodaj wydatek z wieloma kategoriami").PerformClick(), dialog =>
                {
                    Application.Idle += wKomunikacie;
                    try { pole<SimpleButton>(dialog, "simpleButtonDodajPozycje").PerformClick(); }
                    finally { Application.Idle -= wKomunikacie; }
                    dialog.Close();
                });
            }
            Assert.Equal("Wybierz kategorię i podaj kwotę pozycji", XtraMessageBox.LastText);
            Assert.Equal(DialogResult.OK, odpowiedz);
        }
    }
}
