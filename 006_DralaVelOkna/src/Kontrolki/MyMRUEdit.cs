using DevExpress.XtraEditors;

namespace DralaVel.Kontrolki
{
    /// <summary>
    /// Pole tekstowe z listą ostatnio wpisanych wartości (MRU). Wpisana wartość trafia na początek listy
    /// po opuszczeniu pola; listę można wcześniej wypełnić przez Properties.Items.
    /// </summary>
    public class MyMRUEdit : MRUEdit
    {
    }
}
