/*
 * Manages the tree of income category groups and their subcategories on top of a generic base
 * control, supplying the income-specific binding member, icons, dialog texts and settings flag.
 * Adding a group runs a dialog, stores the group in the database together with an automatically
 * created linked category, reads that category back and only then updates the in-memory lists.
 * Adding a subcategory preselects a group from the focused tree node. Both add paths finish by
 * refreshing category weights and focusing the new item, and the edit-panel pin state is read from
 * and written back to the logged-in user's program settings.
 */
using System;
using System.Drawing;
using System.Linq;

using DevExpress.XtraEditors.Repository;

using BeltaNix.FinanseDomowe2.Okna;
using BeltaNix.FinanseDomowe2.Properties;
using DralaVel.FinanseDomowe2.DAL.Encje;


namespace BeltaNix.FinanseDomowe2.Kontrolki {
    [System.ComponentModel.ToolboxItem(false)]
    public class ZarzadzanieKategoriamiPrzychodow : BazowaKontrolkaZarzadanieKategoriami<GrupaKategoriaPrzychodow, KategoriaPrzychodow> {
        private System.ComponentModel.IContainer components;

        public ZarzadzanieKategoriamiPrzychodow() {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            // The group lookup takes its value from this property name, so it has to name the
            // income group's id property exactly.
            lookUpEditGrupy.Properties.ValueMember = "IdGrupaKategoriaPrzychodow";
            pictureBoxGrupa.Image = Resources.grupa_kat_przych_32x32;
            pictureBoxGrupa.Properties.ErrorImage = null;
            pictureBoxKategoria.Image = Resources.puzzle_green_32x32;
            pictureBoxKategoria.Properties.ErrorImage = null;
        }

        public override void UstawKontrolkiNaZakladce() {
            base.UstawKontrolkiNaZakladce();

            // Falls back to false when no user is logged in or the user has no settings object, so
            // setting up the tab needs no session.
            PokazPanelEdycji = ZalogowanyUzytkownik != null
                               && ZalogowanyUzytkownik.UstawieniaProgramu != null
                                   ? ZalogowanyUzytkownik.UstawieniaProgramu.PokazPanelEdycjiKatPrzychodow
                                   : false;
        }

        protected override void dodajDomyslnaIkoneDoListy() {
            // The order sets the relative image-list indexes of the two icons: group icon first,
            // category icon second.
            imageList.Images.Add(Resources.grupa_kat_przych_32x32);
            imageList.Images.Add(Resources.puzzle_green_32x32);
        }

        public override void DodajGrupe() {
            using (FormDodajKategorie okno = new FormDodajKategorie(Grupy, Kategorie, TrybPracy.DodawanieGrupy)) {
                okno.UstawIkoneGrupy(pictureBoxGrupa.Properties.ErrorImage);
                okno.Ikona = pictureBoxGrupa.Properties.ErrorImage;
                // The weight and the entered name are reset to Int32.MinValue and null before the
                // dialog is shown.
                okno.Waga = Int32.MinValue;
                okno.PodanaNazwa = null;
                okno.Text = t("Dodaj kategorię przychodów");
                okno.UstawTytulGrupy(t("Nowa kategoria przychodów"));
                if (okno.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
                    GrupaKategoriaPrzychodow grupa = GrupaKategoriaPrzychodow.UtworzInstancje(okno, ZalogowanyUzytkownik.IdGrupaOsob);
                    // The flag asks the insert to also create a category tied to the new group;
                    // the next line reads it back by filtering on the group's id as it stands
                    // after the insert and keeps the first match.
                    BazaDanych.InsertGrupaKategoriaPrzychodow(grupa, utworzAutomatycznieKategoriePowiazanaZGrupa: true);
                    KategoriaPrzychodow nowaKategoria = BazaDanych.PobierzKategoriePrzychodow($"IdGrupaKategoriaPrzychodow={grupa.IdGrupaKategoriaPrzychodow}").FirstOrDefault();

                    // The local lists change only when the read-back category exists, and the
                    // category is added before its group.
                    if (grupa != null && nowaKategoria != null) {
                        Kategorie.Add(nowaKategoria);
                        Grupy.Add(grupa);
                        odswiezWageKategoriom();
                        ustawFocusaNaGrupie(grupa.IdGrupaKategoriaPrzychodow);
                    }
                }
            }
        }

        public override void DodajKategorie() {
            using (FormDodajKategorie okno = new FormDodajKategorie(Grupy, Kategorie, TrybPracy.DodawanieKategorii)) {
                okno.UstawIkoneGrupy(pictureBoxKategoria.Properties.ErrorImage);
                okno.Ikona = pictureBoxKategoria.Properties.ErrorImage;
                okno.Waga = Int32.MinValue;
                okno.PodanaNazwa = null;

                // Example: with the group node "Salary" focused, or any category node under it,
                // grupaNazwa becomes "Salary" and the dialog opens with that group selected; with
                // no focused node, WybranaGrupa is not assigned.
                if (FocusedNode != null && FocusedNode.Tag != null) {
                    string grupaNazwa;
                    if (FocusedNode.Tag is GrupaKategoriaPrzychodow) {
                        grupaNazwa = (FocusedNode.Tag as GrupaKategoriaPrzychodow).NazwaGrupy;
                    }
                    else if (FocusedNode.Tag is KategoriaPrzychodow) {
                        var rodzic = FocusedNode.ParentNode;
                        if (rodzic != null && rodzic.Tag != null && rodzic.Tag is GrupaKategoriaPrzychodow) {
                            grupaNazwa = (rodzic.Tag as GrupaKategoriaPrzychodow).NazwaGrupy;
                        }
                        else {
                            grupaNazwa = null;
                        }
                    }
                    else {
                        grupaNazwa = null;
                    };

                    // Groups are matched by name, not id; a null name, from a node of another type
                    // or a category without a group parent, matches only a group whose name is
                    // null.
                    okno.WybranaGrupa = Grupy != null ? Grupy.FirstOrDefault(w => w.NazwaGrupy == grupaNazwa) : null;
                }

                okno.Text = t("Dodaj podkategorię przychodów");
                okno.UstawTytulGrupy(t("Nowa podkategoria przychodów"));
                if (okno.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
                    KategoriaPrzychodow kategoria = KategoriaPrzychodow.UtworzInstancje(okno, ZalogowanyUzytkownik.IdGrupaOsob);

                    // The finally block makes EndUpdate(true) run even if adding to the list
                    // throws, so the category never stays inside an open update.
                    kategoria.BeginUpdate();
                    try {
                        Kategorie.Add(kategoria);
                    }
                    finally {
                        kategoria.EndUpdate(true);
                    }

                    odswiezWageKategoriom();
                    ustawFocusaNaKategorii(kategoria.IdKategoriaPrzychodow);
                }
            }
        }

        protected override void pinCheckEdit_CheckedChanged(object sender, EventArgs e) {
            base.pinCheckEdit_CheckedChanged(sender, e);

            // Runs after the base handler and writes without the null checks used when reading, so
            // it expects a logged-in user with settings.
            ZalogowanyUzytkownik.UstawieniaProgramu.PokazPanelEdycjiKatPrzychodow = pinCheckEdit.Checked;
        }

        protected override void Dispose(bool disposing) {
            // InitializeComponent creates components; the null check covers disposal before that
            // has happened.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
        }
    }
}
