/*
 * Handles the clicks on the analysis menu items of the pivot analysis tab. Free-form items pass a
 * TypAnalizy to UruchomDowolnaAnalize. Ready-made items first get a starting currency from
 * UstalPoczatkowaWaluteDlaAnalizy, then build data with a matching Analizator method, then pass
 * the result to PrzekazDoAnalizy with RodzajDanychDoAnalizy.Wszystkie. Before the
 * property-analysis popup opens, the zone-consumption item is enabled and shown only if some
 * property has a zoned electricity meter. Saving and "Moje analizy" go through
 * analizaDanychControl and do nothing when it is null.
 */
using System.Linq;

using DevExpress.XtraBars;

using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
  /// <summary>
  /// Kontrolka wyświetlająca listę ikon umożliwiających przeprowadzenie różnych analiz dla bieżących danych i jeśli
  /// się chce dla rocznych zbiorczych. <seealso cref="BeltaNix.FinanseDomowe2.Kontrolki.BazowaKontrolkaNaZakladke" />
  /// </summary>
  /// <seealso cref="ZakladkaAnalizaPivot" />
  /// <seealso cref="Analizator" />
  public partial class ZakladkaAnalizaPivot : BazowaKontrolkaNaZakladke, IZakladka
  {
    /// <summary>
    /// Counts operations by type across all data. TypAnalizy.HistoriaOperacji goes both to the
    /// currency lookup and to PrzekazDoAnalizy, so the starting currency and the handed-on analysis
    /// type agree.
    /// </summary>
    private void histOperIloscBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      PrzekazDoAnalizy(Analizator.HistoriaOperacjiPoTypieIlosciowo(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.HistoriaOperacji, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.HistoriaOperacji, RodzajDanychDoAnalizy.Wszystkie);
    }

    private void analizaDowolneWydatkiBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      // The handlers down to the debt one differ only in the TypAnalizy they pass. Adding a new
      // free-form menu item needs just one more such call.
      UruchomDowolnaAnalize(TypAnalizy.Wydatek);
    }

    private void analizaDowolnePrzychodyBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      UruchomDowolnaAnalize(TypAnalizy.Przychod);
    }

    private void analizaDowolneOszczednosciBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      UruchomDowolnaAnalize(TypAnalizy.Oszczednosci);
    }

    private void analizaDowolneDlugiBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      UruchomDowolnaAnalize(TypAnalizy.Dlug);
    }

    private void analizaDowolneHistorieOperacjiBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      // This passes the same type as the expenses-versus-income handler below, so both menu items
      // start the same free-form analysis.
      UruchomDowolnaAnalize(TypAnalizy.HistoriaOperacji);
    }

    private void analizaDowolneHistoriePrzelewowBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      UruchomDowolnaAnalize(TypAnalizy.HistoriaPrzelewow);
    }

    private void analizaDowolneWydatkiVsPrzychodyBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      // The expenses-versus-income item maps to TypAnalizy.HistoriaOperacji.
      UruchomDowolnaAnalize(TypAnalizy.HistoriaOperacji);
    }

    private void analizaDowolneWierzytelnosciBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      UruchomDowolnaAnalize(TypAnalizy.Wierzytelnosc);
    }

    private void bilansWierzytelnosciAnalizaBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      // The debt analyses here and in the next handlers use TypAnalizy.Wierzytelnosc both for the
      // currency and for the hand-off. Only the method that builds the data changes: balance, loan
      // duration, largest loans, and who borrows most.
      PrzekazDoAnalizy(Analizator.WierzytelnosciBilans(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Wierzytelnosc, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Wierzytelnosc, RodzajDanychDoAnalizy.Wszystkie);
    }

    private void czasTrwaniaPozyczekAnalizaBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      PrzekazDoAnalizy(Analizator.WierzytelnosciCzasTrwaniaPozyczek(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Wierzytelnosc, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Wierzytelnosc, RodzajDanychDoAnalizy.Wszystkie);
    }

    private void najwiekszePozyczkiAnalizaBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      PrzekazDoAnalizy(Analizator.WierzytelnosciNajwiekszePozyczki(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Wierzytelnosc, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Wierzytelnosc, RodzajDanychDoAnalizy.Wszystkie);
    }

    private void najwiekszeNiesplaconePozyczkiAnalizaBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Unlike the other debt analyses, this one uses
      // TypAnalizy.WierzytelnoscNiesplacona rather than TypAnalizy.Wierzytelnosc. The
      // same type goes to both the currency lookup and PrzekazDoAnalizy, and the two must stay in
      // step.
      PrzekazDoAnalizy(Analizator.WierzytelnosciNajwiekszeNiesplaconePozyczki(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.WierzytelnoscNiesplacona, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.WierzytelnoscNiesplacona, RodzajDanychDoAnalizy.Wszystkie);
    }

    private void ktoNajczesciejPozyczaAnalizaBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      // The Analizator method is named for who borrows the most, while the menu item's name refers
      // to borrowing most often; the data comes from WierzytelnosciKtoNajwiecejPozycza.
      PrzekazDoAnalizy(Analizator.WierzytelnosciKtoNajwiecejPozycza(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Wierzytelnosc, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Wierzytelnosc, RodzajDanychDoAnalizy.Wszystkie);
    }

    private void pradRozniceOdczytowBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Each meter handler from here on uses its own TypAnalizy member, such as the one for
      // electricity reading differences. That same member goes to the currency lookup and to
      // PrzekazDoAnalizy, so changing one without the other would pair the data with the wrong
      // analysis type.
      PrzekazDoAnalizy(Analizator.LicznikiPradu_RozniceOdczytow(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.LicznikPradu_RozniceOdczytow, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.LicznikPradu_RozniceOdczytow, RodzajDanychDoAnalizy.Wszystkie);
    }

    private void pradZuzycieNaOkresBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      PrzekazDoAnalizy(Analizator.LicznikiPradu_Zuzycie(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.LicznikPradu_Zuzycie, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.LicznikPradu_Zuzycie, RodzajDanychDoAnalizy.Wszystkie);
    }

    private void pradStrefyZuzycieNaOkresBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Zoned electricity consumption, reachable only when the popup handler below has enabled
      // this item.
      PrzekazDoAnalizy(Analizator.LicznikPraduStrefy_Zuzycie(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.LicznikPraduStrefy_Zuzycie, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.LicznikPraduStrefy_Zuzycie, RodzajDanychDoAnalizy.Wszystkie);
    }

    private void wodaRozniceOdczytowBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      PrzekazDoAnalizy(Analizator.LicznikiWody_RozniceOdczytow(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.LicznikWody_RozniceOdczytow, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.LicznikWody_RozniceOdczytow, RodzajDanychDoAnalizy.Wszystkie);
    }

    private void wodaZuzycieNaOkresBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      PrzekazDoAnalizy(Analizator.LicznikiWody_Zuzycie(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.LicznikWody_Zuzycie, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.LicznikWody_Zuzycie, RodzajDanychDoAnalizy.Wszystkie);
    }

    private void gazRozniceOdczytowBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      PrzekazDoAnalizy(Analizator.LicznikiGazu_RozniceOdczytow(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.LicznikGazu_RozniceOdczytow, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.LicznikGazu_RozniceOdczytow, RodzajDanychDoAnalizy.Wszystkie);
    }

    private void gazZuzycieNaOkresBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      PrzekazDoAnalizy(Analizator.LicznikiGazu_Zuzycie(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.LicznikGazu_Zuzycie, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.LicznikGazu_Zuzycie, RodzajDanychDoAnalizy.Wszystkie);
    }

    private void cieploRozniceOdczytowBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      PrzekazDoAnalizy(Analizator.LicznikiCiepla_RozniceOdczytow(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.LicznikCiepla_RozniceOdczytow, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.LicznikCiepla_RozniceOdczytow, RodzajDanychDoAnalizy.Wszystkie);
    }

    private void cieploZuzycieNaOkresBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      PrzekazDoAnalizy(Analizator.LicznikiCiepla_Zuzycie(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.LicznikCiepla_Zuzycie, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.LicznikCiepla_Zuzycie, RodzajDanychDoAnalizy.Wszystkie);
    }

    private void pradZuzycieNaOkresKwotowoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      // The "Kwotowo" variants for electricity, water, gas and heat each have a TypAnalizy
      // separate from the plain consumption ones. A new meter kind would need three entries:
      // reading differences, consumption, and amounts.
      PrzekazDoAnalizy(Analizator.LicznikiPradu_ZuzycieKwotowo(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.LicznikPradu_ZuzycieKwotowo, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.LicznikPradu_ZuzycieKwotowo, RodzajDanychDoAnalizy.Wszystkie);
    }

    private void wodaZuzycieNaOkresKwotowoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      PrzekazDoAnalizy(Analizator.LicznikiWody_ZuzycieKwotowo(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.LicznikWody_ZuzycieKwotowo, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.LicznikWody_ZuzycieKwotowo, RodzajDanychDoAnalizy.Wszystkie);
    }

    private void gazZuzycieNaOkresKwotowoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      PrzekazDoAnalizy(Analizator.LicznikiGazu_ZuzycieKwotowo(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.LicznikGazu_ZuzycieKwotowo, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.LicznikGazu_ZuzycieKwotowo, RodzajDanychDoAnalizy.Wszystkie);
    }

    private void cieploZuzycieNaOkresKwotowoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      PrzekazDoAnalizy(Analizator.LicznikiCiepla_ZuzycieKwotowo(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.LicznikCiepla_ZuzycieKwotowo, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.LicznikCiepla_ZuzycieKwotowo, RodzajDanychDoAnalizy.Wszystkie);
    }

    private void popupMenuAnalizaNieruchomosci_BeforePopup(object sender,
System.ComponentModel.CancelEventArgs e)
    {
      // This is recomputed each time the popup opens, so it follows the current data. If
      // KolekcjaDanych or the property list is null, the lifted comparison null == true is false
      // and the item is disabled. An empty list also gives false through Any. For example, with
      // two properties where only one has LicznikPraduMaStrefy set, Any returns true and the item
      // is enabled.
      pradStrefyZuzycieNaOkresBarButtonItem.Enabled = KolekcjaDanych?.ZwrocNieruchomosciWszystkie()?.Any(a => a.UstawieniaNieruchomosci.LicznikPraduMaStrefy) == true;

      //Nie ma sensu pokazywać analizy strefowej gdy nie ma dodanych stref, pokazywanie analizy „Wiele stref” ma sens tylko
      //w przypadku gdy istnieją dodatkowo strefy dodane do listy.
      pradStrefyZuzycieNaOkresBarButtonItem.Visibility = pradStrefyZuzycieNaOkresBarButtonItem.Enabled
        ? BarItemVisibility.Always : BarItemVisibility.Never;
    }

    private void aktywaWProcentachBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Asset shares use TypAnalizy.Aktywa both to pick the initial
      // currency and to hand the result on.
      PrzekazDoAnalizy(Analizator.AktywaProcentowo(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Aktywa,
        RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Aktywa, RodzajDanychDoAnalizy.Wszystkie);
    }

    private void aktywaWProcentachDlaWalutBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Unlike the asset-share handler above, no starting currency is worked out here:
      // AktywaProcentowoDlaWalut takes no arguments, yet the result is still passed on as
      // TypAnalizy.Aktywa.
      PrzekazDoAnalizy(Analizator.AktywaProcentowoDlaWalut(), TypAnalizy.Aktywa, RodzajDanychDoAnalizy.Wszystkie);
    }

    /// <summary>
    /// Event obsługi kliknięcia przycisku pokazania okna „Moje analizy”.
    /// </summary>
    /// <param name="sender">Nadawca zdarzenia, tutaj <see cref="DevExpress.XtraBars.BarButtonItem">barButtonItem'a</see>.</param>
    /// <param name="e">Argumenty zdarzenia.</param>
    private void mojeAnalizyBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Passes the database and the save button item on to the analysis control. If
      // analizaDanychControl is null, the click is ignored silently.
      analizaDanychControl?.MojeAnalizy(BazaDanych, zapiszAnalizeBarButtonItem);
    }

    /// <summary>
    /// Event obsługi kliknięcia przycisku zapisania analizy.
    /// </summary>
    /// <param name="sender">Nadawca zdarzenia, tutaj <see cref="DevExpress.XtraBars.BarButtonItem">barButtonItem'a</see>.</param>
    /// <param name="e">Argumenty zdarzenia.</param>
    private void zapiszAnalizeBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      // If the analysis control does not exist, the null-conditional call makes this a no-op.
      analizaDanychControl?.ZapiszDowolnaAnalize();
    }

    private void barButtonItemHistPrzelewIloscNaMiesiac_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Counts transfers per settlement period, using TypAnalizy.HistoriaPrzelewow for both the
      // currency lookup and the hand-off.
      PrzekazDoAnalizy(Analizator.HistoriaPrzelewIloscNaOkresRozliczeniowy(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.HistoriaPrzelewow, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.HistoriaPrzelewow, RodzajDanychDoAnalizy.Wszystkie);
    }

    protected override void Dispose(bool disposing)
    {
      // components is disposed only when it was created and the call comes from Dispose rather
      // than a finalizer. In the finalizer path, other managed objects must not be touched.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      // The base class is disposed last, after this class's own resources, whatever the value of
      // disposing.
      base.Dispose(disposing);
    }
  }
}
