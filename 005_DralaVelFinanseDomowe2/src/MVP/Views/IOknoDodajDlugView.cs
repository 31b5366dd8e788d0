using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajDlugView : Views._Wspolne.IDodajOszczednoscDlog
    {
        ///
        /// <summary> dostępne długi - te z Pokaz_w_rozliczeniach = true </summary>
        System.Collections.Generic.List<vDlug> DostepneDlugi { get; set; }

        SplacanaKwotaDlugu SplacanaKwotaDlugu { get; set; }

        ///
        /// <summary> Jeżeli funkcjonalność wystąpi, można ją dla ułatwienia zaimplementować, na razie jest tylko do odczytu </summary>
        decimal KwotaCalegoDlugu { get; set; }

        decimal KwotaDoSplacenia { get; set; }

        string Pozyczkodawca { get; set; }
    }
}
