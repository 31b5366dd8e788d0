/*
 * Lets the user recolor a bitmap icon and preview the result. The constructor converts the
 * incoming image with Format32bppArgbCopy and takes the first color from
 * PobierzNajczesciejUzyteKolory(5), or black if that returns none, as the color to replace. The
 * same bitmap is shown as both the before and after preview. All four sliders share one handler,
 * which rebuilds the substitution settings and regenerates the after preview. The color picker and
 * the RGB sliders update each other.
 */
using System.Drawing;
using System.Linq;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.Wspolne.Extensions;

namespace BeltaNix.FinanseDomowe2.Kontrolki
{
	public class OknoEdycjiIkony : BazoweOknoOKCancel
	{
		/// <summary>
		/// Stays null when the constructor is not given a Bitmap, so the slider handler returns
		/// early and the preview never changes.
		/// </summary>
		private readonly ColorSubstitutionFilter parametryFiltru;

		/// <summary> Wymagana zmienna projektanta. </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.PictureEdit pictureEditPrzed;
		private DevExpress.XtraEditors.PictureEdit pictureEditPo;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private DevExpress.XtraEditors.LabelControl labelControlPrzed;
		private DevExpress.XtraEditors.LabelControl labelControlPo;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private DevExpress.XtraEditors.TrackBarControl trackBarControlR;
		private DevExpress.XtraEditors.TrackBarControl trackBarControlG;
		private DevExpress.XtraEditors.TrackBarControl trackBarControlB;
		private DevExpress.XtraEditors.LabelControl labelControlR;
		private DevExpress.XtraEditors.LabelControl labelControlG;
		private DevExpress.XtraEditors.LabelControl labelControlB;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TrackBarControl trackBarControlTolerancja;
		private DevExpress.XtraEditors.ColorPickEdit colorPickEdit;

		/// <summary>
		/// Until a slider moves, this is the same object shown in the before preview.
		/// </summary>
		public Image IkonaPoEdycji => pictureEditPo.Image;

		public OknoEdycjiIkony(Image ikonaDoEdycji)
		{
			InitializeComponent();
			przetlumaczInterfejs();

			if (ikonaDoEdycji is Bitmap bmpStara)
			{
				var bmpOK = bmpStara.Format32bppArgbCopy();

				var listaNajczesciej = bmpStara.PobierzNajczesciejUzyteKolory(5).ToList();

				parametryFiltru = new ColorSubstitutionFilter
				{
					StaryKolor = listaNajczesciej.Any() ? listaNajczesciej.First() : Color.Black,
				};

				// The filter already exists when this fires the picker's handler. The before
				// preview is still unset, so any slider chain it triggers produces no recolored
				// image yet.
				colorPickEdit.EditValue = parametryFiltru.StaryKolor;

				pictureEditPrzed.Image = bmpOK;
				pictureEditPo.Image = bmpOK;
			}
		}

		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad(e);

			// Widens the window in proportion to how far the font size is from 8.25. For example,
			// a 9 pt font gives |9 − 8.25| × 10 = 7.5, truncated to 7 extra pixels.
			ClientSize = new Size(Width + (int)(System.Math.Abs(Font.Size - 8.25) * 10), group_Zawartosc.Height + pan_DolnePrzyciski.Height);
		}

		private void przetlumaczInterfejs()
		{
			labelControlPrzed.Text = t("Przed");
			labelControlPo.Text = t("Po");
			labelControl1.Text = t("Tolerancja");

			group_Zawartosc.Text = t("Barwienie");
			Text = t("Okno edycji ikony");
		}

		private void zmienIkoneLive()
		{
			if (pictureEditPrzed.Image is Bitmap bmpStara)
			{
				// Always filters the untouched before image, so each change is a fresh
				// substitution rather than stacking on earlier results.
				pictureEditPo.Image = bmpStara.ColorSubstitution(parametryFiltru);
			}
		}

		/// <summary>
		/// Rebuilds the new color from the current R, G and B values and copies the tolerance
		/// (0–100) on every change.
		/// </summary>
		private void trackBarControlR_EditValueChanged(object sender, System.EventArgs e)
		{
			if (parametryFiltru == null)
				return;

			parametryFiltru.NowyKolor = Color.FromArgb(trackBarControlR.Value, trackBarControlG.Value, trackBarControlB.Value);
			parametryFiltru.Tolerancja = trackBarControlTolerancja.Value;

			zmienIkoneLive();

			// Pushing the color into the picker re-enters its handler, which writes the same R, G
			// and B values back to the sliders.
			colorPickEdit.EditValue = parametryFiltru.NowyKolor;
		}

		private void colorPickEdit_EditValueChanged(object sender, System.EventArgs e)
		{
			if (colorPickEdit.EditValue != null)
			{
				// Assumes EditValue holds a Color. Only R, G and B reach the sliders, so any alpha
				// value is dropped.
				var kolor = (Color)colorPickEdit.EditValue;

				trackBarControlR.Value = kolor.R;
				trackBarControlG.Value = kolor.G;
				trackBarControlB.Value = kolor.B;
			}
		}

		/// <summary> Wyczyść wszystkie używane zasoby. </summary>
		/// <param name="disposing"> prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku. </param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Kod generowany przez Projektanta składników

		/// <summary> Metoda wymagana do obsługi projektanta — nie należy modyfikować zawartości tej metody z edytorem
        /// kodu </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OknoEdycjiIkony));
			this.pictureEditPrzed = new DevExpress.XtraEditors.PictureEdit();
			this.pictureEditPo = new DevExpress.XtraEditors.PictureEdit();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.labelControlPrzed = new DevExpress.XtraEditors.LabelControl();
			this.labelControlPo = new DevExpress.XtraEditors.LabelControl();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.trackBarControlR = new DevExpress.XtraEditors.TrackBarControl();
			this.trackBarControlG = new DevExpress.XtraEditors.TrackBarControl();
			this.trackBarControlB = new DevExpress.XtraEditors.TrackBarControl();
			this.labelControlR = new DevExpress.XtraEditors.LabelControl();
			this.colorPickEdit = new DevExpress.XtraEditors.ColorPickEdit();
			this.labelControlG = new DevExpress.XtraEditors.LabelControl();
			this.labelControlB = new DevExpress.XtraEditors.LabelControl();
			this.trackBarControlTolerancja = new DevExpress.XtraEditors.TrackBarControl();
			((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
			this.group_Zawartosc.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
			this.pan_DolnePrzyciski.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEditPrzed.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEditPo.Properties)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarControlR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarControlR.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarControlG)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarControlG.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarControlB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarControlB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colorPickEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarControlTolerancja)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarControlTolerancja.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageOptions.Image")));
			this.btn_Cancel.Location = new System.Drawing.Point(126, 10);
			this.btn_Cancel.Size = new System.Drawing.Size(85, 29);
			// 
			// group_Zawartosc
			// 
			this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
			this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
			this.group_Zawartosc.AutoSize = true;
			this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.paint_32x32;
			this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.AfterText;
			this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
			this.group_Zawartosc.Controls.Add(this.tableLayoutPanel1);
			this.group_Zawartosc.Size = new System.Drawing.Size(364, 337);
			this.group_Zawartosc.Text = "Barwienie";
			// 
			// pan_DolnePrzyciski
			// 
			this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 337);
			this.pan_DolnePrzyciski.Size = new System.Drawing.Size(364, 49);
			// 
			// btn_OK
			// 
			this.btn_OK.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.btn_OK.Appearance.Options.UseFont = true;
			this.btn_OK.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.btn_OK.AppearanceDisabled.Options.UseFont = true;
			this.btn_OK.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.btn_OK.AppearanceHovered.Options.UseFont = true;
			this.btn_OK.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.btn_OK.AppearancePressed.Options.UseFont = true;
			this.btn_OK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_OK.ImageOptions.Image")));
			this.btn_OK.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.btn_OK.ImageOptions.ImageToTextIndent = 10;
			this.btn_OK.Location = new System.Drawing.Point(229, 10);
			this.btn_OK.Size = new System.Drawing.Size(85, 29);
			// 
			// pictureEditPrzed
			// 
			this.pictureEditPrzed.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureEditPrzed.Location = new System.Drawing.Point(117, 42);
			this.pictureEditPrzed.MaximumSize = new System.Drawing.Size(50, 50);
			this.pictureEditPrzed.MinimumSize = new System.Drawing.Size(50, 50);
			this.pictureEditPrzed.Name = "pictureEditPrzed";
			this.pictureEditPrzed.Properties.AllowFocused = false;
			this.pictureEditPrzed.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEditPrzed.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEditPrzed.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
			this.pictureEditPrzed.Properties.ShowMenu = false;
			this.pictureEditPrzed.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
			this.pictureEditPrzed.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pictureEditPrzed.Size = new System.Drawing.Size(50, 50);
			this.pictureEditPrzed.TabIndex = 1;
			// 
			// pictureEditPo
			// 
			this.pictureEditPo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureEditPo.Location = new System.Drawing.Point(193, 42);
			this.pictureEditPo.MaximumSize = new System.Drawing.Size(50, 50);
			this.pictureEditPo.MinimumSize = new System.Drawing.Size(50, 50);
			this.pictureEditPo.Name = "pictureEditPo";
			this.pictureEditPo.Properties.AllowFocused = false;
			this.pictureEditPo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEditPo.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEditPo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
			this.pictureEditPo.Properties.ShowMenu = false;
			this.pictureEditPo.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
			this.pictureEditPo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pictureEditPo.Size = new System.Drawing.Size(50, 50);
			this.pictureEditPo.TabIndex = 3;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.ColumnCount = 5;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Controls.Add(this.pictureEditPrzed, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.pictureEditPo, 3, 2);
			this.tableLayoutPanel1.Controls.Add(this.labelControlPrzed, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.labelControlPo, 3, 1);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 3);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 43);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 5;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(360, 283);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// labelControlPrzed
			// 
			this.labelControlPrzed.Appearance.Options.UseTextOptions = true;
			this.labelControlPrzed.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControlPrzed.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelControlPrzed.Location = new System.Drawing.Point(117, 23);
			this.labelControlPrzed.Name = "labelControlPrzed";
			this.labelControlPrzed.Size = new System.Drawing.Size(27, 13);
			this.labelControlPrzed.TabIndex = 0;
			this.labelControlPrzed.Text = "Przed";
			// 
			// labelControlPo
			// 
			this.labelControlPo.Appearance.Options.UseTextOptions = true;
			this.labelControlPo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControlPo.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelControlPo.Location = new System.Drawing.Point(193, 23);
			this.labelControlPo.Name = "labelControlPo";
			this.labelControlPo.Size = new System.Drawing.Size(12, 13);
			this.labelControlPo.TabIndex = 2;
			this.labelControlPo.Text = "Po";
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.AutoSize = true;
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 5);
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.labelControl1, 0, 5);
			this.tableLayoutPanel2.Controls.Add(this.trackBarControlR, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.trackBarControlG, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.trackBarControlB, 1, 2);
			this.tableLayoutPanel2.Controls.Add(this.labelControlR, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.colorPickEdit, 1, 3);
			this.tableLayoutPanel2.Controls.Add(this.labelControlG, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.labelControlB, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.trackBarControlTolerancja, 1, 5);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 98);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 6;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(354, 162);
			this.tableLayoutPanel2.TabIndex = 4;
			// 
			// labelControl1
			// 
			this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
			this.labelControl1.Location = new System.Drawing.Point(3, 140);
			this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(50, 13);
			this.labelControl1.TabIndex = 7;
			this.labelControl1.Text = "Tolerancja";
			// 
			// trackBarControlR
			// 
			this.trackBarControlR.Dock = System.Windows.Forms.DockStyle.Fill;
			this.trackBarControlR.EditValue = null;
			this.trackBarControlR.Location = new System.Drawing.Point(59, 3);
			this.trackBarControlR.Name = "trackBarControlR";
			this.trackBarControlR.Properties.HighlightSelectedRange = false;
			this.trackBarControlR.Properties.LabelAppearance.Options.UseTextOptions = true;
			this.trackBarControlR.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.trackBarControlR.Properties.Maximum = 255;
			this.trackBarControlR.Properties.ShowLabels = true;
			this.trackBarControlR.Properties.ShowValueToolTip = true;
			this.trackBarControlR.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarControlR.Size = new System.Drawing.Size(292, 24);
			this.trackBarControlR.TabIndex = 1;
			this.trackBarControlR.EditValueChanged += new System.EventHandler(this.trackBarControlR_EditValueChanged);
			// 
			// trackBarControlG
			// 
			this.trackBarControlG.Dock = System.Windows.Forms.DockStyle.Fill;
			this.trackBarControlG.EditValue = null;
			this.trackBarControlG.Location = new System.Drawing.Point(59, 33);
			this.trackBarControlG.Name = "trackBarControlG";
			this.trackBarControlG.Properties.LabelAppearance.Options.UseTextOptions = true;
			this.trackBarControlG.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.trackBarControlG.Properties.Maximum = 255;
			this.trackBarControlG.Properties.ShowLabels = true;
			this.trackBarControlG.Properties.ShowValueToolTip = true;
			this.trackBarControlG.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarControlG.Size = new System.Drawing.Size(292, 24);
			this.trackBarControlG.TabIndex = 3;
			this.trackBarControlG.EditValueChanged += new System.EventHandler(this.trackBarControlR_EditValueChanged);
			// 
			// trackBarControlB
			// 
			this.trackBarControlB.Dock = System.Windows.Forms.DockStyle.Fill;
			this.trackBarControlB.EditValue = null;
			this.trackBarControlB.Location = new System.Drawing.Point(59, 63);
			this.trackBarControlB.Name = "trackBarControlB";
			this.trackBarControlB.Properties.LabelAppearance.Options.UseTextOptions = true;
			this.trackBarControlB.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.trackBarControlB.Properties.Maximum = 255;
			this.trackBarControlB.Properties.ShowLabels = true;
			this.trackBarControlB.Properties.ShowValueToolTip = true;
			this.trackBarControlB.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarControlB.Size = new System.Drawing.Size(292, 24);
			this.trackBarControlB.TabIndex = 5;
			this.trackBarControlB.EditValueChanged += new System.EventHandler(this.trackBarControlR_EditValueChanged);
			// 
			// labelControlR
			// 
			this.labelControlR.Appearance.BackColor = System.Drawing.Color.Red;
			this.labelControlR.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.labelControlR.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControlR.Appearance.Options.UseBackColor = true;
			this.labelControlR.Appearance.Options.UseFont = true;
			this.labelControlR.Appearance.Options.UseForeColor = true;
			this.labelControlR.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControlR.Dock = System.Windows.Forms.DockStyle.Right;
			this.labelControlR.Location = new System.Drawing.Point(34, 8);
			this.labelControlR.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
			this.labelControlR.Name = "labelControlR";
			this.labelControlR.Size = new System.Drawing.Size(19, 19);
			this.labelControlR.TabIndex = 0;
			this.labelControlR.Text = " ";
			// 
			// colorPickEdit
			// 
			this.colorPickEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.colorPickEdit.EditValue = System.Drawing.Color.Empty;
			this.colorPickEdit.Location = new System.Drawing.Point(62, 96);
			this.colorPickEdit.Margin = new System.Windows.Forms.Padding(6);
			this.colorPickEdit.Name = "colorPickEdit";
			this.colorPickEdit.Properties.AutomaticColor = System.Drawing.Color.Black;
			this.colorPickEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.colorPickEdit.Size = new System.Drawing.Size(286, 20);
			this.colorPickEdit.TabIndex = 6;
			this.colorPickEdit.EditValueChanged += new System.EventHandler(this.colorPickEdit_EditValueChanged);
			// 
			// labelControlG
			// 
			this.labelControlG.Appearance.BackColor = System.Drawing.Color.Green;
			this.labelControlG.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.labelControlG.Appearance.ForeColor = System.Drawing.Color.Green;
			this.labelControlG.Appearance.Options.UseBackColor = true;
			this.labelControlG.Appearance.Options.UseFont = true;
			this.labelControlG.Appearance.Options.UseForeColor = true;
			this.labelControlG.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControlG.Dock = System.Windows.Forms.DockStyle.Right;
			this.labelControlG.Location = new System.Drawing.Point(34, 38);
			this.labelControlG.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
			this.labelControlG.Name = "labelControlG";
			this.labelControlG.Size = new System.Drawing.Size(19, 19);
			this.labelControlG.TabIndex = 2;
			this.labelControlG.Text = " ";
			// 
			// labelControlB
			// 
			this.labelControlB.Appearance.BackColor = System.Drawing.Color.Blue;
			this.labelControlB.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.labelControlB.Appearance.ForeColor = System.Drawing.Color.Blue;
			this.labelControlB.Appearance.Options.UseBackColor = true;
			this.labelControlB.Appearance.Options.UseFont = true;
			this.labelControlB.Appearance.Options.UseForeColor = true;
			this.labelControlB.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControlB.Dock = System.Windows.Forms.DockStyle.Right;
			this.labelControlB.Location = new System.Drawing.Point(34, 68);
			this.labelControlB.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
			this.labelControlB.Name = "labelControlB";
			this.labelControlB.Size = new System.Drawing.Size(19, 19);
			this.labelControlB.TabIndex = 4;
			this.labelControlB.Text = " ";
			// 
			// trackBarControlTolerancja
			// 
			this.trackBarControlTolerancja.Dock = System.Windows.Forms.DockStyle.Fill;
			this.trackBarControlTolerancja.EditValue = 10;
			this.trackBarControlTolerancja.Location = new System.Drawing.Point(59, 135);
			this.trackBarControlTolerancja.Name = "trackBarControlTolerancja";
			this.trackBarControlTolerancja.Properties.LabelAppearance.Options.UseTextOptions = true;
			this.trackBarControlTolerancja.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.trackBarControlTolerancja.Properties.Maximum = 100;
			this.trackBarControlTolerancja.Properties.ShowLabels = true;
			this.trackBarControlTolerancja.Properties.ShowValueToolTip = true;
			this.trackBarControlTolerancja.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarControlTolerancja.Size = new System.Drawing.Size(292, 24);
			this.trackBarControlTolerancja.TabIndex = 8;
			this.trackBarControlTolerancja.Value = 10;
			this.trackBarControlTolerancja.EditValueChanged += new System.EventHandler(this.trackBarControlR_EditValueChanged);
			// 
			// OknoEdycjiIkony
			// 
			this.ClientSize = new System.Drawing.Size(364, 386);
			this.MinimumSize = new System.Drawing.Size(380, 415);
			this.Name = "OknoEdycjiIkony";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Okno edycji ikony";
			((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
			this.group_Zawartosc.ResumeLayout(false);
			this.group_Zawartosc.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
			this.pan_DolnePrzyciski.ResumeLayout(false);
			this.pan_DolnePrzyciski.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEditPrzed.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEditPo.Properties)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarControlR.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarControlR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarControlG.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarControlG)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarControlB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarControlB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colorPickEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarControlTolerancja.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarControlTolerancja)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

		#endregion
	}
}
