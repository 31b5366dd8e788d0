/*
 * Lets the user pick a group of people, then a person from it, as the target for copying the given
 * analysis setting. The constructor checks its arguments, translates captions, loads the groups
 * and preselects the logged-in user's group, or the first group if there is no match. Every group
 * change reloads the person list through ustawOsoby, which clears the chosen person and disables
 * OK. Choosing a person enables OK again. Callers read the result through Analiza, GrupaOsob and
 * Osoba.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;
using BazaDanych = DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Kopiowanie zapisanego ustawienia analizy do innej osoby: wybór grupy osób (na start grupa zalogowanego
    /// użytkownika) i osoby z niej. Po OK FormMojeAnalizy zapisuje kopię dla wybranej osoby.
    /// </summary>
    public partial class FormKopiujUstawienieAnaliz : BazoweOknoOKCancel, IKopiujUstawienieAnaliz
    {
        private readonly BazaDanych _bazaDanych;

        public FormKopiujUstawienieAnaliz(BazaDanych bazaDanych, Uzytkownik zalogowanyUzytkownik, vMojaDowolnaAnaliza analiza)
        {
            InitializeComponent();

            _bazaDanych = bazaDanych ?? throw new ArgumentNullException(nameof(bazaDanych));
            if (zalogowanyUzytkownik == null) throw new ArgumentNullException(nameof(zalogowanyUzytkownik));
            Analiza = analiza ?? throw new ArgumentNullException(nameof(analiza));

            Text = t("Kopiuj ustawienie analizy");
            group_Zawartosc.Text = string.Format("{0}: {1}", t("Kopiuj ustawienie analizy"), analiza.NazwaAnalizy);
            labelControlGrupa.Text = t("Grupa osób") + ":";
            labelControlOsoba.Text = t("Osoba") + ":";
            btn_OK.Text = t("Kopiuj");

            // A null result becomes an empty list, so with no groups the preselection below is
            // null.
            var grupy = _bazaDanych.PobierzGrupyOsob() ?? new List<GrupaOsob>();
            lookUpEditGrupa.Properties.DataSource = grupy;
            lookUpEditGrupa.EditValue = grupy.FirstOrDefault(g => g.IdGrupaOsob == zalogowanyUzytkownik.IdGrupaOsob) ?? grupy.FirstOrDefault();
            // Called directly so the person list is filled even when the group stays null.
            ustawOsoby();

            // Null means the input passes; otherwise the text names the missing choice.
            SprawdzenieHandler = () => Osoba == null ? t("Wybierz osobę, do której ma zostać skopiowane ustawienie") + "." : null;
        }

        /// <summary>
        /// Osoby wybranej grupy; wybór osoby jest czyszczony przy zmianie grupy.
        /// </summary>
        private void ustawOsoby()
        {
            lookUpEditOsoba.Properties.DataSource = GrupaOsob != null
                ? _bazaDanych.PobierzOsobyZGrupy(GrupaOsob.IdGrupaOsob)
                : new List<Osoba>();
            // No person stays selected from a previous group.
            lookUpEditOsoba.EditValue = null;
            btn_OK.Enabled = false;
        }

        private void lookUpEditGrupa_EditValueChanged(object sender, EventArgs e)
        {
            ustawOsoby();
        }

        private void lookUpEditOsoba_EditValueChanged(object sender, EventArgs e)
        {
            btn_OK.Enabled = Osoba != null;
        }

        public vMojaDowolnaAnaliza Analiza { get; }
        /// <summary>
        /// The as casts return null for a null EditValue or any value that is not the entity.
        /// </summary>
        public GrupaOsob GrupaOsob => lookUpEditGrupa.EditValue as GrupaOsob;
        public Osoba Osoba => lookUpEditOsoba.EditValue as Osoba;
    }
}
