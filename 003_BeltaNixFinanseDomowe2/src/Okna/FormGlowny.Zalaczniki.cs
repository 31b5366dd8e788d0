using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;
using BeltaNix.FinanseDomowe2.Kontrolki.Zestawienia;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Zakładka załączników: menu podręczne wiersza (i przycisku załącznika) ma polecenie zmiany nazwy pliku
    /// załącznika; nowa nazwa trafia do plików i danych wszystkich wpisów, które ten plik mają.
    /// </summary>
    public partial class FormGlowny
    {
        private void utworzPoleceniaZalaczniki()
        {
        }

        private void podlaczZakladkeZalaczniki(ZakladkaZalaczniki zakladka)
        {
            zakladka.GridView_OnPopupMenuShowing += (s, e) =>
            {
                if (e.Menu != null && (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.User)
                    && zakladka.GridView.GetFocusedRow() is EncjaZZalacznikiem encja)
                    e.Menu.Items.Add(new DXMenuItem(t("Zmień nazwę"), (o, a) => zmienNazweZalacznika(encja)));
            };
        }

        private void zmienNazweZalacznika(EncjaZZalacznikiem encja)
        {
            using (var okno = new FormZmienNazweZalacznika(encja.NazwaPlikuZalacznikaWyswietlana))
            {
                if (okno.ShowDialog(this) != DialogResult.OK)
                    return;
                using (var zalaczniki = new ZarzadzanieZalacznikami(this))
                    zalaczniki.ZmienNazwe(okno.NazwaPoZmianie, encja);
                prezenter.ZapiszDane();
            }
        }
    }
}
