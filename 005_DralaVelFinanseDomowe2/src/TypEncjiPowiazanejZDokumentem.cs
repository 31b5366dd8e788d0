/*
 * Owners a document can be attached to: a person, a savings account or a debt, numbered 0–2.
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2
{
    public enum TypEncjiPowiazanejZDokumentem
    {
        [Description("Osoba")]
        Osoba = 0,
        [Description("Oszczędność")]
        Oszczednosc = 1,
        [Description("Dług")]
        Dlug = 2
    }
}
