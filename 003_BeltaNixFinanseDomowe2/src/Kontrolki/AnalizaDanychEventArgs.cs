/*
 * Carries a data-analysis object, and optionally an expense category, as event arguments; the
 * two-argument constructor chains to the one-argument one, so both set the analysis but only it
 * sets the category.
 */
using System;

using BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;


namespace BeltaNix.FinanseDomowe2.Kontrolki {
    public class AnalizaDanychEventArgs : EventArgs {
        public AnalizaDanych.AnalizaDanych AanalizaDanych { get; private set; }
        public KategoriaWydatkow KategoriaWydatkow { get; private set; }

        public AnalizaDanychEventArgs(AnalizaDanych.AnalizaDanych analizaDanych) {
            AanalizaDanych = analizaDanych;
        }

        public AnalizaDanychEventArgs(AnalizaDanych.AnalizaDanych analizaDanych, KategoriaWydatkow katWyd) : this(analizaDanych) {
            KategoriaWydatkow = katWyd;
        }
    }
}
