namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormDodajEdytujNotatke
    {
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControlTytul = new DevExpress.XtraEditors.LabelControl();
            this.textEditTytul = new DevExpress.XtraEditors.TextEdit();
            this.labelControlOsoba = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditOsoba = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlData = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDataDodania = new DevExpress.XtraEditors.DateEdit();
            this.checkEditPrywatna = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditTylkoDoOdczytu = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlTresc = new DevExpress.XtraEditors.LabelControl();
            this.memoEditTresc = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.notatki_32x32;
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanel1);
            this.group_Zawartosc.Padding = new System.Windows.Forms.Padding(10, 28, 10, 10);
            this.group_Zawartosc.Size = new System.Drawing.Size(520, 400);
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 400);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(520, 58);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.labelControlTytul, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.textEditTytul, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControlOsoba, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lookUpEditOsoba, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControlData, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.dateEditDataDodania, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.checkEditPrywatna, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.checkEditTylkoDoOdczytu, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelControlTresc, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.memoEditTresc, 0, 6);
            this.tableLayoutPanel1.SetColumnSpan(this.memoEditTresc, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            for (int i = 0; i < 6; i++)
                this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // labels and editors
            // 
            this.labelControlTytul.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControlTytul.Name = "labelControlTytul";
            this.labelControlTytul.Text = "Tytuł:";
            this.textEditTytul.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditTytul.Name = "textEditTytul";
            this.textEditTytul.EditValueChanged += new System.EventHandler(this.pole_EditValueChanged);
            this.labelControlOsoba.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControlOsoba.Name = "labelControlOsoba";
            this.labelControlOsoba.Text = "Autor:";
            this.lookUpEditOsoba.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditOsoba.Name = "lookUpEditOsoba";
            this.lookUpEditOsoba.Properties.DisplayMember = "NazwaWyswietlana";
            this.labelControlData.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControlData.Name = "labelControlData";
            this.labelControlData.Text = "Data dodania:";
            this.dateEditDataDodania.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEditDataDodania.Name = "dateEditDataDodania";
            this.checkEditPrywatna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkEditPrywatna.Name = "checkEditPrywatna";
            this.checkEditPrywatna.Text = "Prywatna";
            this.checkEditTylkoDoOdczytu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkEditTylkoDoOdczytu.Name = "checkEditTylkoDoOdczytu";
            this.checkEditTylkoDoOdczytu.Text = "Tylko do odczytu dla innych";
            this.labelControlTresc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControlTresc.Name = "labelControlTresc";
            this.labelControlTresc.Text = "Treść:";
            this.memoEditTresc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditTresc.Name = "memoEditTresc";
            // 
            // FormDodajEdytujNotatke
            // 
            this.ClientSize = new System.Drawing.Size(520, 458);
            this.MinimizeBox = false;
            this.Name = "FormDodajEdytujNotatke";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Notatka";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControlTytul;
        private DevExpress.XtraEditors.TextEdit textEditTytul;
        private DevExpress.XtraEditors.LabelControl labelControlOsoba;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditOsoba;
        private DevExpress.XtraEditors.LabelControl labelControlData;
        private DevExpress.XtraEditors.DateEdit dateEditDataDodania;
        private DevExpress.XtraEditors.CheckEdit checkEditPrywatna;
        private DevExpress.XtraEditors.CheckEdit checkEditTylkoDoOdczytu;
        private DevExpress.XtraEditors.LabelControl labelControlTresc;
        private DevExpress.XtraEditors.MemoEdit memoEditTresc;
    }
}
