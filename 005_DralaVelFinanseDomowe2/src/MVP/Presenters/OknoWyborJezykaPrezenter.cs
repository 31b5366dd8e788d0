/*
 * Sets up a language choice window: it builds a model, offers the active languages as a bindable
 * list with English preselected, and binds the view to the model, which Dispose later releases.
 */
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using System.ComponentModel;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoWyborJezykaPrezenter : BazowyPrezenter<IWyborJezykaView>
    {
        private OknoWyborJezykaModel _model;

        public OknoWyborJezykaPrezenter(IWyborJezykaView widok)
            : base(widok)
        {
            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            _model = new OknoWyborJezykaModel();
            // A fresh list copied from the active languages, so adding or removing entries through
            // the view does not change that source collection.
            Widok.ProponowaneJezyki = new BindingList<DAL.Encje.Jezyk>(ZahardkodowaneDane.JezykiAktywne.ToList());
            Widok.WybranyJezyk = ZahardkodowaneDane.JezykAngielski;
            Widok.UstawBindowania(_model);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _model != null)
            {
                _model.Dispose();
                _model = null;
            }
            base.Dispose(disposing);
        }
    }
}
