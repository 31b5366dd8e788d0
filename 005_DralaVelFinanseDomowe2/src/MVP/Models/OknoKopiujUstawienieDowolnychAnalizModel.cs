/*
 * Gives the copy-analysis-settings window the saved analyses of one person and the person groups
 * with their members. Group member lists are built in two steps: first the group-person links are
 * read, then the people by id, and each person gets the group name copied in. The group list
 * reuses this to fill IloscOsobWGrupie.
 */
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Models
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoKopiujUstawienieDowolnychAnalizModel : BazowyModel
    {
        #region Prywatne

        private readonly BazaDanych _bazaDanych;

        #endregion Prywatne

        #region Konstruktory

        public OknoKopiujUstawienieDowolnychAnalizModel(BazaDanych bazaDanych)
        {
            if (bazaDanych == null)
            {
                throw new System.ArgumentNullException(nameof(BazaDanych));
            }

            _bazaDanych = bazaDanych;
        }

        #endregion Konstruktory

        #region Metody publiczne

        public List<vMojaDowolnaAnaliza> PobierzUstawieniaDowolnychAnalizDlaOsoby(int idOsoba)
        {
            // Matches saved analyses on IdOsoba, for example "IdOsoba=3".
            return _bazaDanych.PobierzMojeDowolneAnalizy($"{nameof(vMojaDowolnaAnaliza.IdOsoba)}={idOsoba}");
        }

        public List<GrupaOsob> PobierzWszystkieGrupyOsob()
        {
            var grupy = _bazaDanych.PobierzGrupyOsob();
            // Each group triggers a full member lookup just to count its members, so the database
            // is queried several times per group.
            grupy.ForEach(grupa =>
            {
                var osobyWGrupie = PobierzOsobyDlaGrupyOsob(grupa.IdGrupaOsob);
                grupa.IloscOsobWGrupie = osobyWGrupie.Count;
            });

            return grupy;
        }
        public List<Osoba> PobierzOsobyDlaGrupyOsob(int idGrupaOsob)
        {
            //pobranie identyfikatorów osób dla grupy
            var powiazaniaGrupOsob = _bazaDanych.PobierzOsobyGrupaOsob($"IdGrupaOsob={idGrupaOsob}");

            // With no links the method returns an empty list. This also keeps the condition from
            // becoming "IdOsoba in ()".
            if (powiazaniaGrupOsob.Count > 0)
            {
                // For links to persons 2, 5 and 9 the condition is "IdOsoba in (2,5,9)".
                var warunek = $"IdOsoba in ({string.Join(",", powiazaniaGrupOsob.Select(w => w.IdOsoba))})";
                //pobranie osób dla danych identyfikatorów
                var osoby = _bazaDanych.PobierzOsoby(warunek);
                // Single throws unless exactly one group has this id.
                var grupa = _bazaDanych.PobierzGrupyOsob().Single(s => s.IdGrupaOsob == idGrupaOsob);
                osoby.ForEach(osoba =>
                {
                    osoba.NazwaGrupyOsob = grupa.NazwaGrupy;
                });

                return osoby;
            }

            return new List<Osoba>();
        }

        #endregion Metody publiczne
    }
}
