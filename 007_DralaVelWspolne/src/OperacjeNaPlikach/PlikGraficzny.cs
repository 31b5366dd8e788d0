/*
 * Resizes images while keeping their proportions, in two ways. The path-based method only shrinks.
 * It reads the file, or a temporary copy when Plik.JestDostepDo returns false for the original,
 * and saves a smaller PNG to a new temporary path; otherwise it returns the path it read. The
 * Image extension always draws into a new bitmap of exactly the requested size, scaling the
 * picture to fit and centering it along the axis with spare room.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace DralaVel.Wspolne.OperacjeNaPlikach
{
	public static class PlikGraficzny
	{
        /// <summary>
        /// 	Metoda konwertuje plik graficzny do określonego rozmiaru, zachowując proporcje
        /// </summary>
        /// <param name="sciezkaDoPliku">Ścieżka do pliku, który ma zmienić rozmiar</param>
        /// <param name="nowyRozmiar">Nowy rozmiar</param>
        /// <returns>Ścieżka do pliku graficznego, w którym zapisany jest obrazek w nowym rozmiarze</returns>
        public static string KonwertujDoOkreslonegoRozmiaru(string sciezkaDoPliku, Size nowyRozmiar)
		{
			string sciezkaDoKonwertowanegoPliku = null;
			// An empty or missing path skips all work and returns null.
			if (!string.IsNullOrEmpty(sciezkaDoPliku) && File.Exists(sciezkaDoPliku))
			{
				if (!OperacjeNaPlikach.Plik.JestDostepDo(sciezkaDoPliku))
				{
					// If copying to temp fails, null is returned at once; if it succeeds, the
					// later read and the no-resize result both use the copy's path.
					sciezkaDoPliku = OperacjeNaPlikach.Plik.KopiujDoTemp(sciezkaDoPliku, true);
					if (sciezkaDoPliku == null)
					{
						return sciezkaDoPliku;
					}
				}
				try
				{
					using (Image img = Image.FromFile(sciezkaDoPliku))
					if (img != null)
					{
                        // Resizing happens only when the image is larger than the target in at
                        // least one dimension; taking the smaller of the two ratios keeps both
                        // sides within bounds, e.g. 800x600 into 400x400 gives ratios 0.5 and
                        // 0.667, so 0.5 is used and the result is 400x300.
                        if (nowyRozmiar.Height < img.Height || nowyRozmiar.Width < img.Width)
						{
							int originalW = img.Width;
							int originalH = img.Height;
							float percent = 0f;
							float percentWidth = 0f;
							float percentHeight = 0f;

							percentWidth = ((float)nowyRozmiar.Width / (float)originalW);
							percentHeight = ((float)nowyRozmiar.Height / (float)originalH);
							if (percentHeight < percentWidth)
							{
								percent = percentHeight;
							}
							else
							{
								percent = percentWidth;
							}
							int newWidth = (int)(originalW * percent);
							int newHeight = (int)(originalH * percent);

							Bitmap zmieszczonyBitmap = new Bitmap(newWidth, newHeight);
							Graphics g = Graphics.FromImage(zmieszczonyBitmap);
							g.InterpolationMode = InterpolationMode.HighQualityBicubic;
							g.DrawImage(img, 0, 0, newWidth, newHeight);
							g.Dispose();
							sciezkaDoKonwertowanegoPliku = OperacjeNaPlikach.Plik.WygenerujSciezkeDoPlikuTymczasowego(".png");
							zmieszczonyBitmap.Save(sciezkaDoKonwertowanegoPliku, ImageFormat.Png);
						}
						else
						{
							sciezkaDoKonwertowanegoPliku = sciezkaDoPliku;
						}
					}
				}
				catch (Exception ex)
				{
					// Any failure while loading, drawing or saving is rethrown wrapped, with the
					// original as the inner exception.
					throw new Exception("An error occurred while converting image file.", ex);
				}
			}
			return sciezkaDoKonwertowanegoPliku;
		}
        /// <summary>
        /// 	Metoda tworzy miniaturę obrazka
        /// </summary>
        /// <param name="img">Obiekt Image obrazka</param>
        /// <param name="szerokosc">Nowa szerokość</param>
        /// <param name="wysokosc">Nowa wysokość</param>
        public static Image KonwertujDoOkreslonegoRozmiaru(this Image img, int szerokosc, int wysokosc)
        {
            if (img != null)
            {
                int w = img.Width;
                int h = img.Height;

                int ox = 0;
                int oy = 0;

                float pc = 0;
                float pcw, pch;

                // Unlike the path method, this one also enlarges. Example: 800x600 into 200x200
                // gives pcw 0.25 and pch 0.333; pch is not smaller, so pc is 0.25, the picture
                // becomes 200x150 and oy is (200-150)/2 = 25.
                pcw = (float)szerokosc / (float)w;
                pch = (float)wysokosc / (float)h;
                if (pch < pcw)
                {
                    pc = pch;
                    ox = Convert.ToInt16((szerokosc - (w * pc)) / 2);
                }
                else
                {
                    pc = pcw;
                    oy = Convert.ToInt16((wysokosc - (h * pc)) / 2);
                }

                int nw = (int)(w * pc);
                int nh = (int)(h * pc);
                // The thumbnail is a new bitmap that the caller owns and must dispose; the source
                // image is left open.
                Bitmap image_thumb = new Bitmap(szerokosc, wysokosc, PixelFormat.Format24bppRgb);
                // Mono gives a picture made in memory no resolution, which SetResolution refuses.
                if (img.HorizontalResolution > 0 && img.VerticalResolution > 0)
                    image_thumb.SetResolution(img.HorizontalResolution, img.VerticalResolution);
                image_thumb.MakeTransparent();
                Graphics g = Graphics.FromImage(image_thumb);

                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(img, new Rectangle(ox, oy, nw, nh), new Rectangle(0, 0, w, h), GraphicsUnit.Pixel);

                g.Dispose();
                return image_thumb;
            }
            return null;
        }
	}
}
