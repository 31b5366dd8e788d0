/*
 * Tags a concrete import class with the one data source it handles, so that ImportFactory can use
 * reflection to map each source to that class's full name.
 */
using System;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych
{
    [AttributeUsage(AttributeTargets.Class)]
    public class AtrybutyKlasyImportujacej : Attribute
    {
        private ZrodloImportowanychDanych _zrodloImportowanychDanych;

        public ZrodloImportowanychDanych ZrodloImportowanychDanych { get { return _zrodloImportowanychDanych; } }

        public AtrybutyKlasyImportujacej(ZrodloImportowanychDanych zrodloImportowanychDanych)
        {
            _zrodloImportowanychDanych = zrodloImportowanychDanych;
        }
    }
}
