namespace BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci
{
    partial class ucZarzadzanieNieruchomosciami
    {
        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucZarzadzanieNieruchomosciami));
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.Caption = "Komentarz";
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.ColumnEdit = this.repositoryItemMemoEdit3;
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.FieldName = "Komentarz";
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.Name = "gridColumnNieruchomoscUbezpieczenieKomentarz";
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.Visible = true;
            this.gridColumnNieruchomoscUbezpieczenieKomentarz.VisibleIndex = 7;
            // 
            // accordionControl
            // 
            this.accordionControl.Controls.Add(this.accordionContentContainerPodsumowanie);
            this.accordionControl.Controls.Add(this.accordionContentContainerLicznikPradu);
            this.accordionControl.Controls.Add(this.accordionContentContainerLicznikGazu);
            this.accordionControl.Controls.Add(this.accordionContentContainerLicznikWody);
            this.accordionControl.Controls.Add(this.accordionContentContainerLicznikCiepla);
            this.accordionControl.Controls.Add(this.simpleButtonPokazWskazaniaLicznikaPraduWNowymOknie);
            this.accordionControl.Controls.Add(this.simpleButtonPokazWskazaniaLicznikaCieplaWNowymOknie);
            this.accordionControl.Controls.Add(this.simpleButtonPokazWskazaniaLicznikaWodyWNowymOknie);
            this.accordionControl.Controls.Add(this.simpleButtonPokazWskazaniaLicznikaGazuWNowymOknie);
            this.accordionControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accordionControl.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementPodsumowanie,
            this.accordionControlElementLicznikPradu,
            this.accordionControlElementLicznikGazu,
            this.accordionControlElementLicznikWody,
            this.accordionControlElementLicznikCiepla});
            this.accordionControl.ExpandElementMode = DevExpress.XtraBars.Navigation.ExpandElementMode.Multiple;
            this.accordionControl.Location = new System.Drawing.Point(0, 0);
            this.accordionControl.Name = "accordionControl";
            this.accordionControl.OptionsMinimizing.NormalWidth = 488;
            this.accordionControl.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            this.accordionControl.Size = new System.Drawing.Size(562, 503);
            this.accordionControl.TabIndex = 0;
            // 
            // accordionContentContainerPodsumowanie
            // 
            this.accordionContentContainerPodsumowanie.Controls.Add(this.tableLayoutPanelPodsumowanie);
            this.accordionContentContainerPodsumowanie.Name = "accordionContentContainerPodsumowanie";
            this.accordionContentContainerPodsumowanie.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.accordionContentContainerPodsumowanie.Size = new System.Drawing.Size(545, 290);
            this.accordionContentContainerPodsumowanie.TabIndex = 1;
            // 
            // tableLayoutPanelPodsumowanie
            // 
            this.tableLayoutPanelPodsumowanie.AutoSize = true;
            this.tableLayoutPanelPodsumowanie.ColumnCount = 1;
            this.tableLayoutPanelPodsumowanie.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPodsumowanie.Controls.Add(this.labelControlInformacja, 0, 0);
            this.tableLayoutPanelPodsumowanie.Controls.Add(this.tableLayoutPanel5, 0, 1);
            this.tableLayoutPanelPodsumowanie.Controls.Add(this.labelControl1, 0, 2);
            this.tableLayoutPanelPodsumowanie.Controls.Add(this.labelControlZuzycieGaz, 0, 5);
            this.tableLayoutPanelPodsumowanie.Controls.Add(this.labelControlZuzyciePrad, 0, 3);
            this.tableLayoutPanelPodsumowanie.Controls.Add(this.labelControlZuzycieWoda, 0, 4);
            this.tableLayoutPanelPodsumowanie.Controls.Add(this.labelControlZuzycieCieplo, 0, 6);
            this.tableLayoutPanelPodsumowanie.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelPodsumowanie.Location = new System.Drawing.Point(5, 0);
            this.tableLayoutPanelPodsumowanie.Name = "tableLayoutPanelPodsumowanie";
            this.tableLayoutPanelPodsumowanie.RowCount = 7;
            this.tableLayoutPanelPodsumowanie.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelPodsumowanie.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelPodsumowanie.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelPodsumowanie.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelPodsumowanie.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelPodsumowanie.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelPodsumowanie.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelPodsumowanie.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelPodsumowanie.Size = new System.Drawing.Size(535, 246);
            this.tableLayoutPanelPodsumowanie.TabIndex = 0;
            this.tableLayoutPanelPodsumowanie.Click += new System.EventHandler(this.tableLayoutPanelPodsumowanie_Click);
            // 
            // labelControlInformacja
            // 
            this.labelControlInformacja.AllowHtmlString = true;
            this.labelControlInformacja.Appearance.Options.UseTextOptions = true;
            this.labelControlInformacja.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlInformacja.Location = new System.Drawing.Point(3, 3);
            this.labelControlInformacja.Name = "labelControlInformacja";
            this.labelControlInformacja.Size = new System.Drawing.Size(163, 31);
            this.labelControlInformacja.TabIndex = 0;
            this.labelControlInformacja.Text = "<b><size=+3>Nazwa nieruchomości</size></b><br>Adres";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.labelControlWartoscNieruchomosciEtykieta, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelControlWartoscNieruchomosci, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelControlWartoscInwentarzaEtykieta, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.labelControlWartoscInwentarza, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.labelControlUbezpieczenieNieruchomosci, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.labelControlKomentarzEtykieta, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.labelControlKomentarz, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel2, 0, 5);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 37);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 6;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.Size = new System.Drawing.Size(535, 114);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // labelControlWartoscNieruchomosciEtykieta
            // 
            this.labelControlWartoscNieruchomosciEtykieta.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControlWartoscNieruchomosciEtykieta.Location = new System.Drawing.Point(59, 3);
            this.labelControlWartoscNieruchomosciEtykieta.Name = "labelControlWartoscNieruchomosciEtykieta";
            this.labelControlWartoscNieruchomosciEtykieta.Size = new System.Drawing.Size(44, 13);
            this.labelControlWartoscNieruchomosciEtykieta.TabIndex = 1;
            this.labelControlWartoscNieruchomosciEtykieta.Text = "Wartość:";
            // 
            // labelControlWartoscNieruchomosci
            // 
            this.labelControlWartoscNieruchomosci.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControlWartoscNieruchomosci.Location = new System.Drawing.Point(109, 3);
            this.labelControlWartoscNieruchomosci.Name = "labelControlWartoscNieruchomosci";
            this.labelControlWartoscNieruchomosci.Size = new System.Drawing.Size(50, 13);
            this.labelControlWartoscNieruchomosci.TabIndex = 2;
            this.labelControlWartoscNieruchomosci.Text = "100 000 zł";
            // 
            // labelControlWartoscInwentarzaEtykieta
            // 
            this.labelControlWartoscInwentarzaEtykieta.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControlWartoscInwentarzaEtykieta.Location = new System.Drawing.Point(3, 22);
            this.labelControlWartoscInwentarzaEtykieta.Name = "labelControlWartoscInwentarzaEtykieta";
            this.labelControlWartoscInwentarzaEtykieta.Size = new System.Drawing.Size(100, 13);
            this.labelControlWartoscInwentarzaEtykieta.TabIndex = 3;
            this.labelControlWartoscInwentarzaEtykieta.Text = "Wartość inwentarza:";
            // 
            // labelControlWartoscInwentarza
            // 
            this.labelControlWartoscInwentarza.AllowHtmlString = true;
            this.labelControlWartoscInwentarza.Appearance.Options.UseTextOptions = true;
            this.labelControlWartoscInwentarza.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControlWartoscInwentarza.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlWartoscInwentarza.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControlWartoscInwentarza.Location = new System.Drawing.Point(115, 22);
            this.labelControlWartoscInwentarza.Name = "labelControlWartoscInwentarza";
            this.labelControlWartoscInwentarza.Size = new System.Drawing.Size(44, 13);
            this.labelControlWartoscInwentarza.TabIndex = 5;
            this.labelControlWartoscInwentarza.Text = "50 000 zł";
            // 
            // labelControlUbezpieczenieNieruchomosci
            // 
            this.labelControlUbezpieczenieNieruchomosci.AllowHtmlString = true;
            this.tableLayoutPanel5.SetColumnSpan(this.labelControlUbezpieczenieNieruchomosci, 3);
            this.labelControlUbezpieczenieNieruchomosci.Location = new System.Drawing.Point(3, 41);
            this.labelControlUbezpieczenieNieruchomosci.Name = "labelControlUbezpieczenieNieruchomosci";
            this.labelControlUbezpieczenieNieruchomosci.Size = new System.Drawing.Size(136, 13);
            this.labelControlUbezpieczenieNieruchomosci.TabIndex = 6;
            this.labelControlUbezpieczenieNieruchomosci.Text = "Ubezpieczenie ważne do: ...";
            // 
            // labelControlKomentarzEtykieta
            // 
            this.labelControlKomentarzEtykieta.Location = new System.Drawing.Point(3, 60);
            this.labelControlKomentarzEtykieta.Name = "labelControlKomentarzEtykieta";
            this.labelControlKomentarzEtykieta.Size = new System.Drawing.Size(55, 13);
            this.labelControlKomentarzEtykieta.TabIndex = 7;
            this.labelControlKomentarzEtykieta.Text = "Komentarz:";
            // 
            // labelControlKomentarz
            // 
            this.tableLayoutPanel5.SetColumnSpan(this.labelControlKomentarz, 3);
            this.labelControlKomentarz.Location = new System.Drawing.Point(3, 79);
            this.labelControlKomentarz.Name = "labelControlKomentarz";
            this.labelControlKomentarz.Size = new System.Drawing.Size(7, 13);
            this.labelControlKomentarz.TabIndex = 8;
            this.labelControlKomentarz.Text = "_";
            this.labelControlKomentarz.VisibleChanged += new System.EventHandler(this.labelControlKomentarz_VisibleChanged);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel5.SetColumnSpan(this.tableLayoutPanel2, 3);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.labelControlTekst, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControlLiczba, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 95);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(535, 19);
            this.tableLayoutPanel2.TabIndex = 9;
            // 
            // labelControlTekst
            // 
            this.labelControlTekst.Location = new System.Drawing.Point(3, 3);
            this.labelControlTekst.Name = "labelControlTekst";
            this.labelControlTekst.Size = new System.Drawing.Size(83, 13);
            this.labelControlTekst.TabIndex = 0;
            this.labelControlTekst.Text = "labelControlTekst";
            // 
            // labelControlLiczba
            // 
            this.labelControlLiczba.Location = new System.Drawing.Point(92, 3);
            this.labelControlLiczba.Name = "labelControlLiczba";
            this.labelControlLiczba.Size = new System.Drawing.Size(86, 13);
            this.labelControlLiczba.TabIndex = 3;
            this.labelControlLiczba.Text = "labelControlLiczba";
            // 
            // labelControl1
            // 
            this.labelControl1.AllowHtmlString = true;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl1.Location = new System.Drawing.Point(3, 154);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Zużycie";
            // 
            // labelControlZuzycieGaz
            // 
            this.labelControlZuzycieGaz.AllowHtmlString = true;
            this.labelControlZuzycieGaz.Appearance.Options.UseTextOptions = true;
            this.labelControlZuzycieGaz.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlZuzycieGaz.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControlZuzycieGaz.Location = new System.Drawing.Point(3, 211);
            this.labelControlZuzycieGaz.Name = "labelControlZuzycieGaz";
            this.labelControlZuzycieGaz.Size = new System.Drawing.Size(7, 13);
            this.labelControlZuzycieGaz.TabIndex = 2;
            this.labelControlZuzycieGaz.Text = "_";
            // 
            // labelControlZuzyciePrad
            // 
            this.labelControlZuzyciePrad.AllowHtmlString = true;
            this.labelControlZuzyciePrad.Appearance.Options.UseTextOptions = true;
            this.labelControlZuzyciePrad.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlZuzyciePrad.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControlZuzyciePrad.Location = new System.Drawing.Point(3, 173);
            this.labelControlZuzyciePrad.Name = "labelControlZuzyciePrad";
            this.labelControlZuzyciePrad.Size = new System.Drawing.Size(7, 13);
            this.labelControlZuzyciePrad.TabIndex = 3;
            this.labelControlZuzyciePrad.Text = "_";
            // 
            // labelControlZuzycieWoda
            // 
            this.labelControlZuzycieWoda.AllowHtmlString = true;
            this.labelControlZuzycieWoda.Appearance.Options.UseTextOptions = true;
            this.labelControlZuzycieWoda.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlZuzycieWoda.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControlZuzycieWoda.Location = new System.Drawing.Point(3, 192);
            this.labelControlZuzycieWoda.Name = "labelControlZuzycieWoda";
            this.labelControlZuzycieWoda.Size = new System.Drawing.Size(7, 13);
            this.labelControlZuzycieWoda.TabIndex = 4;
            this.labelControlZuzycieWoda.Text = "_";
            // 
            // labelControlZuzycieCieplo
            // 
            this.labelControlZuzycieCieplo.AllowHtmlString = true;
            this.labelControlZuzycieCieplo.Appearance.Options.UseTextOptions = true;
            this.labelControlZuzycieCieplo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlZuzycieCieplo.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControlZuzycieCieplo.Location = new System.Drawing.Point(3, 230);
            this.labelControlZuzycieCieplo.Name = "labelControlZuzycieCieplo";
            this.labelControlZuzycieCieplo.Size = new System.Drawing.Size(7, 13);
            this.labelControlZuzycieCieplo.TabIndex = 5;
            this.labelControlZuzycieCieplo.Text = "_";
            // 
            // accordionContentContainerLicznikPradu
            // 
            this.accordionContentContainerLicznikPradu.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.accordionContentContainerLicznikPradu.Appearance.Options.UseBackColor = true;
            this.accordionContentContainerLicznikPradu.Controls.Add(this.ucWykresDlaOdczytowLicznikaPradu);
            this.accordionContentContainerLicznikPradu.Name = "accordionContentContainerLicznikPradu";
            this.accordionContentContainerLicznikPradu.Size = new System.Drawing.Size(545, 76);
            this.accordionContentContainerLicznikPradu.TabIndex = 2;
            // 
            // ucWykresDlaOdczytowLicznikaPradu
            // 
            this.ucWykresDlaOdczytowLicznikaPradu.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucWykresDlaOdczytowLicznikaPradu.Location = new System.Drawing.Point(0, 0);
            this.ucWykresDlaOdczytowLicznikaPradu.MinimumSize = new System.Drawing.Size(0, 100);
            this.ucWykresDlaOdczytowLicznikaPradu.Name = "ucWykresDlaOdczytowLicznikaPradu";
            this.ucWykresDlaOdczytowLicznikaPradu.OdczytyLicznikow = null;
            this.ucWykresDlaOdczytowLicznikaPradu.Size = new System.Drawing.Size(528, 100);
            this.ucWykresDlaOdczytowLicznikaPradu.TabIndex = 0;
            this.ucWykresDlaOdczytowLicznikaPradu.OnMinSizeChanged += new System.EventHandler<System.EventArgs>(this.ucWykresDlaOdczytowLicznika_OnMinSizeChanged);
            // 
            // accordionContentContainerLicznikGazu
            // 
            this.accordionContentContainerLicznikGazu.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.accordionContentContainerLicznikGazu.Appearance.Options.UseBackColor = true;
            this.accordionContentContainerLicznikGazu.Controls.Add(this.ucWykresDlaOdczytowLicznikaGazu);
            this.accordionContentContainerLicznikGazu.Name = "accordionContentContainerLicznikGazu";
            this.accordionContentContainerLicznikGazu.Size = new System.Drawing.Size(545, 76);
            this.accordionContentContainerLicznikGazu.TabIndex = 4;
            // 
            // ucWykresDlaOdczytowLicznikaGazu
            // 
            this.ucWykresDlaOdczytowLicznikaGazu.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucWykresDlaOdczytowLicznikaGazu.Location = new System.Drawing.Point(0, 0);
            this.ucWykresDlaOdczytowLicznikaGazu.MinimumSize = new System.Drawing.Size(0, 100);
            this.ucWykresDlaOdczytowLicznikaGazu.Name = "ucWykresDlaOdczytowLicznikaGazu";
            this.ucWykresDlaOdczytowLicznikaGazu.OdczytyLicznikow = null;
            this.ucWykresDlaOdczytowLicznikaGazu.Size = new System.Drawing.Size(528, 100);
            this.ucWykresDlaOdczytowLicznikaGazu.TabIndex = 0;
            this.ucWykresDlaOdczytowLicznikaGazu.OnMinSizeChanged += new System.EventHandler<System.EventArgs>(this.ucWykresDlaOdczytowLicznika_OnMinSizeChanged);
            // 
            // accordionContentContainerLicznikWody
            // 
            this.accordionContentContainerLicznikWody.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.accordionContentContainerLicznikWody.Appearance.Options.UseBackColor = true;
            this.accordionContentContainerLicznikWody.Controls.Add(this.ucWykresDlaOdczytowLicznikaWody);
            this.accordionContentContainerLicznikWody.Name = "accordionContentContainerLicznikWody";
            this.accordionContentContainerLicznikWody.Size = new System.Drawing.Size(545, 76);
            this.accordionContentContainerLicznikWody.TabIndex = 5;
            // 
            // ucWykresDlaOdczytowLicznikaWody
            // 
            this.ucWykresDlaOdczytowLicznikaWody.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucWykresDlaOdczytowLicznikaWody.Location = new System.Drawing.Point(0, 0);
            this.ucWykresDlaOdczytowLicznikaWody.MinimumSize = new System.Drawing.Size(0, 100);
            this.ucWykresDlaOdczytowLicznikaWody.Name = "ucWykresDlaOdczytowLicznikaWody";
            this.ucWykresDlaOdczytowLicznikaWody.OdczytyLicznikow = null;
            this.ucWykresDlaOdczytowLicznikaWody.Size = new System.Drawing.Size(528, 100);
            this.ucWykresDlaOdczytowLicznikaWody.TabIndex = 0;
            this.ucWykresDlaOdczytowLicznikaWody.OnMinSizeChanged += new System.EventHandler<System.EventArgs>(this.ucWykresDlaOdczytowLicznika_OnMinSizeChanged);
            // 
            // accordionContentContainerLicznikCiepla
            // 
            this.accordionContentContainerLicznikCiepla.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.accordionContentContainerLicznikCiepla.Appearance.Options.UseBackColor = true;
            this.accordionContentContainerLicznikCiepla.Controls.Add(this.ucWykresDlaOdczytowLicznikaCiepla);
            this.accordionContentContainerLicznikCiepla.Name = "accordionContentContainerLicznikCiepla";
            this.accordionContentContainerLicznikCiepla.Size = new System.Drawing.Size(545, 76);
            this.accordionContentContainerLicznikCiepla.TabIndex = 6;
            // 
            // ucWykresDlaOdczytowLicznikaCiepla
            // 
            this.ucWykresDlaOdczytowLicznikaCiepla.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucWykresDlaOdczytowLicznikaCiepla.Location = new System.Drawing.Point(0, 0);
            this.ucWykresDlaOdczytowLicznikaCiepla.MinimumSize = new System.Drawing.Size(0, 100);
            this.ucWykresDlaOdczytowLicznikaCiepla.Name = "ucWykresDlaOdczytowLicznikaCiepla";
            this.ucWykresDlaOdczytowLicznikaCiepla.OdczytyLicznikow = null;
            this.ucWykresDlaOdczytowLicznikaCiepla.Size = new System.Drawing.Size(528, 100);
            this.ucWykresDlaOdczytowLicznikaCiepla.TabIndex = 0;
            this.ucWykresDlaOdczytowLicznikaCiepla.OnMinSizeChanged += new System.EventHandler<System.EventArgs>(this.ucWykresDlaOdczytowLicznika_OnMinSizeChanged);
            // 
            // simpleButtonPokazWskazaniaLicznikaPraduWNowymOknie
            // 
            this.simpleButtonPokazWskazaniaLicznikaPraduWNowymOknie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonPokazWskazaniaLicznikaPraduWNowymOknie.AutoSize = true;
            this.simpleButtonPokazWskazaniaLicznikaPraduWNowymOknie.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonPokazWskazaniaLicznikaPraduWNowymOknie.ImageOptions.Image")));
            this.simpleButtonPokazWskazaniaLicznikaPraduWNowymOknie.Location = new System.Drawing.Point(479, 349);
            this.simpleButtonPokazWskazaniaLicznikaPraduWNowymOknie.Name = "simpleButtonPokazWskazaniaLicznikaPraduWNowymOknie";
            this.simpleButtonPokazWskazaniaLicznikaPraduWNowymOknie.Size = new System.Drawing.Size(24, 22);
            this.simpleButtonPokazWskazaniaLicznikaPraduWNowymOknie.TabIndex = 8;
            this.simpleButtonPokazWskazaniaLicznikaPraduWNowymOknie.Tag = "Prad";
            this.simpleButtonPokazWskazaniaLicznikaPraduWNowymOknie.Click += new System.EventHandler(this.simpleButtonPokazWskazaniaLicznikaWNowymOknie_Click);
            // 
            // simpleButtonPokazWskazaniaLicznikaCieplaWNowymOknie
            // 
            this.simpleButtonPokazWskazaniaLicznikaCieplaWNowymOknie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonPokazWskazaniaLicznikaCieplaWNowymOknie.AutoSize = true;
            this.simpleButtonPokazWskazaniaLicznikaCieplaWNowymOknie.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonPokazWskazaniaLicznikaCieplaWNowymOknie.ImageOptions.Image")));
            this.simpleButtonPokazWskazaniaLicznikaCieplaWNowymOknie.Location = new System.Drawing.Point(479, 727);
            this.simpleButtonPokazWskazaniaLicznikaCieplaWNowymOknie.Name = "simpleButtonPokazWskazaniaLicznikaCieplaWNowymOknie";
            this.simpleButtonPokazWskazaniaLicznikaCieplaWNowymOknie.Size = new System.Drawing.Size(24, 22);
            this.simpleButtonPokazWskazaniaLicznikaCieplaWNowymOknie.TabIndex = 10;
            this.simpleButtonPokazWskazaniaLicznikaCieplaWNowymOknie.Tag = "Cieplo";
            this.simpleButtonPokazWskazaniaLicznikaCieplaWNowymOknie.Click += new System.EventHandler(this.simpleButtonPokazWskazaniaLicznikaWNowymOknie_Click);
            // 
            // simpleButtonPokazWskazaniaLicznikaWodyWNowymOknie
            // 
            this.simpleButtonPokazWskazaniaLicznikaWodyWNowymOknie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonPokazWskazaniaLicznikaWodyWNowymOknie.AutoSize = true;
            this.simpleButtonPokazWskazaniaLicznikaWodyWNowymOknie.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonPokazWskazaniaLicznikaWodyWNowymOknie.ImageOptions.Image")));
            this.simpleButtonPokazWskazaniaLicznikaWodyWNowymOknie.Location = new System.Drawing.Point(479, 601);
            this.simpleButtonPokazWskazaniaLicznikaWodyWNowymOknie.Name = "simpleButtonPokazWskazaniaLicznikaWodyWNowymOknie";
            this.simpleButtonPokazWskazaniaLicznikaWodyWNowymOknie.Size = new System.Drawing.Size(24, 22);
            this.simpleButtonPokazWskazaniaLicznikaWodyWNowymOknie.TabIndex = 11;
            this.simpleButtonPokazWskazaniaLicznikaWodyWNowymOknie.Tag = "Woda";
            this.simpleButtonPokazWskazaniaLicznikaWodyWNowymOknie.Click += new System.EventHandler(this.simpleButtonPokazWskazaniaLicznikaWNowymOknie_Click);
            // 
            // simpleButtonPokazWskazaniaLicznikaGazuWNowymOknie
            // 
            this.simpleButtonPokazWskazaniaLicznikaGazuWNowymOknie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonPokazWskazaniaLicznikaGazuWNowymOknie.AutoSize = true;
            this.simpleButtonPokazWskazaniaLicznikaGazuWNowymOknie.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonPokazWskazaniaLicznikaGazuWNowymOknie.ImageOptions.Image")));
            this.simpleButtonPokazWskazaniaLicznikaGazuWNowymOknie.Location = new System.Drawing.Point(479, 475);
            this.simpleButtonPokazWskazaniaLicznikaGazuWNowymOknie.Name = "simpleButtonPokazWskazaniaLicznikaGazuWNowymOknie";
            this.simpleButtonPokazWskazaniaLicznikaGazuWNowymOknie.Size = new System.Drawing.Size(24, 22);
            this.simpleButtonPokazWskazaniaLicznikaGazuWNowymOknie.TabIndex = 12;
            this.simpleButtonPokazWskazaniaLicznikaGazuWNowymOknie.Tag = "Gaz";
            this.simpleButtonPokazWskazaniaLicznikaGazuWNowymOknie.Click += new System.EventHandler(this.simpleButtonPokazWskazaniaLicznikaWNowymOknie_Click);
            // 
            // accordionControlElementPodsumowanie
            // 
            this.accordionControlElementPodsumowanie.ContentContainer = this.accordionContentContainerPodsumowanie;
            this.accordionControlElementPodsumowanie.Expanded = true;
            this.accordionControlElementPodsumowanie.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.info_16x16;
            this.accordionControlElementPodsumowanie.Name = "accordionControlElementPodsumowanie";
            this.accordionControlElementPodsumowanie.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementPodsumowanie.Text = "Informacje";
            // 
            // accordionControlElementLicznikPradu
            // 
            this.accordionControlElementLicznikPradu.ContentContainer = this.accordionContentContainerLicznikPradu;
            this.accordionControlElementLicznikPradu.Expanded = true;
            this.accordionControlElementLicznikPradu.HeaderControl = this.simpleButtonPokazWskazaniaLicznikaPraduWNowymOknie;
            this.accordionControlElementLicznikPradu.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.prad_16x16;
            this.accordionControlElementLicznikPradu.Name = "accordionControlElementLicznikPradu";
            this.accordionControlElementLicznikPradu.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementLicznikPradu.Text = "Wskazania licznika prądu";
            // 
            // accordionControlElementLicznikGazu
            // 
            this.accordionControlElementLicznikGazu.ContentContainer = this.accordionContentContainerLicznikGazu;
            this.accordionControlElementLicznikGazu.Expanded = true;
            this.accordionControlElementLicznikGazu.HeaderControl = this.simpleButtonPokazWskazaniaLicznikaGazuWNowymOknie;
            this.accordionControlElementLicznikGazu.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.gaz_16x16;
            this.accordionControlElementLicznikGazu.Name = "accordionControlElementLicznikGazu";
            this.accordionControlElementLicznikGazu.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementLicznikGazu.Text = "Wskazania licznika gazu";
            // 
            // accordionControlElementLicznikWody
            // 
            this.accordionControlElementLicznikWody.ContentContainer = this.accordionContentContainerLicznikWody;
            this.accordionControlElementLicznikWody.Expanded = true;
            this.accordionControlElementLicznikWody.HeaderControl = this.simpleButtonPokazWskazaniaLicznikaWodyWNowymOknie;
            this.accordionControlElementLicznikWody.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.woda_16x16;
            this.accordionControlElementLicznikWody.Name = "accordionControlElementLicznikWody";
            this.accordionControlElementLicznikWody.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementLicznikWody.Text = "Wskazania licznika wody";
            // 
            // accordionControlElementLicznikCiepla
            // 
            this.accordionControlElementLicznikCiepla.ContentContainer = this.accordionContentContainerLicznikCiepla;
            this.accordionControlElementLicznikCiepla.Expanded = true;
            this.accordionControlElementLicznikCiepla.HeaderControl = this.simpleButtonPokazWskazaniaLicznikaCieplaWNowymOknie;
            this.accordionControlElementLicznikCiepla.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.cieplo_16x16;
            this.accordionControlElementLicznikCiepla.Name = "accordionControlElementLicznikCiepla";
            this.accordionControlElementLicznikCiepla.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementLicznikCiepla.Text = "Wskazania licznika ciepła";
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl.Name = "splitContainerControl";
            // 
            // splitContainerControl.Panel1
            // 
            this.splitContainerControl.Panel1.Controls.Add(this.gridControlNieruchomosci);
            this.splitContainerControl.Panel1.MinSize = 200;
            // 
            // splitContainerControl.Panel2
            // 
            this.splitContainerControl.Panel2.Controls.Add(this.zakladkiXtraTabControl);
            this.splitContainerControl.Size = new System.Drawing.Size(937, 523);
            this.splitContainerControl.SplitterPosition = 370;
            this.splitContainerControl.TabIndex = 0;
            // 
            // gridControlNieruchomosci
            // 
            this.gridControlNieruchomosci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlNieruchomosci.Location = new System.Drawing.Point(0, 0);
            this.gridControlNieruchomosci.MainView = this.tileViewNieruchomosci;
            this.gridControlNieruchomosci.Name = "gridControlNieruchomosci";
            this.gridControlNieruchomosci.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.gridControlNieruchomosci.ShowOnlyPredefinedDetails = true;
            this.gridControlNieruchomosci.Size = new System.Drawing.Size(370, 523);
            this.gridControlNieruchomosci.TabIndex = 0;
            this.gridControlNieruchomosci.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileViewNieruchomosci,
            this.gridViewNieruchomosci});
            // 
            // tileViewNieruchomosci
            // 
            this.tileViewNieruchomosci.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.tileViewColumnZdjecie,
            this.tileViewColumnNazwa,
            this.tileViewColumnAdres,
            this.tileViewColumnWartosc});
            this.tileViewNieruchomosci.GridControl = this.gridControlNieruchomosci;
            this.tileViewNieruchomosci.Name = "tileViewNieruchomosci";
            this.tileViewNieruchomosci.OptionsLayout.LayoutVersion = "1.0";
            this.tileViewNieruchomosci.OptionsTiles.ColumnCount = 1;
            this.tileViewNieruchomosci.OptionsTiles.IndentBetweenItems = 20;
            this.tileViewNieruchomosci.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(10);
            this.tileViewNieruchomosci.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileViewNieruchomosci.OptionsTiles.RowCount = 0;
            this.tileViewNieruchomosci.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tileViewNieruchomosci_ItemClick);
            this.tileViewNieruchomosci.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewNieruchomosci_FocusedRowChanged);
            this.tileViewNieruchomosci.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.columnView_BeforeLoadLayout);
            this.tileViewNieruchomosci.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tileViewNieruchomosci_KeyDown);
            this.tileViewNieruchomosci.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tileViewNieruchomosci_MouseUp);
            this.tileViewNieruchomosci.DoubleClick += new System.EventHandler(this.tileViewNieruchomosci_DoubleClick);
            // 
            // tileViewColumnZdjecie
            // 
            this.tileViewColumnZdjecie.Caption = "Zdjęcie";
            this.tileViewColumnZdjecie.FieldName = "Zdjecie";
            this.tileViewColumnZdjecie.Name = "tileViewColumnZdjecie";
            this.tileViewColumnZdjecie.OptionsColumn.AllowEdit = false;
            this.tileViewColumnZdjecie.OptionsColumn.ReadOnly = true;
            this.tileViewColumnZdjecie.Visible = true;
            this.tileViewColumnZdjecie.VisibleIndex = 0;
            // 
            // tileViewColumnNazwa
            // 
            this.tileViewColumnNazwa.Caption = "Nazwa";
            this.tileViewColumnNazwa.FieldName = "NazwaWyswietlana";
            this.tileViewColumnNazwa.Name = "tileViewColumnNazwa";
            this.tileViewColumnNazwa.OptionsColumn.AllowEdit = false;
            this.tileViewColumnNazwa.OptionsColumn.ReadOnly = true;
            this.tileViewColumnNazwa.Visible = true;
            this.tileViewColumnNazwa.VisibleIndex = 1;
            // 
            // tileViewColumnAdres
            // 
            this.tileViewColumnAdres.Caption = "Adres";
            this.tileViewColumnAdres.FieldName = "AdresWyswietlany";
            this.tileViewColumnAdres.Name = "tileViewColumnAdres";
            this.tileViewColumnAdres.OptionsColumn.AllowEdit = false;
            this.tileViewColumnAdres.OptionsColumn.ReadOnly = true;
            this.tileViewColumnAdres.Visible = true;
            this.tileViewColumnAdres.VisibleIndex = 2;
            // 
            // tileViewColumnWartosc
            // 
            this.tileViewColumnWartosc.Caption = "Wartość";
            this.tileViewColumnWartosc.FieldName = "KwotaWyswietlana";
            this.tileViewColumnWartosc.Name = "tileViewColumnWartosc";
            this.tileViewColumnWartosc.OptionsColumn.AllowEdit = false;
            this.tileViewColumnWartosc.OptionsColumn.ReadOnly = true;
            this.tileViewColumnWartosc.Visible = true;
            this.tileViewColumnWartosc.VisibleIndex = 3;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // gridViewNieruchomosci
            // 
            this.gridViewNieruchomosci.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNazwa,
            this.gridColumnAdres,
            this.gridColumnPokazujWAktywach,
            this.gridColumnWartosc,
            this.gridColumnKomentarz,
            this.gridColumnOsoba});
            this.gridViewNieruchomosci.GridControl = this.gridControlNieruchomosci;
            this.gridViewNieruchomosci.Name = "gridViewNieruchomosci";
            this.gridViewNieruchomosci.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridViewNieruchomosci.OptionsLayout.LayoutVersion = "1.0";
            this.gridViewNieruchomosci.OptionsView.RowAutoHeight = true;
            this.gridViewNieruchomosci.OptionsView.ShowGroupPanel = false;
            this.gridViewNieruchomosci.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewNieruchomosci_PopupMenuShowing);
            this.gridViewNieruchomosci.ShowCustomizationForm += new System.EventHandler(this.columnView_ShowCustomizationForm);
            this.gridViewNieruchomosci.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewNieruchomosci_FocusedRowChanged);
            this.gridViewNieruchomosci.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.columnView_BeforeLoadLayout);
            this.gridViewNieruchomosci.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tileViewNieruchomosci_KeyDown);
            this.gridViewNieruchomosci.DoubleClick += new System.EventHandler(this.gridViewNieruchomosci_DoubleClick);
            // 
            // gridColumnNazwa
            // 
            this.gridColumnNazwa.Caption = "Nazwa";
            this.gridColumnNazwa.FieldName = "Nazwa";
            this.gridColumnNazwa.Name = "gridColumnNazwa";
            this.gridColumnNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnNazwa.Visible = true;
            this.gridColumnNazwa.VisibleIndex = 0;
            // 
            // gridColumnAdres
            // 
            this.gridColumnAdres.Caption = "Adres";
            this.gridColumnAdres.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumnAdres.FieldName = "AdresWyswietlany";
            this.gridColumnAdres.Name = "gridColumnAdres";
            this.gridColumnAdres.OptionsColumn.AllowEdit = false;
            this.gridColumnAdres.OptionsColumn.ReadOnly = true;
            this.gridColumnAdres.Visible = true;
            this.gridColumnAdres.VisibleIndex = 1;
            // 
            // gridColumnPokazujWAktywach
            // 
            this.gridColumnPokazujWAktywach.Caption = "Pokazuj w aktywach";
            this.gridColumnPokazujWAktywach.FieldName = "PokazujWAktywach";
            this.gridColumnPokazujWAktywach.Name = "gridColumnPokazujWAktywach";
            this.gridColumnPokazujWAktywach.OptionsColumn.AllowEdit = false;
            this.gridColumnPokazujWAktywach.OptionsColumn.ReadOnly = true;
            this.gridColumnPokazujWAktywach.Visible = true;
            this.gridColumnPokazujWAktywach.VisibleIndex = 2;
            // 
            // gridColumnWartosc
            // 
            this.gridColumnWartosc.Caption = "Wartość";
            this.gridColumnWartosc.FieldName = "KwotaWyswietlana";
            this.gridColumnWartosc.Name = "gridColumnWartosc";
            this.gridColumnWartosc.OptionsColumn.AllowEdit = false;
            this.gridColumnWartosc.OptionsColumn.ReadOnly = true;
            this.gridColumnWartosc.Visible = true;
            this.gridColumnWartosc.VisibleIndex = 3;
            // 
            // gridColumnKomentarz
            // 
            this.gridColumnKomentarz.Caption = "Komentarz";
            this.gridColumnKomentarz.FieldName = "Komentarz";
            this.gridColumnKomentarz.Name = "gridColumnKomentarz";
            this.gridColumnKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnKomentarz.Visible = true;
            this.gridColumnKomentarz.VisibleIndex = 4;
            // 
            // gridColumnOsoba
            // 
            this.gridColumnOsoba.Caption = "Osoba";
            this.gridColumnOsoba.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnOsoba.Name = "gridColumnOsoba";
            this.gridColumnOsoba.OptionsColumn.AllowEdit = false;
            this.gridColumnOsoba.OptionsColumn.ReadOnly = true;
            this.gridColumnOsoba.Visible = true;
            this.gridColumnOsoba.VisibleIndex = 5;
            // 
            // zakladkiXtraTabControl
            // 
            this.zakladkiXtraTabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.zakladkiXtraTabControl.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.zakladkiXtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zakladkiXtraTabControl.Location = new System.Drawing.Point(0, 0);
            this.zakladkiXtraTabControl.Name = "zakladkiXtraTabControl";
            this.zakladkiXtraTabControl.PaintStyleName = "Standard";
            this.zakladkiXtraTabControl.SelectedTabPage = this.podsumowanieXtraTabPage;
            this.zakladkiXtraTabControl.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            this.zakladkiXtraTabControl.Size = new System.Drawing.Size(562, 523);
            this.zakladkiXtraTabControl.TabIndex = 1;
            this.zakladkiXtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.podsumowanieXtraTabPage,
            this.odczytyZLicznikowXtraTabPage,
            this.inwentaryzacjaXtraTabPage,
            this.platnosciXtraTabPage,
            this.xtraTabPageUbezpieczenia,
            this.xtraTabPageRemonty});
            this.zakladkiXtraTabControl.TabStop = false;
            this.zakladkiXtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.zakladkiXtraTabControl_SelectedPageChanged);
            // 
            // podsumowanieXtraTabPage
            // 
            this.podsumowanieXtraTabPage.Controls.Add(this.accordionControl);
            this.podsumowanieXtraTabPage.Controls.Add(this.labelControlBrakNieruchomosci);
            this.podsumowanieXtraTabPage.Name = "podsumowanieXtraTabPage";
            this.podsumowanieXtraTabPage.Size = new System.Drawing.Size(562, 503);
            this.podsumowanieXtraTabPage.Text = "Podsumowanie";
            // 
            // labelControlBrakNieruchomosci
            // 
            this.labelControlBrakNieruchomosci.Appearance.FontSizeDelta = 10;
            this.labelControlBrakNieruchomosci.Appearance.Options.UseFont = true;
            this.labelControlBrakNieruchomosci.Appearance.Options.UseTextOptions = true;
            this.labelControlBrakNieruchomosci.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlBrakNieruchomosci.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControlBrakNieruchomosci.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlBrakNieruchomosci.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlBrakNieruchomosci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControlBrakNieruchomosci.Location = new System.Drawing.Point(0, 0);
            this.labelControlBrakNieruchomosci.Name = "labelControlBrakNieruchomosci";
            this.labelControlBrakNieruchomosci.Padding = new System.Windows.Forms.Padding(15);
            this.labelControlBrakNieruchomosci.Size = new System.Drawing.Size(562, 503);
            this.labelControlBrakNieruchomosci.TabIndex = 9;
            this.labelControlBrakNieruchomosci.Text = "Wybierz nieruchomość z listy obok";
            // 
            // odczytyZLicznikowXtraTabPage
            // 
            this.odczytyZLicznikowXtraTabPage.Controls.Add(this.tableLayoutPanel1);
            this.odczytyZLicznikowXtraTabPage.Name = "odczytyZLicznikowXtraTabPage";
            this.odczytyZLicznikowXtraTabPage.Size = new System.Drawing.Size(562, 503);
            this.odczytyZLicznikowXtraTabPage.Text = "Wskazania liczników";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.gridControlWskazaniaLicznikow, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanelOdczytyLicznikowPzyciskiFiltrow, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(562, 503);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // gridControlWskazaniaLicznikow
            // 
            this.gridControlWskazaniaLicznikow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWskazaniaLicznikow.Location = new System.Drawing.Point(0, 34);
            this.gridControlWskazaniaLicznikow.MainView = this.gridViewWskazaniaLicznikow;
            this.gridControlWskazaniaLicznikow.Margin = new System.Windows.Forms.Padding(0);
            this.gridControlWskazaniaLicznikow.Name = "gridControlWskazaniaLicznikow";
            this.gridControlWskazaniaLicznikow.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxTypyLicznikow});
            this.gridControlWskazaniaLicznikow.ShowOnlyPredefinedDetails = true;
            this.gridControlWskazaniaLicznikow.Size = new System.Drawing.Size(562, 469);
            this.gridControlWskazaniaLicznikow.TabIndex = 0;
            this.gridControlWskazaniaLicznikow.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWskazaniaLicznikow});
            // 
            // gridViewWskazaniaLicznikow
            // 
            this.gridViewWskazaniaLicznikow.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnOdczytyTypLicznika,
            this.gridColumnOdczytyOdczyt,
            this.gridColumnOdczytyOdczytLiczba,
            this.gridColumnOdczytyDataOdczytu,
            this.gridColumnOdczytyNumerLicznika,
            this.gridColumnOdczytyTaryfa,
            this.gridColumnOdczytyKwota,
            this.gridColumnOdczytyKomentarz,
            this.gridColumnOdczytyOsoba,
            this.gridColumnOdczytyNieruchomosc});
            this.gridViewWskazaniaLicznikow.GridControl = this.gridControlWskazaniaLicznikow;
        }
        #endregion
    }
}
