/*
 * Constructs the window for removing a group of people: it builds the designer controls, keeps the
 * expense list, connects a presenter to this form as its view, then sets up the controls.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using DralaVel.Wspolne.Extensions;

namespace BeltaNix.FinanseDomowe2.Okna {
    public partial class FormUsunGrupeOsob : BazoweOknoOKCancel, IOknoUsunGropeOsobView {

        public FormUsunGrupeOsob(BazaDanych db, DanePowiazaneZGrupaOsob danePowiazaneZGrupaOsob,
            GrupaOsob grupaOsobDoUsuniecia, IEnumerable<vWydatek> wydatki) {

            InitializeComponent();

            // Assigned before the presenter is created and ustawKontrolki runs, so either already
            // sees the list if it reads it.
            _wydatki = wydatki;

            this.prezenter = new OknoUsunGupeOsobPrezenter(this, db, grupaOsobDoUsuniecia, danePowiazaneZGrupaOsob);
            ustawKontrolki();
        }
    }
}
