/*
 * Uses reflection to find which concrete Import subclass handles each data source, and creates it.
 * PokazWszystkieKlasyImportu rescans the running assembly on every call. Inicjuj uses that map to
 * pick the class for one source, or returns null when no class declares the source.
 */
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych
{
    internal class ImportFactory
    {
        internal static Import Inicjuj(DAL.BazaDanych.BazaDanych bazaDocelowa, ZrodloImportowanychDanych zrodloImportowanychDanych, OpcjeImportuDanych opcjeImportu)
        {
            Dictionary<ZrodloImportowanychDanych, string> dostempneKlasyImportu = PokazWszystkieKlasyImportu();
            if (dostempneKlasyImportu.ContainsKey(zrodloImportowanychDanych))
            {
                var assembly = Assembly.GetExecutingAssembly();
                var typ = assembly.GetType(dostempneKlasyImportu[zrodloImportowanychDanych]);
                // Activator picks the constructor that matches the runtime types of the two
                // arguments. ImportHRB_BPS, for example, needs a BazaDanychSQLite and an
                // OpcjeImportuHistoriaRachunkuBankowego; otherwise CreateInstance throws.
                return Activator.CreateInstance(typ, new object[] { bazaDocelowa, opcjeImportu }) as Import; ;
            }

            return null;
        }

        internal static Dictionary<ZrodloImportowanychDanych, string> PokazWszystkieKlasyImportu()
        {
            Dictionary<ZrodloImportowanychDanych, string> dostempneKlasyImportu = new Dictionary<ZrodloImportowanychDanych, string>();

            Assembly assembly = Assembly.GetExecutingAssembly();
            Type typBase = typeof(Import);
            foreach (var typ in assembly.GetTypes())
            {
                if (typ.IsClass && !typ.IsAbstract && typ.IsSubclassOf(typBase))
                {
                    var atrybutyKlasyIm = (AtrybutyKlasyImportujacej[])typ.GetCustomAttributes(typeof(AtrybutyKlasyImportujacej), true);
                    if (atrybutyKlasyIm != null && atrybutyKlasyIm.Length > 0)
                    {
                        // The map is keyed by source, so when two classes declare the same source,
                        // the one met later in GetTypes order replaces the earlier one.
                        dostempneKlasyImportu[atrybutyKlasyIm.First().ZrodloImportowanychDanych] = typ.FullName;
                    }
                }
            }

            return dostempneKlasyImportu;
        }
    }
}
