/*
 * Model that keeps only a required database reference. Its constructor throws
 * ArgumentNullException when that reference is null, and the class adds no methods of its own.
 */
using System;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;

using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Models
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoZmienKategorieWydatkowModel : BazowyModel
    {
        private readonly BazaDanych _bazaDanych;

        public OknoZmienKategorieWydatkowModel(BazaDanych bazaDanych)
        {
            if(bazaDanych == null)
            { throw new ArgumentNullException("BazaDanych"); }
            _bazaDanych = bazaDanych;
        }
    }
}
