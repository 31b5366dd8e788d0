namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    partial class ImportHistoriaRachunkuBankowego
    {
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
            base.Dispose(disposing);
        }        

        private void labelControl13_ClientSizeChanged(object sender, System.EventArgs e)
        {
            labelControl15.Height = labelControl13.Height;
        }
    }
}
