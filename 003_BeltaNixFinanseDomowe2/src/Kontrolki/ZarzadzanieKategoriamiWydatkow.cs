/*
 * Manages the tree of expense category groups and their subcategories on top of a generic base
 * control, providing the expense-specific binding member, icons, dialog texts and settings flag. A
 * new group is entered in a dialog, inserted into the database with an automatically created
 * linked category, and that category is fetched back before both are added to the in-memory lists.
 * A new subcategory gets its group preselected from whichever tree node has focus. Each add path
 * ends by refreshing category weights and focusing the new item, while the edit-panel pin state is
 * kept in the logged-in user's program settings.
 */
using System;
using System.Drawing;
using System.Linq;

using DevExpress.XtraEditors.Repository;

using DralaVel.FinanseDomowe2.DAL;
using DralaVel.FinanseDomowe2.DAL.Encje;

using BeltaNix.FinanseDomowe2.Okna;
using BeltaNix.FinanseDomowe2.Properties;


namespace BeltaNix.FinanseDomowe2.Kontrolki {
    [System.ComponentModel.ToolboxItem(false)]
    public class ZarzadzanieKategoriamiWydatkow : BazowaKontrolkaZarzadanieKategoriami<GrupaKategoriaWydatkow, KategoriaWydatkow> {
        private System.ComponentModel.IContainer components;

        public ZarzadzanieKategoriamiWydatkow() {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            // The lookup reads group values through this property name, which therefore must be
            // the expense group's id property.
            lookUpEditGrupy.Properties.ValueMember = "IdGrupaKategoriaWydatkow";
            pictureBoxGrupa.Image = Resources.grupa_kat_wyd_32x32;
            pictureBoxGrupa.Properties.ErrorImage = null;
            pictureBoxKategoria.Image = Resources.puzzle_red_32x32;
            pictureBoxKategoria.Properties.ErrorImage = null;
        }

        public override void UstawKontrolkiNaZakladce() {
            base.UstawKontrolkiNaZakladce();

            // Without a logged-in user or a settings object the panel flag falls back to false
            // instead of throwing.
            PokazPanelEdycji = ZalogowanyUzytkownik != null
                               && ZalogowanyUzytkownik.UstawieniaProgramu != null
                                   ? ZalogowanyUzytkownik.UstawieniaProgramu.PokazPanelEdycjiKatWydatkow
                                   : false;
        }

        protected override void dodajDomyslnaIkoneDoListy() {
            // Group icon is added before category icon, which fixes their relative positions in
            // the image list.
            imageList.Images.Add(Resources.grupa_kat_wyd_32x32);
            imageList.Images.Add(Resources.puzzle_red_32x32);
        }

        public override void DodajGrupe() {
            using (FormDodajKategorie okno = new FormDodajKategorie(Grupy, Kategorie, TrybPracy.DodawanieGrupy)) {
                okno.UstawIkoneGrupy(pictureBoxGrupa.Properties.ErrorImage);
                okno.Ikona = pictureBoxGrupa.Properties.ErrorImage;
                // The dialog's weight and name are reset to Int32.MinValue and null before it is
                // shown.
                okno.Waga = Int32.MinValue;
                okno.PodanaNazwa = null;
                okno.Text = t("Dodaj kategorię wydatków");
                okno.UstawTytulGrupy(t("Nowa kategoria wydatkow"));
                if (okno.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
                    GrupaKategoriaWydatkow grupa = GrupaKategoriaWydatkow.UtworzInstancje(okno, ZalogowanyUzytkownik.IdGrupaOsob);
                    // Besides the group, the insert is asked to create a linked category; the
                    // following query finds it by the group's id after the insert and takes the
                    // first match.
                    BazaDanych.InsertGrupaKategoriaWydatkow(grupa, utworzAutomatycznieKategoriePowiazanaZGrupa : true);
                    KategoriaWydatkow nowaKategoria = BazaDanych.PobierzKategorieWydatkow($"IdGrupaKategoriaWydatkow={grupa.IdGrupaKategoriaWydatkow}").FirstOrDefault();

                    // In-memory lists are updated only if that category was found; the category
                    // goes into the list before its group.
                    if (grupa != null && nowaKategoria != null) {
                        Kategorie.Add(nowaKategoria);
                        Grupy.Add(grupa);
                        odswiezWageKategoriom();
                        ustawFocusaNaGrupie(grupa.IdGrupaKategoriaWydatkow);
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

                // Example: focusing the group "Food", or a category node whose parent is "Food",
                // sets grupaNazwa to "Food" so the dialog opens with that group chosen; without a
                // focused node WybranaGrupa is left as it is.
                if (FocusedNode != null && FocusedNode.Tag != null) {
                    string grupaNazwa;
                    if (FocusedNode.Tag is GrupaKategoriaWydatkow) {
                        grupaNazwa = (FocusedNode.Tag as GrupaKategoriaWydatkow).NazwaGrupy;
                    }
                    else if (FocusedNode.Tag is KategoriaWydatkow) {
                        var rodzic = FocusedNode.ParentNode;
                        if (rodzic != null && rodzic.Tag != null && rodzic.Tag is GrupaKategoriaWydatkow) {
                            grupaNazwa = (rodzic.Tag as GrupaKategoriaWydatkow).NazwaGrupy;
                        }
                        else {
                            grupaNazwa = null;
                        }
                    }
                    else {
                        grupaNazwa = null;
                    };

                    // The match is by group name; a null grupaNazwa matches only a group whose
                    // name is null.
                    okno.WybranaGrupa = Grupy != null ? Grupy.FirstOrDefault(w => w.NazwaGrupy == grupaNazwa) : null;
                }

                okno.Text = t("Dodaj podkategorię wydatków");
                okno.UstawTytulGrupy(t("Nowa podkategoria wydatkow"));
                if (okno.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
                    KategoriaWydatkow kategoria = KategoriaWydatkow.UtworzInstancje(okno, ZalogowanyUzytkownik.IdGrupaOsob);

                    // EndUpdate(true) sits in finally so it runs even when adding to the list
                    // throws.
                    kategoria.BeginUpdate();
                    try {
                        Kategorie.Add(kategoria);
                    }
                    finally {
                        kategoria.EndUpdate(true);
                    }

                    odswiezWageKategoriom();
                    ustawFocusaNaKategorii(kategoria.IdKategoriaWydatkow);
                }
            }
        }

        protected override void pinCheckEdit_CheckedChanged(object sender, EventArgs e) {
            base.pinCheckEdit_CheckedChanged(sender, e);

            // Called after the base handler; unlike the guarded read above, it assumes a logged-in
            // user with settings.
            ZalogowanyUzytkownik.UstawieniaProgramu.PokazPanelEdycjiKatWydatkow = pinCheckEdit.Checked;
        }

        protected override void Dispose(bool disposing) {
            // Nothing shown here assigns components, so the null check lets Dispose skip it and go
            // straight to the base.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while scaling, name and size are set, and ResumeLayout(false)
        /// resumes it without forcing an immediate layout pass.
        /// </summary>
        private void InitializeComponent() {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 13F);
            Name = "ZarzadzanieKatWyd";
            Size = new Size(753, 459);
            ResumeLayout(false);
        }
    }
}
