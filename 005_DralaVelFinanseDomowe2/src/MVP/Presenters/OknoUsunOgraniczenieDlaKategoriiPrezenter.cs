/*
 * Shows the expense category and year whose spending limit is to be deleted. The constructor
 * rejects a null category, stores the values and calls Inicjalizuj, which hands them to the view
 * and then sets up bindings.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using System;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUsunOgraniczenieDlaKategoriiPrezenter : BazowyPrezenter<IOknoUsunOgraniczenieDlaKategoriiView>
    {
        private readonly DanePowiazaneZOgraniczeniem _danePowiazaneZOgraniczeniem;
        private readonly KategoriaWydatkow _kategoriaWydatkow;
        private readonly int _rok;
        
        public OknoUsunOgraniczenieDlaKategoriiPrezenter(IOknoUsunOgraniczenieDlaKategoriiView widok, DanePowiazaneZOgraniczeniem danePowiazaneZOgraniczeniem,
            KategoriaWydatkow kategoriaWydatkow, int rok)
            : base(widok)
        {
            // Checked before any field is set or the view is touched.
            if (kategoriaWydatkow == null)
                throw new ArgumentNullException("KategoriaWydatkow");

            _danePowiazaneZOgraniczeniem = danePowiazaneZOgraniczeniem;
            _kategoriaWydatkow = kategoriaWydatkow;
            _rok = rok;

            this.Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            Widok.KategoriaWydatkow = _kategoriaWydatkow;
            Widok.Rok = _rok;

            // Called after the values are set, so the bindings see them.
            Widok.UstawBindowania();
        }
    }
}
