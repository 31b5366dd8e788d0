/*
 * Receivable repayment status. Values rise 0, 5, 10 with progress, so numeric comparison orders
 * the stages.
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2
{
    public enum StatusWierzytelnosci
    {
        [Description("Do oddania")]
        DoOddania = 0,
        [Description("Częściowo oddane")]
        CzesciowoOddana = 5,
        [Description("Oddane")]
        Oddana = 10
    }
}
