namespace DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy
{
    /// <summary>
    /// Says which meters and insurance a property has. Each meter has a flag, a unit, a write-only
    /// list of units and a zone count.
    /// </summary>
    public interface INieruchomoscUstawienia
    {
        bool Ubezpieczona { get; set; }

        bool PosiadaLicznikGazu { get; set; }
        /// <summary>
        /// When GazButlowy is true, LicznikGazuMaStrefy and JednostkaPomiaruGazu do not apply.
        /// </summary>
        bool GazButlowy { get; set; } // to samo co Posiada_Licznik_Gazu - ale dodatkowo Gaz_Butlowy = true, wtedy nie istnieją LicznikGazuMaStrefy & JednostkaPomiaruGazu
        string JednostkaPomiaruGazu { get; set; }
        /// <summary>
        /// Write-only; it fills the choices that JednostkaPomiaruGazu picks from.
        /// </summary>
        string[] JednostkiPomiaruGazu { set; }
        bool LicznikGazuMaStrefy { get; set; } // np. w nocy gaz tańszy (granat) & w ciągu dnia droższy
        /// <summary>
        /// Only matters while LicznikGazuMaStrefy is true.
        /// </summary>
        int IloscStrefLicznikGazu { get; set; }

        /// <summary>
        /// The name reads "Padu" where "Pradu" fits; keep the spelling, because implementers bind
        /// to it.
        /// </summary>
        bool PosiadaLicznikPadu { get; set; }
        string JednostkaPomiaruPradu { get; set; }
        string[] JednostkiPomiaruPradu { set; }
        bool LicznikPraduMaStrefy { get; set; } // np. w nocy prąd tańszy (granat) & w ciągu dnia droższy
        /// <summary>
        /// Only matters while LicznikPraduMaStrefy is true.
        /// </summary>
        int IloscStrefLicznikPradu { get; set; }

        bool PosiadaLicznikWody { get; set; }
        string JednostkaPomiaruWody { get; set; }
        string[] JednostkiPomiaruWody { set; }
        bool LicznikWodyMaStrefy { get; set; } // np. w nocy woda tańsza (granat) & w ciągu dnia droższy
        /// <summary>
        /// Only matters while LicznikWodyMaStrefy is true.
        /// </summary>
        int IloscStrefLicznikWody { get; set; }

        bool PosiadaLicznikCiepla { get; set; }
        string JednostkaPomiaruCiepla { get; set; }
        string[] JednostkiPomiaruCiepla { set; }
        bool LicznikCieplaMaStrefy { get; set; } // np. w nocy ciepło tańsze (granat) & w ciągu dnia droższy
        /// <summary>
        /// Only matters while LicznikCieplaMaStrefy is true.
        /// </summary>
        int IloscStrefLicznikCiepla { get; set; }
    }
}
