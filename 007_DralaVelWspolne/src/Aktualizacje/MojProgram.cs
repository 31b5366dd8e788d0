/*
 * Holds what is known about one program: the version installed on disk, the version offered by a
 * feed item or a JSON text, and feed details such as title, description, rating, icon and archive
 * URL. A feed item fills its fields by scanning the summary HTML div by div. The JSON constructor
 * sets only the name and the offered version. Setting SciezkaDoProgramuNaDysku reads the file's
 * product version into MojaWersja, and DostepnaJestNowaWersja compares the two WersjaProgramu
 * values once both exist.
 */
using HtmlAgilityPack;
using Newtonsoft.Json.Linq;
using DralaVel.Wspolne.OperacjeNaPlikach;
using DralaVel.Wspolne.ParsowanieHTML;
using System;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel.Syndication;

namespace DralaVel.Wspolne.Aktualizacje
{
    public class MojProgram
    {
        #region token
        private string _sciezkaDoProgramuNaDysku;
        public string TytulAplikacji { get; private set; }
        public string Nazwa { get; private set; }
        public string URLDoStronyWWW { get; private set; }
        public string CoNowego { get; private set; }
        public string Ocena { get; private set; }
        public string Opis { get; private set; }
        public string URLDoArchiwum { get; private set; }
        public string URLDoIkony { get; set; }
        public WersjaProgramu DostepnaWersja { get; private set; }
        public WersjaProgramu MojaWersja { get; private set; }
        public FileVersionInfo InformacjeOWersji { get; private set; }
        public string SciezkaDoProgramuNaDysku
        { 
            get 
            {
                return _sciezkaDoProgramuNaDysku;
            }
            set 
            {
                // The case-insensitive comparison skips the work when the same path is set again.
                // A path to a missing file is ignored, so the previous path and versions stay in
                // place.
                if (string.Compare(_sciezkaDoProgramuNaDysku, value, true) != 0)
                {
                    if (Plik.SprawdzCzyIstnieje(value))
                    {
                        _sciezkaDoProgramuNaDysku = value;
                        this.InformacjeOWersji = FileVersionInfo.GetVersionInfo(value);
                        if (this.InformacjeOWersji != null)
                        {
                            // ProductVersion may carry a '+' suffix, which the WersjaProgramu
                            // constructor strips before parsing.
                            this.MojaWersja = new WersjaProgramu(this.InformacjeOWersji.ProductVersion);
                        }
                    }
                }
            } 
        }        
        public bool DostepnaJestNowaWersja
        {
            get 
            {
                if ((this.MojaWersja != null) && (this.DostepnaWersja != null))
                {
                    return this.DostepnaWersja > this.MojaWersja;
                }
                else
                {
                    return false;
                }
            }
        }
        #endregion
        #region konstruktory
        /// <summary>
        /// Dane odczytane z SyndicationItem
        /// </summary>
        public MojProgram(SyndicationItem item)
        {
            this.Nazwa = item.Title.Text;
            // Only the first link is used; an item without links leaves the page URL null.
            this.URLDoStronyWWW = item.Links.Any() ? item.Links.First().Uri.AbsoluteUri : null;
            parsujHTML(item.Summary.Text);
        }
        /// <summary>
        /// Dane odczytane z pliku Json, niektóre właściwości opisane w konstruktorze pierwszym mogą nie być wypełnione
        /// </summary>
        public MojProgram(string json)
        {
            // Only the name and version keys are read, so the other properties stay null until set
            // elsewhere.
            dynamic data = JObject.Parse(json);
            this.Nazwa = data["name"].Value;
            this.DostepnaWersja = new WersjaProgramu(data["version"].Value);
        }

        #endregion

        #region metody 
        /// <summary>
        /// Budujemy niektóre właściwości obiektu na podstawie HTML
        /// </summary>
        private void parsujHTML(string html)
        {
            try
            {
                foreach (var node in html.ElementyONazwie("div"))
                {
                    // Each div is checked against the labels in this order and only the first
                    // match is applied, so a div containing several labels sets just one property.
                    // The value is the div text after ZamienZnakiHTML, with the label's length cut
                    // from the front.
                    if (node.InnerHtml.Contains("Application Title"))
                        this.TytulAplikacji = node.InnerText.ZamienZnakiHTML().Substring("Application Title:".Length);
                    else if (node.InnerHtml.Contains("Body"))
                        this.Opis = node.InnerText.ZamienZnakiHTML().Substring("Body:".Length);
                    else if (node.InnerHtml.Contains("Ikona_48x48"))
                    {
                        var obrazy = node.SelectNodes("//img");
                        // SelectNodes returns null when nothing matches, hence the check before
                        // reading the first image's src.
                        if (obrazy != null)
                            this.URLDoIkony = obrazy.First().Attributes["src"].Value;
                    }
                    else if (node.InnerHtml.Contains("Wersja"))
                        this.DostepnaWersja = new WersjaProgramu(node.InnerText.ZamienZnakiHTML().Substring("Wersja:".Length));
                    else if (node.InnerHtml.Contains("Ocena"))
                        this.Ocena = node.InnerText.ZamienZnakiHTML().Substring("Ocena:".Length);
                    else if (node.InnerHtml.Contains("Program"))
                        this.URLDoArchiwum = node.InnerText.ZamienZnakiHTML().Substring("Program:".Length);
                }
            }
            catch
            {
                // Any exception stops the scan, for example text shorter than its label.
                // Properties already set from earlier divs are kept.
                return;
            }
        }
        #endregion
    }
}
