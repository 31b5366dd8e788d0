// Stand-in for DevExpress (DevExpress.XtraWaitForm): the ready-made wait form with its progress panel (caption, description, marquee bar).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraSplashScreen;

namespace DevExpress.XtraWaitForm
{
    public class ProgressPanel : Panel
    {
        private readonly Label _caption = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 20, Font = new Font(Control.DefaultFont, FontStyle.Bold) };
        private readonly Label _description = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 18 };
        private readonly ProgressBar _bar = new ProgressBar { Dock = DockStyle.Bottom, Style = ProgressBarStyle.Marquee, Height = 10 };

        public ProgressPanel()
        {
            // The three AppearanceObject instances are never applied to the labels in this stub,
            // unlike DevExpress, where they set the panel's fonts and colours.
            Appearance = new AppearanceObject(); AppearanceCaption = new AppearanceObject(); AppearanceDescription = new AppearanceObject();
            Controls.Add(_bar); Controls.Add(_description); Controls.Add(_caption);
            Caption = "Please Wait"; Description = "Loading ...";
            Size = new Size(246, 66);
        }

        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceCaption { get; private set; }
        public AppearanceObject AppearanceDescription { get; private set; }
        public string Caption { get { return _caption.Text; } set { _caption.Text = value; } }
        public string Description { get { return _description.Text; } set { _description.Text = value; } }
        /// <summary>
        /// AutoHeight, AutoWidth and BarAnimationElementThickness are only stored here; the size
        /// stays fixed, unlike DevExpress, where the panel sizes itself to its texts.
        /// </summary>
        public bool AutoHeight { get; set; }
        public bool AutoWidth { get; set; }
        public int BarAnimationElementThickness { get; set; }
        public bool ShowCaption { get { return _caption.Visible; } set { _caption.Visible = value; } }
        public bool ShowDescription { get { return _description.Visible; } set { _description.Visible = value; } }
    }

    /// <summary>A wait form holding one progress panel; SetCaption/SetDescription write to it.</summary>
    public class DemoWaitForm : WaitForm
    {
        public DemoWaitForm()
        {
            ProgressPanel = new ProgressPanel { Dock = DockStyle.Fill };
            Controls.Add(ProgressPanel);
            ClientSize = new Size(246, 73);
        }

        public ProgressPanel ProgressPanel { get; private set; }
        public override void SetCaption(string caption) { base.SetCaption(caption); ProgressPanel.Caption = caption; }
        public override void SetDescription(string description) { ProgressPanel.Description = description; }
    }
}
