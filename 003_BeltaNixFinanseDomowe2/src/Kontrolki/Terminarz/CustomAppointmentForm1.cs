/*
 * Builds in code a modal editor for one scheduler appointment, fills it from that appointment and
 * writes the fields back on OK. The constructor lays out labelled rows in a two-column table and
 * maps the appointment's recurrence onto a combo whose indices line up with the static
 * cyklicznosci array. buttonOK_Click either edits the appointment in place or, when it switches
 * between one-off and recurring, creates a replacement in the scheduler's storage. That
 * replacement gets the resource, label and status of the original before it is swapped in. All-day
 * appointments are shown with an inclusive last day and stored with an end at the following
 * midnight.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Terminarz
{
    /// <summary>
    /// Okno edycji wydarzenia terminarza: temat, początek, koniec, cały dzień, cykliczność, miejsce i
    /// opis. Zmiany trafiają do wydarzenia dopiero po OK; Anuluj zostawia je bez zmian. Wydarzenie,
    /// które staje się cykliczne (lub przestaje nim być), jest zastępowane w magazynie nowym.
    /// </summary>
    public class CustomAppointmentForm1 : XtraForm
    {
        private readonly Appointment wydarzenie;
        private readonly TextBox textBoxTemat = new TextBox { Dock = DockStyle.Fill };
        private readonly DateTimePicker dateTimePickerPoczatek = new DateTimePicker { Dock = DockStyle.Fill, Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm" };
        private readonly DateTimePicker dateTimePickerKoniec = new DateTimePicker { Dock = DockStyle.Fill, Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm" };
        private readonly TextBox textBoxMiejsce = new TextBox { Dock = DockStyle.Fill };
        private readonly TextBox textBoxOpis = new TextBox { Dock = DockStyle.Fill, Multiline = true, Height = 80 };
        private readonly CheckBox checkBoxCalyDzien = new CheckBox { Dock = DockStyle.Fill, Text = "Cały dzień" };
        private readonly ComboBox comboBoxCyklicznosc = new ComboBox { Width = 140, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly NumericUpDown numericUpDownCo = new NumericUpDown { Width = 60, Minimum = 1, Maximum = 99 };
        private readonly SchedulerControl terminarz;

        // Pozycje listy cykliczności (null: wydarzenie jednorazowe).
        private static readonly RecurrenceType?[] cyklicznosci = { null, RecurrenceType.Daily, RecurrenceType.Weekly, RecurrenceType.Monthly, RecurrenceType.Yearly };

        /// <summary>
        /// openRecurrenceForm only moves the focus to the recurrence combo, and zalogowanaOsoba
        /// only goes into the window caption.
        /// </summary>
        public CustomAppointmentForm1(SchedulerControl control, Appointment apt, bool openRecurrenceForm, string zalogowanaOsoba)
        {
            wydarzenie = apt;
            terminarz = control;
            Text = string.IsNullOrEmpty(zalogowanaOsoba) ? "Wydarzenie" : $"Wydarzenie - {zalogowanaOsoba}";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(420, 320);

            // Eight rows: dodajWiersz fills rows 0 to 6 with fields and the buttons take row 7.
            var uklad = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 8 };
            uklad.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90));
            uklad.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            dodajWiersz(uklad, "Temat:", textBoxTemat);
            dodajWiersz(uklad, "Początek:", dateTimePickerPoczatek);
            dodajWiersz(uklad, "Koniec:", dateTimePickerKoniec);
            dodajWiersz(uklad, "", checkBoxCalyDzien);
            comboBoxCyklicznosc.Items.AddRange(new object[] { "Jednorazowo", "Codziennie", "Co tydzień", "Co miesiąc", "Co rok" });
            var cyklicznosc = new FlowLayoutPanel { Dock = DockStyle.Fill, Height = 28 };
            cyklicznosc.Controls.AddRange(new Control[] { comboBoxCyklicznosc, new Label { Text = "co", AutoSize = true, Margin = new Padding(3, 6, 3, 0) }, numericUpDownCo });
            dodajWiersz(uklad, "Powtarzaj:", cyklicznosc);
            dodajWiersz(uklad, "Miejsce:", textBoxMiejsce);
            dodajWiersz(uklad, "Opis:", textBoxOpis);

            // Both buttons carry a DialogResult, so a click closes the modal form; Cancel has no
            // handler, so nothing is written to the appointment.
            var buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var buttonAnuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            buttonOK.Click += buttonOK_Click;
            var przyciski = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft };
            przyciski.Controls.Add(buttonAnuluj);
            przyciski.Controls.Add(buttonOK);
            uklad.Controls.Add(przyciski, 0, 7);
            uklad.SetColumnSpan(przyciski, 2);
            Controls.Add(uklad);
            AcceptButton = buttonOK;
            CancelButton = buttonAnuluj;

            textBoxTemat.Text = apt.Subject;
            dateTimePickerPoczatek.Value = apt.Start;
            // Wydarzenie całodniowe kończy się o północy dnia następnego: okno pokazuje jego ostatni dzień.
            dateTimePickerKoniec.Value = apt.End < apt.Start ? apt.Start : apt.AllDay ? apt.End.AddDays(-1) : apt.End;
            textBoxMiejsce.Text = apt.Location;
            textBoxOpis.Text = apt.Description;
            checkBoxCalyDzien.Checked = apt.AllDay;
            // Cykliczność zmienia się dla całej serii albo wydarzenia jednorazowego, nie dla jednego wystąpienia.
            comboBoxCyklicznosc.SelectedIndex = Array.IndexOf(cyklicznosci, apt.Type == AppointmentType.Pattern ? apt.RecurrenceInfo.Type : (RecurrenceType?)null);
            // Clamped to 1 so the value never falls below the control's Minimum.
            numericUpDownCo.Value = apt.Type == AppointmentType.Pattern ? Math.Max(1, apt.RecurrenceInfo.Periodicity) : 1;
            // Occurrences and exceptions of a series get disabled recurrence controls; on OK they
            // are then treated as having no recurrence and are edited in place.
            comboBoxCyklicznosc.Enabled = numericUpDownCo.Enabled = apt.Type == AppointmentType.Normal || apt.Type == AppointmentType.Pattern;
            if (openRecurrenceForm)
                ActiveControl = comboBoxCyklicznosc;
        }

        /// <summary>
        /// Each call adds two controls, so Controls.Count / 2 is the next free row; for example the
        /// third call sees 4 controls and fills row 2, which holds only while nothing else is added
        /// before the buttons.
        /// </summary>
        private static void dodajWiersz(TableLayoutPanel uklad, string etykieta, Control kontrolka)
        {
            int wiersz = uklad.Controls.Count / 2;
            uklad.Controls.Add(new Label { Text = etykieta, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft }, 0, wiersz);
            uklad.Controls.Add(kontrolka, 1, wiersz);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // A disabled combo gives no recurrence, and a selection of -1 is clamped to index 0,
            // which also means one-off.
            var cykl = comboBoxCyklicznosc.Enabled ? cyklicznosci[Math.Max(0, comboBoxCyklicznosc.SelectedIndex)] : null;
            var magazyn = terminarz?.Storage;
            // Rodzaju wydarzenia (jednorazowe / seria) nie można zmienić: powstaje nowe w jego miejsce.
            var cel = comboBoxCyklicznosc.Enabled && magazyn != null && (cykl != null) != (wydarzenie.Type == AppointmentType.Pattern)
                ? magazyn.CreateAppointment(cykl != null ? AppointmentType.Pattern : AppointmentType.Normal) : wydarzenie;
            if (cel != wydarzenie)
            {
                cel.ResourceId = wydarzenie.ResourceId;
                cel.LabelKey = wydarzenie.LabelKey;
                cel.StatusKey = wydarzenie.StatusKey;
            }
            var poczatek = dateTimePickerPoczatek.Value;
            var koniec = dateTimePickerKoniec.Value;
            // For example, start day 5 14:30 with end day 3 becomes start day 5 00:00, the end is
            // clamped to the start and moved to day 6 00:00, which is one full day.
            if (checkBoxCalyDzien.Checked)
            {
                poczatek = poczatek.Date;
                koniec = (koniec.Date < poczatek ? poczatek : koniec.Date).AddDays(1);
            }
            // Zmiana samej cykliczności też jest zmianą wydarzenia: całość zgłaszana raz, po EndUpdate.
            cel.BeginUpdate();
            cel.Subject = textBoxTemat.Text;
            cel.Start = poczatek;
            cel.End = koniec;
            cel.AllDay = checkBoxCalyDzien.Checked;
            cel.Location = textBoxMiejsce.Text;
            cel.Description = textBoxOpis.Text;
            // The rule fields come from the start: the weekday bit is 1 shifted by DayOfWeek
            // (Sunday gives 1, Monday 2), and the day number and month let monthly and yearly
            // series repeat on the start's day.
            if (cykl != null)
            {
                var info = cel.RecurrenceInfo;
                info.Type = cykl.Value;
                info.Periodicity = (int)numericUpDownCo.Value;
                info.Start = poczatek;
                info.AllDay = cel.AllDay;
                info.WeekDays = (WeekDays)(1 << (int)poczatek.DayOfWeek);
                info.DayNumber = poczatek.Day;
                info.Month = poczatek.Month;
            }
            cel.EndUpdate();
            // The original is removed only if the storage still holds it, and the replacement is
            // added after the edits so that it enters the storage complete.
            if (cel != wydarzenie)
            {
                if (magazyn.Appointments.Items.Contains(wydarzenie))
                    magazyn.Appointments.Remove(wydarzenie);
                magazyn.Appointments.Add(cel);
            }
        }
    }
}
