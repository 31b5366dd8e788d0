// Stand-in for DevExpress XtraCharts: the chart control's palettes, copies, hit testing and saved layout.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace DevExpress.XtraCharts
{
    public partial class ChartControl
    {
        static readonly Color[] kolory = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.Chocolate, Color.CadetBlue, Color.OliveDrab };

        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);

        /// <summary>The built-in palette and those of PaletteRepository.</summary>
        public string[] GetPaletteNames() { return PaletteRepository.Keys.ToArray(); }

        /// <summary>The first <paramref name="count"/> colours of the chart's palette, repeated when it is shorter.</summary>
        public PaletteEntry[] GetPaletteEntries(int count)
        {
            PaletteRepository.TryGetValue(PaletteName ?? string.Empty, out var paleta);
            var wpisy = paleta != null && paleta.Count > 0 ? Enumerable.Range(0, paleta.Count).Select(i => paleta[i]).ToList() : kolory.Select(k => new PaletteEntry(k)).ToList();
            return Enumerable.Range(0, Math.Max(0, count)).Select(i => wpisy[i % wpisy.Count]).ToArray();
        }

        /// <summary>A new chart holding copies of the series, diagram, titles and legend (changes in it leave this chart as it is) and the same palettes.</summary>
        public object Clone()
        {
            var kopie = new Dictionary<object, object>();
            var c = new ChartControl { Diagram = (Diagram)Kopia(Diagram, kopie), Legend = (Legend)Kopia(Legend, kopie), PaletteName = PaletteName, DataSource = DataSource, Size = Size };
            foreach (Series s in Series) c.Series.Add((Series)Kopia(s, kopie));
            c.Titles.AddRange(Titles.Select(t => (ChartTitle)Kopia(t, kopie)).ToArray());
            foreach (var p in PaletteRepository) c.PaletteRepository.Add(p.Key, p.Value);
            return c;
        }

        static readonly MethodInfo plytkaKopia = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// A copy of a chart part: the chart parts, lists and arrays it holds copied in turn (each once, in <paramref name="kopie"/>),
        /// the rest (texts, fonts, tags of other kinds, the chart it belongs to) shared.
        /// </summary>
        static object Kopia(object o, Dictionary<object, object> kopie)
        {
            var typ = o?.GetType();
            if (typ == null || typ.IsValueType || o is ChartControl || !(typ.Namespace == typeof(Series).Namespace || o is Array || o is ArrayList || typ.IsGenericType && typ.GetGenericTypeDefinition() == typeof(List<>))) return o;
            if (kopie.TryGetValue(o, out var k)) return k;
            kopie[o] = k = plytkaKopia.Invoke(o, null);
            if (k is object[] elementy) for (int i = 0; i < elementy.Length; i++) elementy[i] = Kopia(elementy[i], kopie);
            for (; typ != null; typ = typ.BaseType)
                foreach (var f in typ.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    f.SetValue(k, Kopia(f.GetValue(o), kopie));
            return k;
        }

        /// <summary>The chart objects under a point at the last drawing, the topmost first, the chart itself last.</summary>
        public object[] HitTest(int x, int y) { return trafienia.Where(t => t.Item1.Contains(x, y)).Select(t => t.Item2).Reverse().Concat(new object[] { this }).Distinct().ToArray(); }

        public void Animate() { Invalidate(); }
        public void ClearSelection() { }

        /// <summary>Writes the series template's view, the series (name, view, visibility, points) and titles as XML.</summary>
        public void SaveToStream(Stream stream)
        {
            var doc = new XElement("Chart",
                new XAttribute("PaletteName", PaletteName ?? string.Empty),
                new XAttribute("SeriesTemplateView", SeriesTemplate.View.GetType().Name),
                Titles.Select(t => new XElement("Title", t.Text ?? string.Empty)),
                Series.Cast<Series>().Select(s => new XElement("Series",
                    new XAttribute("Name", s.Name ?? string.Empty),
                    new XAttribute("View", s.View.GetType().Name),
                    new XAttribute("Visible", s.Visible),
                    s.Points.Cast<SeriesPoint>().Select(p => new XElement("Point",
                        new XAttribute("Argument", Convert.ToString(p.Argument, System.Globalization.CultureInfo.InvariantCulture) ?? string.Empty),
                        new XAttribute("Values", string.Join(";", p.Values.Select(v => v.ToString("R", System.Globalization.CultureInfo.InvariantCulture)))))))));
            doc.Save(stream);
        }

        /// <summary>Reads what <see cref="SaveToStream"/> wrote, replacing the template's view (series bound later take it), the series and titles.</summary>
        public void LoadFromStream(Stream stream)
        {
            var doc = XElement.Load(stream);
            PaletteName = (string)doc.Attribute("PaletteName");
            var wzor = typeof(SeriesViewBase).Assembly.GetType(typeof(SeriesViewBase).Namespace + "." + (string)doc.Attribute("SeriesTemplateView"));
            if (wzor != null && !wzor.IsAbstract) SeriesTemplate.View = (SeriesViewBase)Activator.CreateInstance(wzor);
            Titles.Clear();
            foreach (var t in doc.Elements("Title")) Titles.Add(new ChartTitle { Text = t.Value });
            Series.Clear();
            foreach (var e in doc.Elements("Series"))
            {
                var typ = typeof(SeriesViewBase).Assembly.GetType(typeof(SeriesViewBase).Namespace + "." + (string)e.Attribute("View"));
                var s = new Series { Name = (string)e.Attribute("Name"), Visible = (bool)e.Attribute("Visible") };
                if (typ != null && !typ.IsAbstract) s.View = (SeriesViewBase)Activator.CreateInstance(typ);
                foreach (var p in e.Elements("Point"))
                {
                    var wartosci = ((string)p.Attribute("Values")).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(v => double.Parse(v, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
                    s.Points.Add(new SeriesPoint((string)p.Attribute("Argument"), wartosci));
                }
                Series.Add(s);
            }
        }
    }
}
