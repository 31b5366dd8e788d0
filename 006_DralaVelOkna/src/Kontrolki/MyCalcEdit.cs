using DevExpress.XtraEditors;

namespace DralaVel.Kontrolki
{
    /// <summary>
    /// Pole kwoty z kalkulatorem. Wartość (Value, EditValue) jest liczbą dziesiętną zaokrągloną
    /// do Properties.Precision miejsc.
    /// </summary>
    public class MyCalcEdit : CalcEdit
    {
    }
}
