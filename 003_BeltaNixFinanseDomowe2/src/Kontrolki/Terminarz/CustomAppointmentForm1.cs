using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Terminarz
{
    /// <summary>
    /// Okno edycji wydarzenia terminarza: temat, początek, koniec, miejsce i opis. Zmiany trafiają
    /// do wydarzenia dopiero po OK; Anuluj zostawia je bez zmian.
    /// </summary>
    public class CustomAppointmentForm1 : XtraForm
    {
        private readonly Appointment wydarzenie;
        private readonly TextBox textBoxTemat = new TextBox { Dock = DockStyle.Fill };
        private readonly DateTimePicker dateTimePickerPoczatek = new DateTimePicker { Dock = DockStyle.Fill, Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm" };
        private readonly DateTimePicker dateTimePickerKoniec = new DateTimePicker { Dock = DockStyle.Fill, Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm" };
        private readonly TextBox textBoxMiejsce = new TextBox { Dock = DockStyle.Fill };
        private readonly TextBox textBoxOpis = new TextBox { Dock = DockStyle.Fill, Multiline = true, Height = 80 };

        public CustomAppointmentForm1(SchedulerControl control, Appointment apt, bool openRecurrenceForm, string zalogowanaOsoba)
        {
            wydarzenie = apt;
            Text = string.IsNullOrEmpty(zalogowanaOsoba) ? "Wydarzenie" : $"Wydarzenie - {zalogowanaOsoba}";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(420, 260);

            var uklad = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 6 };
            uklad.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90));
            uklad.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            dodajWiersz(uklad, "Temat:", textBoxTemat);
            dodajWiersz(uklad, "Początek:", dateTimePickerPoczatek);
            dodajWiersz(uklad, "Koniec:", dateTimePickerKoniec);
            dodajWiersz(uklad, "Miejsce:", textBoxMiejsce);
            dodajWiersz(uklad, "Opis:", textBoxOpis);

            var buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var buttonAnuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            buttonOK.Click += buttonOK_Click;
            var przyciski = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft };
            przyciski.Controls.Add(buttonAnuluj);
            przyciski.Controls.Add(buttonOK);
            uklad.Controls.Add(przyciski, 0, 5);
            uklad.SetColumnSpan(przyciski, 2);
            Controls.Add(uklad);
            AcceptButton = buttonOK;
            CancelButton = buttonAnuluj;

            textBoxTemat.Text = apt.Subject;
            dateTimePickerPoczatek.Value = apt.Start;
            dateTimePickerKoniec.Value = apt.End < apt.Start ? apt.Start : apt.End;
            textBoxMiejsce.Text = apt.Location;
            textBoxOpis.Text = apt.Description;
        }

        private static void dodajWiersz(TableLayoutPanel uklad, string etykieta, Control kontrolka)
        {
            int wiersz = uklad.Controls.Count / 2;
            uklad.Controls.Add(new Label { Text = etykieta, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft }, 0, wiersz);
            uklad.Controls.Add(kontrolka, 1, wiersz);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            wydarzenie.Subject = textBoxTemat.Text;
            wydarzenie.Start = dateTimePickerPoczatek.Value;
            wydarzenie.End = dateTimePickerKoniec.Value;
            wydarzenie.Location = textBoxMiejsce.Text;
            wydarzenie.Description = textBoxOpis.Text;
        }
    }
}
