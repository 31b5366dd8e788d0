/*
 * Kind of operation an imported row becomes: expense, income, transfer or receivable, each with a
 * Polish Description label.
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych {

    public enum RodzajImportowanejOperacji {
        [Description("Wydatek")]
        Wydatek,
        [Description("Przychód")]
        Przychod,
        [Description("Przelew")]
        Przelew,
        [Description("Wierzytelność")]
        Wierzytelnosc
    }
}
