using System.Collections.Generic;
using System.Drawing;

namespace DralaVel.FinanseDomowe2
{
    /// <summary>
    /// Domyślna kategoria (grupa) wraz z jej podkategoriami, z których kreator startowy zakłada
    /// grupy i kategorie wydatków oraz przychodów. Podkategorie zachowują kolejność dodawania.
    /// </summary>
    public class GrupaZPodkategoriami
    {
        public GrupaZPodkategoriami(string nazwa, Image ikona)
        {
            Nazwa = nazwa;
            Ikona = ikona;
            Podkategorie = new List<Podkategoria>();
        }

        public string Nazwa { get; private set; }

        public Image Ikona { get; private set; }

        public List<Podkategoria> Podkategorie { get; private set; }

        public void DodajPodkategorie(string nazwa, Image ikona)
        {
            Podkategorie.Add(new Podkategoria(nazwa, ikona));
        }
    }

    /// <summary>
    /// Domyślna podkategoria grupy: nazwa i ikona.
    /// </summary>
    public class Podkategoria
    {
        public Podkategoria(string nazwa, Image ikona)
        {
            Nazwa = nazwa;
            Ikona = ikona;
        }

        public string Nazwa { get; private set; }

        public Image Ikona { get; private set; }
    }
}
