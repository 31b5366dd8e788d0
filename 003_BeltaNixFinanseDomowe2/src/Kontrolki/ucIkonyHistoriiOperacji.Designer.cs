using System.ComponentModel;
using DevExpress.Utils;
using BeltaNix.FinanseDomowe2.Properties;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.Helpery;

namespace BeltaNix.FinanseDomowe2.Kontrolki
{
    public class ucIkonyHistoriiOperacji : ImageCollection
    {
        #region Fields (2)

        private ImageCollectionStreamer _ImageStream;
        private System.ComponentModel.IContainer components;

        #endregion Fields

        #region Constructors (2)

        public ucIkonyHistoriiOperacji()
        {
            InitializeComponent();
        }

        public ucIkonyHistoriiOperacji(IContainer container)
        {
            // Required for Windows.Forms Class Composition Designer support
            container.Add(this);

            InitializeComponent();

            ImageSize = new System.Drawing.Size(10, 10);
            Images.Clear();
            Images.Add(Resources.add_10x10, HistoriaOperacjiHelper.IkonaDlaTypyHistoriiOperacji(TypHistoriiOperacji.DodaniePrzychodu));
            Images.Add(Resources.minus_10x10, HistoriaOperacjiHelper.IkonaDlaTypyHistoriiOperacji(TypHistoriiOperacji.DodanieWydatku));
            Images.Add(Resources.delete_10x10, HistoriaOperacjiHelper.IkonaDlaTypyHistoriiOperacji(TypHistoriiOperacji.UsuniecieWydatku));
            Images.Add(Resources.edytuj10, HistoriaOperacjiHelper.IkonaDlaTypyHistoriiOperacji(TypHistoriiOperacji.EdycjaWydatku));
            Images.Add(Resources.przelew_z_10x10, HistoriaOperacjiHelper.IkonaDlaTypyHistoriiOperacji(TypHistoriiOperacji.PrzelewZOszczednosci));
            Images.Add(Resources.przelew_na_10x10, HistoriaOperacjiHelper.IkonaDlaTypyHistoriiOperacji(TypHistoriiOperacji.PrzelewNaOszczednosc));
            Images.Add(Resources.lokata_dodaj_10x10, HistoriaOperacjiHelper.IkonaDlaTypyHistoriiOperacji(TypHistoriiOperacji.DodanieLokaty));
            Images.Add(Resources.lokata_usun_10x10, HistoriaOperacjiHelper.IkonaDlaTypyHistoriiOperacji(TypHistoriiOperacji.UsuniecieLokaty));
            Images.Add(Resources.plus_minus_10x10, HistoriaOperacjiHelper.IkonaDlaTypyHistoriiOperacji(TypHistoriiOperacji.KorektaOszczednosci));
            Images.Add(Resources.plus_minus_10x10, HistoriaOperacjiHelper.IkonaDlaTypyHistoriiOperacji(TypHistoriiOperacji.KorektaDlugu));
            Images.Add(Resources.wierzytelnosci_dodaj_10x10, HistoriaOperacjiHelper.IkonaDlaTypyHistoriiOperacji(TypHistoriiOperacji.DodanieWierzytelnosci));
            Images.Add(Resources.wierzytelnosci_usun_10x10, HistoriaOperacjiHelper.IkonaDlaTypyHistoriiOperacji(TypHistoriiOperacji.UsuniecieWierzytelnosci));
            Images.Add(Resources.wierzytelnosci_zakoncz_10x10, HistoriaOperacjiHelper.IkonaDlaTypyHistoriiOperacji(TypHistoriiOperacji.ZwrotWierzytelnosci));
            Images.Add(Resources.import_10x10, HistoriaOperacjiHelper.IkonaDlaTypyHistoriiOperacji(TypHistoriiOperacji.ImportDanych));
            Images.Add(Resources.aktywo_10x10, HistoriaOperacjiHelper.IkonaDlaTypyHistoriiOperacji(TypHistoriiOperacji.DodanieAktywa));
        }

        #endregion Constructors

        #region Properties (1)

        public ImageCollectionStreamer ImageStream
        {
            get
            {
                return base.ImageStream;
            }
            set
            {
                _ImageStream = value;
            }
        }

        #endregion Properties

        #region Methods (2)

        // Methods (2) 

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private
 void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion Component Designer generated code

        #endregion Methods
    }
}
