/*
 * Shows one file at a time in one of three child controls that all fill the whole area, so
 * visibility alone decides which one appears. PokazPlik always starts with Clear, then picks a
 * view by the lowercased extension: an image, then text, and otherwise a link. A missing file gets
 * a link that cannot be clicked. The link handler opens SciezkaPliku in the default program, and
 * the control owns the bitmap it shows, releasing it in Clear and Dispose.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DralaVel.Kontrolki
{
    /// <summary>
    /// Podgląd pliku załącznika: obrazek pokazuje w ramce, plik tekstowy jako tekst, a dla innych
    /// plików nazwę pliku z odnośnikiem otwierającym go w programie domyślnym.
    /// </summary>
    public class FileViewer : XtraUserControl
    {
        /// <summary>
        /// Both lists are matched against the lowercased extension from PokazPlik, so every entry
        /// must be lowercase and start with a dot.
        /// </summary>
        private static readonly string[] rozszerzeniaObrazkow = { ".bmp", ".gif", ".jpg", ".jpeg", ".png", ".tif", ".tiff", ".ico" };
        private static readonly string[] rozszerzeniaTekstowe = { ".txt", ".csv", ".xml", ".log", ".json", ".htm", ".html" };

        private readonly PictureBox obrazek;
        private readonly TextBox tekst;
        private readonly LinkLabel odnosnik;

        public FileViewer()
        {
            obrazek = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, Visible = false };
            tekst = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Visible = false };
            odnosnik = new LinkLabel { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Visible = false };
            // One handler serves every link, because the path to open is read from SciezkaPliku at
            // click time.
            odnosnik.LinkClicked += odnosnik_LinkClicked;
            Controls.Add(obrazek);
            Controls.Add(tekst);
            Controls.Add(odnosnik);
        }

        /// <summary>
        /// Ścieżka pokazywanego pliku; null, gdy nic nie jest pokazywane.
        /// </summary>
        public string SciezkaPliku { get; private set; }

        /// <summary>
        /// Pokazuje plik spod podanej ścieżki. Pusta ścieżka czyści podgląd, a brakujący plik
        /// pokazuje jego nazwę z informacją o braku.
        /// </summary>
        public void PokazPlik(string sciezka)
        {
            // Clearing first releases the previous bitmap and hides every child, so each call
            // starts from one empty state; a blank path stops here with SciezkaPliku left null.
            Clear();
            if (string.IsNullOrWhiteSpace(sciezka)) { return; }

            // The path is set even for a missing file, so the link handler still has a path, but
            // it checks that the file exists again.
            SciezkaPliku = sciezka;
            if (!File.Exists(sciezka))
            {
                pokazOdnosnik(Path.GetFileName(sciezka) + " (brak pliku)", false);
                return;
            }

            // For example, "Skan.JPG" gives ".jpg" and matches the image list; a name without an
            // extension matches neither list and ends as a link.
            var rozszerzenie = Path.GetExtension(sciezka).ToLowerInvariant();
            if (rozszerzeniaObrazkow.Contains(rozszerzenie))
            {
                try
                {
                    // Obrazek jest kopiowany z pamięci, żeby plik nie pozostał zablokowany.
                    using (var strumien = new MemoryStream(File.ReadAllBytes(sciezka)))
                    using (var wczytany = Image.FromStream(strumien))
                    {
                        // Copying into a new Bitmap detaches the image from the stream that the
                        // using blocks close right after; the copy lives until Clear or Dispose.
                        obrazek.Image = new Bitmap(wczytany);
                    }
                    obrazek.Visible = true;
                    return;
                }
                catch (ArgumentException)
                {
                    // Uszkodzony obrazek pokazujemy jak każdy inny plik.
                }
            }
            // An image file that failed to load with ArgumentException also reaches this check,
            // but image extensions are not in the text list, so it falls through to the link.
            if (rozszerzeniaTekstowe.Contains(rozszerzenie))
            {
                tekst.Text = File.ReadAllText(sciezka);
                tekst.Visible = true;
                return;
            }
            pokazOdnosnik(Path.GetFileName(sciezka), true);
        }

        /// <summary>
        /// Czyści podgląd.
        /// </summary>
        public void Clear()
        {
            SciezkaPliku = null;
            // The image is taken out of the PictureBox before it is disposed, so the box never
            // paints a disposed bitmap.
            var stary = obrazek.Image;
            obrazek.Image = null;
            stary?.Dispose();
            tekst.Text = string.Empty;
            odnosnik.Text = string.Empty;
            obrazek.Visible = tekst.Visible = odnosnik.Visible = false;
        }

        private void pokazOdnosnik(string napis, bool aktywny)
        {
            odnosnik.Text = napis;
            // An empty LinkArea leaves the whole text as plain text, so "(brak pliku)" cannot be
            // clicked; an active link covers the full string.
            odnosnik.LinkArea = aktywny ? new LinkArea(0, napis.Length) : new LinkArea(0, 0);
            odnosnik.Visible = true;
        }

        private void odnosnik_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The file may have been deleted after it was shown, so its existence is checked again
            // before it is opened.
            if (SciezkaPliku == null || !File.Exists(SciezkaPliku)) { return; }
            System.Diagnostics.Process.Start(SciezkaPliku);
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            // Only the picture and the link follow the control's background; the text box keeps
            // its own.
            obrazek.BackColor = BackColor;
            odnosnik.BackColor = BackColor;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the last bitmap shown, which would otherwise only be freed by the next
            // Clear.
            if (disposing) { obrazek.Image?.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
