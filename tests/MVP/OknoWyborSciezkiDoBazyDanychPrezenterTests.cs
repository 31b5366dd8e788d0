/*
 * Checks, using a hand-written view stub, what the path-choice presenter hands to its view: the
 * suggested locations, a flag telling whether there are any, and a model passed through
 * UstawBindowania. The stub only records what the presenter sets, so every assertion reads those
 * recorded fields once the presenter has been built.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using Xunit;

namespace FinanseDomowe2.Tests.MVP
{
    public class OknoWyborSciezkiDoBazyDanychPrezenterTests
    {
        /// <summary>
        /// The write-only properties store into public fields so the tests can read what the
        /// presenter set. SaProponowane is nullable, so a flag the presenter never set stays null
        /// and fails both Assert.True and Assert.False.
        /// </summary>
        private class WidokTestowy : IWyborSciezkiDoBazyDanychView
        {
            public event PropertyChangedEventHandler PropertyChanged;
            public string SciezkaDoBazyDanych { get; set; }
            public string NazwaPlikuBazyDanych => "FD2.db";
            public List<string> Proponowane;
            public List<string> ProponowaneLokalizacje { set => Proponowane = value; }
            public bool? SaProponowane;
            public bool SaProponowaneLokalizacje { set => SaProponowane = value; }
            public IModel Model;
            /// <summary>
            /// Records the model the presenter binds; it stays null if the presenter passes
            /// nothing.
            /// </summary>
            public void UstawBindowania(IModel model = null) => Model = model;
        }

        [Fact]
        public void PrezenterPodajeWidokowiKopieProponowanychLokalizacjiIModel()
        {
            var zrodlo = new List<string> { "/tmp/a", "/tmp/b" };
            var widok = new WidokTestowy();

            using (new OknoWyborSciezkiDoBazyDanychPrezenter(widok, zrodlo))
            {
                // The source list changes after construction, yet the assertion below still
                // expects two paths, so the test requires the view to get a copy rather than the
                // caller's list.
                zrodlo.Add("/tmp/c");

                Assert.Equal(new[] { "/tmp/a", "/tmp/b" }, widok.Proponowane);
                Assert.True(widok.SaProponowane);
                Assert.IsType<OknoWyborSciezkiDoBazyDanychModel>(widok.Model);
            }
        }

        [Fact]
        public void BezPropozycjiWidokNieMaListyPropozycji()
        {
            var zNull = new WidokTestowy();
            var zPustej = new WidokTestowy();

            // Both a null source and an empty array must leave the flag false. Disposing at once
            // is enough because the view is filled during construction. Only the null case also
            // checks that no list was handed over.
            new OknoWyborSciezkiDoBazyDanychPrezenter(zNull, null).Dispose();
            new OknoWyborSciezkiDoBazyDanychPrezenter(zPustej, new string[0]).Dispose();

            Assert.False(zNull.SaProponowane);
            Assert.Null(zNull.Proponowane);
            Assert.False(zPustej.SaProponowane);
        }
    }
}
