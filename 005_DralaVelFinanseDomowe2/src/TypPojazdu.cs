/*
 * Vehicle kinds numbered in steps of 100 from 100 to 1000, with bicycle alone at 1. Zero, the
 * default, names no member, and values inside the gaps, such as 150, have no name either.
 */
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2 {
    public enum TypPojazdu {
        [Description("Rower")]
        Rower = 1
        , [Description("Motocykl")]
        Motocykl = 100
        , [Description("Samochód osobowy")]
        SamochodOsobowy = 200
        , [Description("Samochód dostawczy")]
        SamochodDostawczy = 300
        , [Description("Samochód ciężarowy")]
        SamochodCiezarowy = 400
        , [Description("Samochód terenowy")]
        SamochodTerenowy = 500
        , [Description("Ciągnik samochodowy")]
        CiagnikSamochodowy = 600
        , [Description("Ciągnik rolniczy")]
        CiagnikRolniczy = 700
        , [Description("Naczepa")]
        Naczepa = 800
        , [Description("Przyczepa")]
        Przyczepa = 900
        , [Description("Maszyna")]
        Maszyna = 1000
    }
}
