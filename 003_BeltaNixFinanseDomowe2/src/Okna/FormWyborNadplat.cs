/*
 * Shows a dialog where the user sets the amount to pay for a recurring expense order and enters,
 * for each unsettled overpayment, how much of it to use. The constructor loads the order's
 * unsettled overpayments into a BindingList bound to the grid, translates captions through t, and
 * assigns SprawdzeniePoprawnosc to the base class's SprawdzenieHandler. Validation reads
 * KwotaDoZaplaty from the calculator editor and the KwotaUzyta values typed into the grid. The
 * calculator handlers format the amount in the order's culture, clear a zero value on entry, and
 * pass operator keys into the calculator popup.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.Kontrolki;
using DralaVel.Wspolne;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormWyborNadplat : BazoweOknoOKCancel, IRozliczenieNadplaty
    {
        private readonly vZlecenieStaleWydatek _zlecenieStaleWydatek;


        public BindingList<vZlecenieStaleNadplata> Nadplaty { get; private set; }


        public FormWyborNadplat(vZlecenieStaleWydatek zlecenieStaleWydatek)
        {
            InitializeComponent();

            // The check runs after InitializeComponent, so the controls already exist; the
            // exception message is the parameter name.
            if (zlecenieStaleWydatek == null)
            {
                throw new NullReferenceException(nameof(zlecenieStaleWydatek));
            }

            _zlecenieStaleWydatek = zlecenieStaleWydatek;
            // The grid edits KwotaUzyta directly on these objects, which is where validation and
            // the display handler read them back, by index.
            Nadplaty = new BindingList<vZlecenieStaleNadplata>(_zlecenieStaleWydatek.ZwrocNadplatyNierozliczone());

            ustawKontrolki();

            SprawdzenieHandler = SprawdzeniePoprawnosc;
        }


        private void ustawKontrolki()
        {
            Text = t("Rozliczenie nadpłaty");
            group_Zawartosc.ShowCaption = false;

            labelControl1.Text = t("Nazwa zlecenia");
            textEditNazwaZlecenia.Text = _zlecenieStaleWydatek.Nazwa;

            labelControl2.Text = t("Kwota do zapłaty");
            calcEditKwotaDoZaplaty.Value = _zlecenieStaleWydatek.Kwota;
            calcEditKwotaDoZaplaty.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;

            gridColumnNadplataZuzycie.Caption = t("Kwota użyta");
            gridColumnNadplataKwotaDoRozliczenia.Caption = t("Kwota pozostała do rozliczenia");
            gridColumnNadplataKwota.Caption = t("Wysokość nadpłaty");
            gridColumnNadplataData.Caption = t("Data dodania");
            gridColumnNadplataKomentarz.Caption = t("Komentarz");
            // The instruction text embeds the translated caption of the used-amount column, so
            // that caption must be set before this line.
            labelControl3.Text = t("Nadpłaty (w kolumnie '" + gridColumnNadplataZuzycie.Caption + "' proszę wpisać wartość jaka zostanie pobrana z nadpłaty)");

            // Binding comes after the captions are set, so BestFitColumns sizes the columns to the
            // translated headers and the loaded rows.
            gridControlNadplaty.DataSource = Nadplaty;
            gridViewNadplaty.BestFitColumns();
        }


        private string SprawdzeniePoprawnosc()
        {
            // A null or empty message means the input is valid; otherwise a heading and a blank
            // line are put in front of it.
            string komunikatBledu = pobierzKomunikat();

            if (!string.IsNullOrEmpty(komunikatBledu))
            {
                komunikatBledu = string.Concat("Błąd podczas wyboru nadpłaty", ".\n\n", komunikatBledu);
            }

            return komunikatBledu;
        }


        /// <summary>
        /// Metoda zwraca opis ewentualnego błędu w przypadku gdyby wpisana kwota jest nieprawidłowa.
        /// </summary>
        /// <returns></returns>
        private string pobierzKomunikat()
        {
            // The checks run in order and the first failure is returned. Example: amount 100,
            // overpayments using 60 and 50 with 70 and 50 remaining pass the row checks, but the
            // sum 110 exceeds 100 and gives the last message.
            if (KwotaDoZaplaty <= 0)
            {
                return "Proszę podać kwotę do zapłaty.";
            }

            if (Nadplaty.Any(a => a.KwotaUzyta > a.KwotaPozostalaDoRozliczenia))
            {
                return "Kwota użyta nie może być większa od kwoty pozostałej do rozliczenia.";
            }

            if (Nadplaty.Any(a => a.KwotaUzyta < 0))
            {
                return "Kwota użyta nie może być mniejsza od zera.";
            }

            bool czyCoNajmniejJednaNadplata = Nadplaty.Any(a => a.KwotaUzyta > 0);

            // Only positive used amounts are summed; negative ones have already been rejected
            // above.
            decimal lacznaKwotaNadplat = czyCoNajmniejJednaNadplata ? Nadplaty.Where(w => w.KwotaUzyta > 0).Sum(s => s.KwotaUzyta) : 0;

            if (lacznaKwotaNadplat > KwotaDoZaplaty)
            {
                return "Łączna kwota użyta jest większa od kwoty do zapłaty.";
            }

            return null;
        }


        private void calcEditKwotaDoZaplaty_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (_zlecenieStaleWydatek != null)
            {
                // Shows the amount as currency in the order's culture; the else branch shows a
                // grouped number with up to eleven decimals.
                e.DisplayText = string.Format(_zlecenieStaleWydatek.CultureInfo, "{0:C}", ((MyCalcEdit) sender).Value);
            }
            else
            {
                e.DisplayText = string.Format("{0:#,##0.###########}", ((MyCalcEdit) sender).Value);
            }
        }


        private void calcEditKwotaDoZaplaty_Enter(object sender, EventArgs e)
        {
            // Clearing a zero on focus lets the user type a new amount without first deleting the
            // 0.
            if (((MyCalcEdit) sender).Value == 0)
            {
                ((MyCalcEdit) sender).EditValue = null;
            }
        }


        public decimal KwotaDoZaplaty => calcEditKwotaDoZaplaty.Value;


        private void calcEditKwotaDoZaplaty_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter closes the calculator popup and is marked handled, so the keystroke is not
            // processed any further.
            if (e.KeyChar == '\r')
            {
                ((MyCalcEdit) sender).ClosePopup();
                e.Handled = true;
            }
            else
            {
                // An arithmetic operator opens the popup and sends the matching key to it, so the
                // operation continues inside the calculator.
                if (e.KeyChar == '+' || e.KeyChar == '-' || e.KeyChar == '*' || e.KeyChar == '/')
                {
                    ((MyCalcEdit) sender).ShowPopup();

                    // Używane żeby przenieść znak do okna kalkulatora.
                    if (e.KeyChar == '+')
                    {
                        ((MyCalcEdit) sender).SendKey(new KeyEventArgs(Keys.Add));
                    }

                    if (e.KeyChar == '-')
                    {
                        ((MyCalcEdit) sender).SendKey(new KeyEventArgs(Keys.Subtract));
                    }

                    if (e.KeyChar == '/')
                    {
                        ((MyCalcEdit) sender).SendKey(new KeyEventArgs(Keys.Divide));
                    }

                    if (e.KeyChar == '*')
                    {
                        ((MyCalcEdit) sender).SendKey(new KeyEventArgs(Keys.Multiply));
                    }
                }
            }
        }


        private void calcEditKwotaDoZaplaty_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            // Null input, text that does not parse, and zero are all stored as a null edit value.
            if (e.Value == null || !decimal.TryParse(e.Value.ToString(), out decimal wartosc) ||
                e.Value.ToString().ToDecimal() == 0)
            {
                e.Value = null;
                e.Handled = true;
            }
        }


        private void gridViewNadplaty_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            GridView gridView = sender as GridView;

            if (gridView != null)
            {
                // ListSourceRowIndex indexes the bound list, so it maps straight onto Nadplaty
                // even when the grid is sorted; negative indexes, which are not data rows, are
                // skipped.
                if (e.Column == gridColumnNadplataZuzycie && e.ListSourceRowIndex >= 0)
                {
                    vZlecenieStaleNadplata nadplata = Nadplaty[e.ListSourceRowIndex];

                    // A used amount of zero shows as a blank cell; any other value shows as
                    // currency in the overpayment's own culture.
                    e.DisplayText = nadplata.KwotaUzyta == 0 ? null : string.Format(nadplata.CultureInfo, "{0:C}", nadplata.KwotaUzyta);
                }
            }
        }
    }
}
