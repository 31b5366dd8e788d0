/*
 * Analysis record that adds a group id with change notification and a short class name.
 */
using DralaVel.FinanseDomowe2.BLL;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vMojaDowolnaAnaliza : MojaDowolnaAnaliza
    {
        int _IdGrupaOsob;
        public int IdGrupaOsob { get { return _IdGrupaOsob; } set { if (_IdGrupaOsob != value) { _IdGrupaOsob = value; onPropertyChanged(nameof(IdGrupaOsob)); } } }

        public string SamaNazwaKlasy
        {
            // Example: "A.B.Klasa, Asm" becomes "A.B.Klasa" after the comma split, then "Klasa"
            // after the dot split.
            get { return NazwaKlasy.Split(',').First().Split('.').Last(); }
        }

    }
}
