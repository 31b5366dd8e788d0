using System;

namespace BeltaNix.FinanseDomowe2.Okna {

public class WaitFormOknoGlowne : DevExpress.XtraWaitForm.DemoWaitForm {
    private System.ComponentModel.IContainer components = null;

    public WaitFormOknoGlowne() {
        InitializeComponent();
    }

    protected override void OnLoad(EventArgs e) {
        base.OnLoad(e);
        this.ProgressPanel.Caption = string.Format("{0}...", t("Proszę czekać"));
        this.ProgressPanel.AppearanceCaption.Font = this.ProgressPanel.Font;
        this.ProgressPanel.AppearanceCaption.FontSizeDelta = 2;
        this.ProgressPanel.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
        this.ProgressPanel.Description = t("trwa ładowanie danych");
        this.ProgressPanel.AppearanceDescription.Font = this.ProgressPanel.Font;
    }
    String t(String tekstPL) {
        if(Program.Tlumaczenia == null) {
            return tekstPL;
        }

        return Program.Tlumaczenia.Przetlumacz(tekstPL, Program.Ustawienia.JezykProgramu);
    }

    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // WaitFormOknoGlowne
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(246, 69);
            this.Name = "WaitFormOknoGlowne";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "WaitFormOknoGlowne";
            this.ResumeLayout(false);
            this.PerformLayout();

    }

}

}
