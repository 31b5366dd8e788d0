using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using System;
using System.ComponentModel;
using System.Linq;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormUsunWydatek : BazoweOknoOKCancel, IOknoUsunWydatekView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
    {
        /// <summary>
        /// Owned by this form. ZwolnijZasoby disposes it and sets it to null, so a second call does
        /// nothing.
        /// </summary>
        private OknoUsunWydatekPrezenter prezenter;

        public FormUsunWydatek(DanePowiazaneZWydatkiem danePowiazaneZWydatkiem, vWydatek wybranyWydatekDoUsuniecia)
        {
            InitializeComponent();

            // The presenter must exist before ustawKontrolki runs, because that method asks it
            // whether attachments exist. WybranyWydatek is also read there, and this form never
            // assigns it itself.
            prezenter = new OknoUsunWydatekPrezenter(this, danePowiazaneZWydatkiem, wybranyWydatekDoUsuniecia);

            ustawKontrolki(danePowiazaneZWydatkiem);
        }

        private void radioGroup_EditValueChanged(object sender, EventArgs e)
        {
            // Raising the change lets the Enabled binding on btn_OK re-read PrzyciskOKAktywny
            // after each selection.
            onChange(nameof(PrzyciskOKAktywny));
        }

        private void ustawKontrolki(DanePowiazaneZWydatkiem danePowiazaneZWydatkiem)
        {
            // Cleared so no earlier minimum limits the size that OnLoad computes; OnLoad then sets
            // the final minimum.
            MinimumSize = new System.Drawing.Size(0, 0);

            Text = t("Usuń wydatek");
            group_Zawartosc.Text = t("Potwierdź usunięcie wydatku");
            labelControl1.Text = $"{t("Czy na pewno chcesz usunąć wybrany wydatek ?")}\n{t("Operacja jest nieodwracalna.")}";
            labelControl2.Text = $"{t("Tytuł wydatku")}:";
            labelControl3.Text = $"{t("Kwota wydatku")}:";
            labelControl4.Text = $"{t("Zapłacono z")}:";
            checkEditUsunZalaczniki.Text = t("Usuń plik załącznika do kosza");
            // The checkbox is only hidden, not reset, so UsunZalaczniki returns its Checked state
            // even when it is invisible.
            checkEditUsunZalaczniki.Visible = prezenter.SaZalacznikiPowiazaneZUsuwanymiDanymi();

            tytulWydatkuLabelControl.Text = WybranyWydatek.NazwaKategorii;
            kwotaWydatkuLabelControl.Text = WybranyWydatek.KwotaWyswietlana;
            oszczednoscLabelControl.Text = WybranyWydatek.NazwaOszczednosci;

            // A null danePowiazaneZWydatkiem goes to the else branch. If both links are set, the
            // planned expense wins because it is checked first.
            if (danePowiazaneZWydatkiem?.PlanowanyWydatek != null)
            {
                labelControl6.Text = t("Usuwany wydatek jest wynikiem wykonania planowanej płatności.");
                labelControl6.Visible = true;

                labelControl7.Text = $"{t("<b>Planowany wydatek</b>, powiązany z usuwanym")}:";
                labelControl7.Visible = true;

                radioGroup.Properties.Items.Clear();
                // Values mean 0 leave, 1 mark not done, 2 delete. An executed planned expense gets
                // items 0, 1, 2 with default 1; one not executed gets items 0 and 2 with default
                // 0.
                radioGroup.Properties.Items.Add(new RadioGroupItem(0, t("pozostaw bez zmian")));

                radioGroup.EditValue = 0; //aby domyślnie radiobutton pozostawił PlanowanyWydatek

                if (danePowiazaneZWydatkiem.PlanowanyWydatek.Wykonany)
                {
                    radioGroup.Properties.Items.Add(new RadioGroupItem(1, t("ustaw na 'nie wykonany'")));

                    radioGroup.EditValue = 1; //aby domyślnie radiobutton ustawił PlanowanyWydatek na "niewykonany"
                }

                radioGroup.Properties.Items.Add(new RadioGroupItem(2, t("usuń")));
                radioGroup.Visible = true;

                var bestSize = radioGroup.CalcBestSize();
                // Adds 5 px per item to the best height. For example, three items add 15 px, so
                // the last option is not clipped.
                radioGroup.Size = new System.Drawing.Size(radioGroup.Size.Width, bestSize.Height + radioGroup.Properties.Items.Count * 5);
            }
            else if (danePowiazaneZWydatkiem?.HistoriaZlecenStalychWydatkow != null)
            {
                labelControl6.Text = t("Usuwany wydatek jest wynikiem wykonania zlecenia stałego.");
                labelControl6.Visible = true;

                labelControl7.Text = $"{t("Wpis w <b>Historii zleceń stałych</b>")}:";
                labelControl7.Visible = true;

                radioGroup.Properties.Items.Clear();
                radioGroup.Properties.Items.Add(new RadioGroupItem(0, t("pozostaw bez zmian")));
                // There is no value 1 here, because marking as not done applies only to planned
                // expenses.
                radioGroup.Properties.Items.Add(new RadioGroupItem(2, t("usuń")));

                radioGroup.EditValue = 2; //aby domyślnie radiobutton usunął HistorięZleceńStałychWydatków

                radioGroup.Visible = true;

                var bestSize = radioGroup.CalcBestSize();
                radioGroup.Size = new System.Drawing.Size(radioGroup.Size.Width, bestSize.Height + radioGroup.Properties.Items.Count * 5);
            }
            else
            {
                labelControl6.Visible = false;
                labelControl7.Visible = false;
                radioGroup.Visible = false;

                // With no links, PrzyciskOKAktywny does not depend on the group, so it stays
                // hidden and empty.
                radioGroup.Properties.Items.Clear();
            }

            btn_OK.Text = t("Usuń");
            btn_Cancel.Text = t("Anuluj");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.ActiveControl = btn_OK;

            // The group takes the table's height first, because the ClientSize height below adds
            // the group and button panel heights.
            group_Zawartosc.Height = tableLayoutPanel.Size.Height;

            // Width is the picture box margins plus three times its width plus the widest label
            // row. For example, margins 3+3, width 32 and a widest row of 300 give 3+96+3+300 =
            // 402.
            ClientSize = new System.Drawing.Size
                (
                    pictureBox1.Margin.Left + pictureBox1.Width * 3 + pictureBox1.Margin.Right
                        + Math.Max(Math.Max(Math.Max(Math.Max(labelControl1.Width, labelControl6.Width),
                            labelControl2.Width + tytulWydatkuLabelControl.Width),
                            labelControl3.Width + kwotaWydatkuLabelControl.Width),
                            labelControl4.Width + oszczednoscLabelControl.Width)
                            ,
                    pan_DolnePrzyciski.Height + group_Zawartosc.Height
                );

            // Fill docking is applied only after the measuring, so the sizes above come from the
            // undocked layout.
            tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            group_Zawartosc.Dock = System.Windows.Forms.DockStyle.Fill;

            // The computed size becomes the minimum, so the window can only be enlarged.
            MinimumSize = new System.Drawing.Size(this.Width, this.Height);
        }






        #region publiczna implementacja IOknoUsunWydatekView

        public vWydatek WybranyWydatek { get; set; }

        /// <summary>
        /// Not assigned in this form. When both this and HistoriaZlecenStalychWydatkow are null, OK
        /// needs no radio choice.
        /// </summary>
        public vPlanowanyWydatek PlanowanyWydatek { get; set; }
        public int? IdPlanowanyWydatek => PlanowanyWydatek?.IdPlanowanyWydatek;
        /// <summary>
        /// EditValue is an object, hence Convert. A null EditValue, meaning no selection, gives
        /// false.
        /// </summary>
        public bool UstawPlanowanyWydatekNaNiewykonany => radioGroup.EditValue != null && Convert.ToInt32(radioGroup.EditValue) == 1;
        public bool UsunPlanowanyWydatek => radioGroup.EditValue != null && Convert.ToInt32(radioGroup.EditValue) == 2;

        public vHistoriaZlecenStalychWydatkow HistoriaZlecenStalychWydatkow { get; set; }
        public int? IdHistoriaZlecenStalychWydatkow => HistoriaZlecenStalychWydatkow?.IdHistoriaZlecenStalych;
        /// <summary>
        /// Value 2 is shared with UsunPlanowanyWydatek. Which entity it applies to depends on
        /// which one is linked, and only one branch in ustawKontrolki fills the group.
        /// </summary>
        public bool UsunHistorieZlecenStalychWydatkow => radioGroup.EditValue != null && Convert.ToInt32(radioGroup.EditValue) == 2;

        public void UstawBindowania(IModel model)
        {
            // Formatting is on and the update mode is OnPropertyChanged. Enabled follows the
            // getter each time onChange raises the name.
            btn_OK.DataBindings.Add("Enabled", this, nameof(PrzyciskOKAktywny), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void onChange(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        protected override void ZwolnijZasoby()
        {
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }

            base.ZwolnijZasoby();
        }

        public bool PrzyciskOKAktywny
        {
            // Reads the two entity properties, not the constructor data. With neither set, OK is
            // always allowed; otherwise a radio value must exist.
            get => PlanowanyWydatek == null && HistoriaZlecenStalychWydatkow == null ? true : radioGroup.EditValue != null;
            set
            {
                // The event is raised only when the value changes, so setting the same value again
                // does nothing.
                if (btn_OK.Enabled != value)
                {
                    btn_OK.Enabled = value;

                    onChange(nameof(PrzyciskOKAktywny));
                }
            }
        }

        public bool UsunZalaczniki
        {
            get => checkEditUsunZalaczniki.Checked;
            set      { checkEditUsunZalaczniki.Checked = value; }
        }

        #endregion
    }
}
