/*
 * Shows expense categories and their groups in a tree held by a ZarzadzanieKategoriamiWydatkow
 * child, to which nearly every public method delegates, doing nothing while that child is null.
 * The child comes from the constructor when JestWTrybieProjektowania is true, and otherwise from
 * the first OnLoad. After that, ustawKontrolki copies the lists, the user and the database into
 * it, so they have to be assigned before loading. A delete request, from a call or from the Del
 * key, only raises UsunGrupeKategorii or UsunKategorie for the selected item.
 * OdswiezDrzewoKategorii turns list change notices into a single-node or a full refresh of the
 * tree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.Wspolne;


namespace BeltaNix.FinanseDomowe2.Kontrolki.Kategorie
{
    /// <summary>
    /// ToolboxItem(true) makes the control available in the designer toolbox.
    /// </summary>
    [System.ComponentModel.ToolboxItem(true)]
    public class ZakladkaKategorieWydatkow : BazowaKontrolkaNaZakladke, IZakladka
    {
        #region Eventy publiczne

        #region UsunKategorie

        /// <summary>
        /// Carries the selected category to subscribers, which carry out the delete. No subscriber
        /// means the request is dropped.
        /// </summary>
        public event EventHandler<KategoriaWydatkowEventArgs> UsunKategorie;

        #endregion

        #region UsunGrupeKategorii

        /// <summary>
        /// Takes precedence over UsunKategorie, because the selected group is checked first.
        /// </summary>
        public event EventHandler<GrupaKategoriaWydatkowEventArgs> UsunGrupeKategorii;

        #endregion

        #endregion

        #region Właściwości publiczne

        #region TreeList

        public DevExpress.XtraTreeList.TreeList TreeList
        {
            // Null while the child is missing.
            get { return zarzadzanieKategoriami?.TreeList; }
        }

        #endregion

        #region ZalogowanyUzytkownik

        /// <summary>
        /// Settable from outside only; ustawKontrolki reads it to hand it to the child.
        /// </summary>
        [Browsable(false)]
        public Uzytkownik ZalogowanyUzytkownik { private get; set; }

        #endregion

        #region BazaDanych

        [Browsable(false)]
        public BazaDanych BazaDanych { private get; set; }

        #endregion

        #region Kategorie

        /// <summary>
        /// Handed to the child, along with GrupyKategorii, only when ustawKontrolki runs from the
        /// constructor or OnLoad. Replacing the list afterwards does not update the tree.
        /// </summary>
        public BindingList<KategoriaWydatkow> Kategorie { get; set; } 

        #endregion

        #region GrupyKategorii

        public BindingList<GrupaKategoriaWydatkow> GrupyKategorii { get; set; } 

        #endregion

        #region JestZaznaczonyNod

        public bool JestZaznaczonyNod
        {
            // False when there is no child.
            get { return zarzadzanieKategoriami?.JestZaznaczonyNod ?? false; }
        } 

        #endregion

        #endregion

        #region Konstruktor

        public ZakladkaKategorieWydatkow()
        {
            // When the flag is false, building the child is left to OnLoad.
            if (!JestWTrybieProjektowania)
                return;

            InitializeComponent();

            ustawKontrolki();
        } 

        #endregion

        #region Metody prywatne

        #region ustawKontrolki

        private void ustawKontrolki()
        {
            // The header text is translated through t.
            TekstNaglowka = t("Kategorie wydatków");
            PokazPrzyciskZamknij = true;

            // With no child yet, nothing is passed on and the values wait on this control.
            if (zarzadzanieKategoriami != null)
            {
                zarzadzanieKategoriami.Grupy = GrupyKategorii;
                zarzadzanieKategoriami.Kategorie = Kategorie;
                zarzadzanieKategoriami.ZalogowanyUzytkownik = ZalogowanyUzytkownik;
                zarzadzanieKategoriami.BazaDanych = BazaDanych;

                UstawKontrolkiZaleznieOdWybranychModulow();
            }
        }

        #endregion

        #region OnLoad

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);            

            // Builds the child only if the constructor did not, so InitializeComponent runs once.
            if (zarzadzanieKategoriami == null)
            {
                InitializeComponent();

                // The Del-key handler is attached only here, when the child is created during
                // load.
                if (zarzadzanieKategoriami != null)
                    zarzadzanieKategoriami.OnWcisnietoPrzyciskDelNaDrzewkuKategorii += ZarzadzanieKategoriami_OnWcisnietoPrzyciskDelNaDrzewkuKategorii;
            }

            // Called on each load, so values set before it reach the child however the child was
            // created.
            ustawKontrolki(); 
        }

        #endregion

        #region ZarzadzanieKategoriami_OnWcisnietoPrzyciskDelNaDrzewkuKategorii

        void ZarzadzanieKategoriami_OnWcisnietoPrzyciskDelNaDrzewkuKategorii(object sender, EventArgs e)
        {
            // The Del key on the tree ends up in the same delete path as a public call.
            UsunZaznaczonyElementZDrzewa();
        }
        #endregion

        #endregion

        #region Metody publiczne

        #region UstawKontrolkiZaleznieOdWybranychModulow

        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {

        } 

        #endregion


        #region zwolnijZasoby

        /// <summary>
        /// Wykonuje operacje zwalniające zasoby hosta i potomnych.
        /// </summary>
        protected override void zwolnijZasoby()
        {
            // Clears only this control's reference; the child received the value earlier.
            BazaDanych = null;

            // Unhooks the Del-key handler, then lets the base class release the rest.
            if (zarzadzanieKategoriami != null)
                zarzadzanieKategoriami.OnWcisnietoPrzyciskDelNaDrzewkuKategorii -= ZarzadzanieKategoriami_OnWcisnietoPrzyciskDelNaDrzewkuKategorii;

            base.zwolnijZasoby();
        } 

        #endregion

        #region UstawKontrolkiNaZakladce

        public override void UstawKontrolkiNaZakladce()
        {
            // The base setup runs before the child adjusts its own controls.
            base.UstawKontrolkiNaZakladce();

            zarzadzanieKategoriami?.UstawKontrolkiNaZakladce();            
        } 

        #endregion

        #region DodajKategorie

        public void DodajKategorie()
        {
            zarzadzanieKategoriami?.DodajKategorie();
        } 

        #endregion

        #region DodajGrupe

        public void DodajGrupe()
        {
            zarzadzanieKategoriami?.DodajGrupe();
        } 

        #endregion

        #region UstawWidoczneWszystkieNobyGiK

        public void UstawWidocznoscWszystkimGiK(bool widocznosc)
        {
            // This method and the other visibility, collapse, expand and sort methods pass their
            // arguments straight to the child and are no-ops when it is null.
            zarzadzanieKategoriami?.UstawWidocznoscWszystkimGiK(widocznosc);
        } 

        #endregion

        #region UstawWidoczneWszystkieNobyG

        public void UstawWidocznoscWszystkimG(bool widocznosc)
        {
            zarzadzanieKategoriami?.UstawWidocznoscWszystkimG(widocznosc);
        } 

        #endregion

        #region UstawWidoczneWszystkieNobyK

        public void UstawWidocznoscWszystkimK(bool widocznosc)
        {
            zarzadzanieKategoriami?.UstawWidocznoscWszystkimK(widocznosc);
        } 

        #endregion

        #region UstawWidocznoscKategoriom

        public void UstawWidocznoscKategoriom(IEnumerable<int> idKategorii, bool widocznosc)
        {
            zarzadzanieKategoriami?.UstawWidocznoscKategoriom(idKategorii, widocznosc);
        } 

        #endregion

        #region UstawWidocznoscGrupom

        public void UstawWidocznoscGrupom(IEnumerable<int> idGrup, bool widocznosc)
        {
            zarzadzanieKategoriami?.UstawWidocznoscGrupom(idGrup, widocznosc);
        } 

        #endregion

        #region UstawWodoczneWszystkieNody

        public void UstawWidocznoscGrupyZKategoriami(bool widocznosc)
        {
            zarzadzanieKategoriami?.UstawWidocznoscGrupyZKategoriami(widocznosc);
        } 

        #endregion

        #region ZmienWidoczneWszystkieNody

        public void ZmienWidocznosc(bool widocznosc)
        {
            zarzadzanieKategoriami?.ZmienWidocznosc(widocznosc);
        } 

        #endregion

        #region Zwin

        public void Zwin()
        {
            zarzadzanieKategoriami?.Zwin();
        } 

        #endregion

        #region Rozwin

        public void Rozwin()
        {
            zarzadzanieKategoriami?.Rozwin();
        } 

        #endregion

        #region Sortuj

        public void Sortuj(bool malejaca = false)
        {
            // Ascending unless malejaca is true.
            zarzadzanieKategoriami?.Sortuj(malejaca);
        }

        #endregion


        #region UsunZaznaczonyElementZDrzewa

        public void UsunZaznaczonyElementZDrzewa()
        {
            // A group is checked before a category, so at most one event is raised.
            if (zarzadzanieKategoriami?.ZaznaczonaGrupa != null)
            {
                UsunGrupeKategorii?.Invoke(this, new GrupaKategoriaWydatkowEventArgs(zarzadzanieKategoriami.ZaznaczonaGrupa));
                return;
            }

            if (zarzadzanieKategoriami?.ZaznaczonaKategoria != null)
            {
                UsunKategorie?.Invoke(this, new KategoriaWydatkowEventArgs(zarzadzanieKategoriami.ZaznaczonaKategoria));
                return;
            }

            // Shown when nothing is selected, and also when the child is null, because both checks
            // above return null.
            DevExpress.XtraEditors.XtraMessageBox.Show($"{t("Nie wybrano kategorii/podkategorii")} !", t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        } 

        #endregion

        #region PokazUkryjPanelEdycji

        public void PokazUkryjPanelEdycji()
        {
            // Inverts the flag each call, so two calls restore the original state.
            if (zarzadzanieKategoriami != null)
                zarzadzanieKategoriami.PokazPanelEdycji = !zarzadzanieKategoriami.PokazPanelEdycji;
        }
        #endregion

        #region OdswiezDrzewoKategorii

        public void OdswiezDrzewoKategorii(MyPropertyChangedEventArgs e)
        {
            // ItemChanged targets one node, Reset updates with -1, and every other change type,
            // such as an insert or a removal, falls to the child's full OdswiezDrzewoKategorii.
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                int idObiektu;
                // A missing changed object becomes the id -1.
                if (e != null && e.ZmienionyObiekt != null)
                {
                    // With "GrupyKategoriiWydatkow" and a group whose id is 3, the call below
                    // becomes AktualizujDrzewoKategorii(3, true); with any other name and a
                    // category whose id is 20, it becomes (20, false). The object must be of the
                    // type the name selects, since the as cast gives null for anything else.
                    idObiektu = e.PropertyName == "GrupyKategoriiWydatkow" ? (e.ZmienionyObiekt as GrupaKategoriaWydatkow).IdGrupaKategoriaWydatkow :
                                (e.ZmienionyObiekt as KategoriaWydatkow).IdKategoriaWydatkow;
                }
                else
                    idObiektu = -1;

                zarzadzanieKategoriami?.AktualizujDrzewoKategorii(idObiektu, e.PropertyName == "GrupyKategoriiWydatkow");
            }
            else if (e.ListChangedType == ListChangedType.Reset)
            {
                // The group argument is omitted, so the child's default applies.
                zarzadzanieKategoriami?.AktualizujDrzewoKategorii(-1);
            }
            else
                zarzadzanieKategoriami?.OdswiezDrzewoKategorii();
        } 

        #endregion

        #endregion
        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class disposes after the owned components.
            base.Dispose(disposing);
        }
        #endregion       

        #region InitializeComponent

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.zarzadzanieKategoriami = new BeltaNix.FinanseDomowe2.Kontrolki.ZarzadzanieKategoriamiWydatkow();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Controls.Add(this.zarzadzanieKategoriami);
            this.panelControlKontener.Size = new System.Drawing.Size(638, 342);
            // 
            // zarzadzanieKategoriami
            // 
            this.zarzadzanieKategoriami.BazaDanych = null;
            this.zarzadzanieKategoriami.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zarzadzanieKategoriami.Grupy = null;
            this.zarzadzanieKategoriami.Kategorie = null;
            this.zarzadzanieKategoriami.Location = new System.Drawing.Point(0, 0);
            this.zarzadzanieKategoriami.Name = "zarzadzanieKategoriami";
            this.zarzadzanieKategoriami.PokazPanelEdycji = false;
            this.zarzadzanieKategoriami.Size = new System.Drawing.Size(638, 342);
            this.zarzadzanieKategoriami.TabIndex = 0;
            this.zarzadzanieKategoriami.ZalogowanyUzytkownik = null;
            // 
            // ZakladkaKategorieWydatkow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "ZakladkaKategorieWydatkow";
            this.Size = new System.Drawing.Size(638, 374);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            this.panelControlKontener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The only child control, and null until InitializeComponent runs, which is why the class
        /// reaches it through ?. throughout.
        /// </summary>
        private ZarzadzanieKategoriamiWydatkow zarzadzanieKategoriami;
    }
}
