using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.OperacjeNaFolderach;
using DralaVel.Wspolne.OperacjeNaPlikach;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Okno pokazywane, gdy nie ma pliku z danymi: użytkownik wskazuje folder i nazwę nowego pliku
    /// z danymi albo wskazuje plik już istniejący. Program łączy SciezkaDoBazyDanych (folder) z
    /// NazwaPlikuBazyDanych w ścieżkę pliku.
    /// </summary>
    public partial class FormWyborSciezkiDoBazyDanych : BazoweOknoOKCancel, IWyborSciezkiDoBazyDanychView, INotifyPropertyChanged
    {
        /// <summary>
        /// Nazwa podpowiadana dla nowego pliku; takie rozszerzenie dostaje też nazwa podana bez
        /// rozszerzenia.
        /// </summary>
        public const string DOMYSLNA_NAZWA_PLIKU = "FinanseDomowe2.db";
        private const string ROZSZERZENIE_PLIKU = "db";

        private const int NOWY_PLIK = 0;
        private const int ISTNIEJACY_PLIK = 1;

        private OknoWyborSciezkiDoBazyDanychPrezenter prezenter;
        private OknoWyborSciezkiDoBazyDanychModel model;
        private List<string> _proponowaneLokalizacje;

        public FormWyborSciezkiDoBazyDanych()
        {
            // The controls must exist before the presenter, which sets the view's lists and calls
            // UstawBindowania from its constructor.
            InitializeComponent();
            przetlumaczInterfejs();

            // A path remembered from an earlier run (its file now missing) suggests its folder and
            // name first.
            string zapamietanaSciezka = Program.Ustawienia.SciezkaDoBazyDanych;
            textEditNazwaPliku.EditValue = string.IsNullOrWhiteSpace(zapamietanaSciezka) ? DOMYSLNA_NAZWA_PLIKU : Path.GetFileName(zapamietanaSciezka);

            prezenter = new OknoWyborSciezkiDoBazyDanychPrezenter(this, proponowaneLokalizacje(zapamietanaSciezka));
            SciezkaDoBazyDanych = _proponowaneLokalizacje?.FirstOrDefault() ?? string.Empty;
            radioGroupRodzaj.EditValue = NOWY_PLIK;

            SprawdzenieHandler = sprawdzWskazanaSciezke;
        }

        private void przetlumaczInterfejs()
        {
            Text = t("Plik z danymi");
            group_Zawartosc.Text = t("Wskaż, gdzie ma się znajdować plik z danymi");
            radioGroupRodzaj.Properties.Items[NOWY_PLIK].Description = t("Utwórz nowy plik z danymi");
            radioGroupRodzaj.Properties.Items[ISTNIEJACY_PLIK].Description = t("Wskaż istniejący plik z danymi");
            labelControlFolder.Text = t("Folder") + ":";
            labelControlNazwaPliku.Text = t("Nazwa pliku") + ":";
            labelControlProponowane.Text = t("Proponowane lokalizacje") + ":";
        }

        /// <summary>
        /// Foldery, które już istnieją: folder zapamiętanego pliku, Dokumenty, Pulpit i folder danych
        /// aplikacji użytkownika, bez powtórzeń.
        /// </summary>
        private static IEnumerable<string> proponowaneLokalizacje(string zapamietanaSciezka)
        {
            var foldery = new List<string>();
            if (!string.IsNullOrWhiteSpace(zapamietanaSciezka))
            {
                foldery.Add(Path.GetDirectoryName(zapamietanaSciezka));
            }
            foldery.Add(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments));
            foldery.Add(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            foldery.Add(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));

            return foldery.Where(f => !string.IsNullOrWhiteSpace(f) && Folder.Istnieje(f)).Distinct(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Null, gdy wskazany folder i nazwa pliku nadają się do wybranego działania; inaczej opis
        /// błędu (okno zostaje otwarte).
        /// </summary>
        private string sprawdzWskazanaSciezke()
        {
            if (string.IsNullOrWhiteSpace(SciezkaDoBazyDanych))
                return t("Wskaż folder, w którym ma się znajdować plik z danymi") + ".";
            if (!Folder.Istnieje(SciezkaDoBazyDanych))
                return $"{t("Wskazany folder nie istnieje")}:\n{SciezkaDoBazyDanych}";
            if (string.IsNullOrWhiteSpace(NazwaPlikuBazyDanych))
                return t("Podaj nazwę pliku z danymi") + ".";
            if (NazwaPlikuBazyDanych.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                return t("Nazwa pliku zawiera niedozwolone znaki") + ".";

            string sciezkaDoPliku = Path.Combine(SciezkaDoBazyDanych, NazwaPlikuBazyDanych);
            if (TworzonyJestNowyPlik && Plik.SprawdzCzyIstnieje(sciezkaDoPliku))
                return $"{t("Plik o podanej nazwie już istnieje")}:\n{sciezkaDoPliku}\n{t("Zmień nazwę pliku albo wybierz opcję 'Wskaż istniejący plik z danymi'")}.";
            if (!TworzonyJestNowyPlik && !Plik.SprawdzCzyIstnieje(sciezkaDoPliku))
                return $"{t("Wskazany plik nie istnieje")}:\n{sciezkaDoPliku}";

            return null;
        }

        /// <summary>
        /// True, gdy wybrano utworzenie nowego pliku; false dla istniejącego pliku.
        /// </summary>
        public bool TworzonyJestNowyPlik
        {
            get { return !(radioGroupRodzaj.EditValue is int rodzaj) || rodzaj == NOWY_PLIK; }
            set { radioGroupRodzaj.EditValue = value ? NOWY_PLIK : ISTNIEJACY_PLIK; }
        }

        private void radioGroupRodzaj_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Suggested folders are for a new file; an existing one is found through the browse
            // button, which then opens a file dialog instead of a folder dialog.
            listBoxControlProponowane.Enabled = TworzonyJestNowyPlik;
        }

        private void buttonEditFolder_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (TworzonyJestNowyPlik)
            {
                using (var dialog = new FolderBrowserDialog())
                {
                    dialog.Description = t("Wskaż folder, w którym ma się znajdować plik z danymi");
                    dialog.ShowNewFolderButton = true;
                    if (Folder.Istnieje(SciezkaDoBazyDanych)) dialog.SelectedPath = SciezkaDoBazyDanych;
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        SciezkaDoBazyDanych = dialog.SelectedPath;
                    }
                }
            }
            else
            {
                string sciezkaDoPliku = OtworzZapiszPlik.WskazPlikOknemOpenDialog(null, ROZSZERZENIE_PLIKU, null, SciezkaDoBazyDanych);
                if (!string.IsNullOrEmpty(sciezkaDoPliku))
                {
                    SciezkaDoBazyDanych = Path.GetDirectoryName(sciezkaDoPliku);
                    textEditNazwaPliku.EditValue = Path.GetFileName(sciezkaDoPliku);
                }
            }
        }

        private void listBoxControlProponowane_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBoxControlProponowane.SelectedItem is string folder)
            {
                SciezkaDoBazyDanych = folder;
            }
        }

        private void buttonEditFolder_EditValueChanged(object sender, EventArgs e)
        {
            onChange("SciezkaDoBazyDanych");
        }

        private void textEditNazwaPliku_EditValueChanged(object sender, EventArgs e)
        {
            onChange("NazwaPlikuBazyDanych");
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

        #region Metody i właściwości interfejsu

        public void UstawBindowania(IModel model = null)
        {
            // The model holds no data; the list of suggested folders was set just before.
            this.model = model as OknoWyborSciezkiDoBazyDanychModel;
            listBoxControlProponowane.DataSource = _proponowaneLokalizacje;
            listBoxControlProponowane.SelectedIndex = -1;
        }

        /// <summary>
        /// Folder pliku z danymi (bez nazwy pliku).
        /// </summary>
        public string SciezkaDoBazyDanych
        {
            get { return (buttonEditFolder.EditValue as string ?? string.Empty).Trim(); }
            set { buttonEditFolder.EditValue = value; }
        }

        /// <summary>
        /// Nazwa pliku z danymi; nowy plik podany bez rozszerzenia dostaje rozszerzenie .db.
        /// </summary>
        public string NazwaPlikuBazyDanych
        {
            get
            {
                string nazwa = (textEditNazwaPliku.EditValue as string ?? string.Empty).Trim();
                if (TworzonyJestNowyPlik && nazwa.Length > 0 && string.IsNullOrEmpty(Path.GetExtension(nazwa)))
                {
                    nazwa = $"{nazwa}.{ROZSZERZENIE_PLIKU}";
                }
                return nazwa;
            }
        }

        public List<string> ProponowaneLokalizacje
        {
            set { _proponowaneLokalizacje = value; }
        }

        public bool SaProponowaneLokalizacje
        {
            set
            {
                labelControlProponowane.Visible = value;
                listBoxControlProponowane.Visible = value;
            }
        }

        #endregion Metody i właściwości interfejsu

        public event PropertyChangedEventHandler PropertyChanged;

        private void onChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
