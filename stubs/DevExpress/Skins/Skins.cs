// Stand-in for DevExpress (DevExpress.Skins): skins as named colour sets, looked up by the active look and feel.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.LookAndFeel;

namespace DevExpress.Skins
{
    public static class CommonColors
    {
        public const string ReadOnly = "ReadOnly";
        public const string DisabledText = "DisabledText";
        public const string WindowText = "WindowText";
        public const string Window = "Window";
        public const string Control = "Control";
        public const string ControlText = "ControlText";
        public const string Highlight = "Highlight";
        public const string HighlightText = "HighlightText";
        public const string Critical = "Critical";
        public const string Warning = "Warning";
        public const string Information = "Information";
        public const string Question = "Question";
    }

    /// <summary>Named colours of a skin.</summary>
    public class SkinColors
    {
        private readonly Dictionary<string, Color> _colors = new Dictionary<string, Color>(StringComparer.OrdinalIgnoreCase);
        public bool Contains(string name) { return name != null && _colors.ContainsKey(name); }
        public Color this[string name]
        {
            get { Color c; return name != null && _colors.TryGetValue(name, out c) ? c : Color.Empty; }
            set { _colors[name] = value; }
        }
        public Color GetColor(string name) { return this[name]; }
        public Color GetColor(string name, Color defaultColor) { return Contains(name) ? this[name] : defaultColor; }
    }

    public class SkinElement
    {
        public SkinElement(string name) { Name = name; Color = new SkinColorSet(); }
        public string Name { get; private set; }
        public SkinColorSet Color { get; private set; }
        public class SkinColorSet
        {
            public Color ForeColor { get; set; }
            public Color BackColor { get; set; }
            public Color BackColor2 { get; set; }
            public Color SolidImageCenterColor { get; set; }
        }
    }

    public class Skin
    {
        private readonly Dictionary<string, SkinElement> _elements = new Dictionary<string, SkinElement>();

        /// <summary>
        /// Fills every skin with the same colours, taken from Windows system colours and fixed
        /// values, whatever its name, so a dark skin reads as light here; DevExpress loads each
        /// skin's own palette.
        /// </summary>
        public Skin(string name)
        {
            Name = name;
            Colors = new SkinColors();
            Colors[CommonColors.ReadOnly] = SystemColors.Control;
            Colors[CommonColors.DisabledText] = SystemColors.GrayText;
            Colors[CommonColors.WindowText] = SystemColors.WindowText;
            Colors[CommonColors.Window] = SystemColors.Window;
            Colors[CommonColors.Control] = SystemColors.Control;
            Colors[CommonColors.ControlText] = SystemColors.ControlText;
            Colors[CommonColors.Highlight] = SystemColors.Highlight;
            Colors[CommonColors.HighlightText] = SystemColors.HighlightText;
            Colors[CommonColors.Critical] = Color.FromArgb(226, 54, 66);
            Colors[CommonColors.Warning] = Color.FromArgb(255, 185, 0);
            Colors[CommonColors.Information] = Color.FromArgb(0, 120, 215);
            Colors[CommonColors.Question] = Color.FromArgb(0, 120, 215);
        }

        public string Name { get; private set; }
        public SkinColors Colors { get; private set; }
        public SkinColors Properties { get { return Colors; } }

        public SkinElement this[string elementName]
        {
            get
            {
                SkinElement e;
                // An unknown element name yields a new element whose colours are all Color.Empty,
                // where DevExpress returns null.
                if (!_elements.TryGetValue(elementName, out e)) _elements[elementName] = e = new SkinElement(elementName);
                return e;
            }
        }
    }

    /// <summary>Keeps one <see cref="Skin"/> per skin name.</summary>
    public class SkinManager
    {
        private static readonly SkinManager _default = new SkinManager();
        private readonly Dictionary<string, Skin> _skins = new Dictionary<string, Skin>(StringComparer.OrdinalIgnoreCase);
        private static readonly List<string> _registered = new List<string> { "DevExpress Style", "DevExpress Dark Style", "Office 2019 Colorful", "Office 2016 Colorful", "Office 2013", "Visual Studio 2013 Blue", "Seven Classic", "Basic" };

        public static SkinManager Default { get { return _default; } }
        public static bool FormSkinsEnabled { get; private set; }
        public static void EnableFormSkins() { FormSkinsEnabled = true; }
        public static void DisableFormSkins() { FormSkinsEnabled = false; }
        /// <summary>
        /// Does nothing here; in DevExpress it turns on skinning of MDI child forms.
        /// </summary>
        public static void EnableMdiFormSkins() { }

        public IList<string> SkinNames { get { return _registered.AsReadOnly(); } }
        public static void RegisterSkinName(string name) { if (!_registered.Contains(name)) _registered.Add(name); }

        public Skin GetSkin(string name)
        {
            name = name ?? "DevExpress Style";
            Skin s;
            if (!_skins.TryGetValue(name, out s)) _skins[name] = s = new Skin(name);
            return s;
        }
    }

    public static class CommonSkins
    {
        public static Skin GetSkin(UserLookAndFeel lookAndFeel)
        {
            return SkinManager.Default.GetSkin((lookAndFeel ?? UserLookAndFeel.Default).ActiveSkinName);
        }
    }

    public static class EditorsSkins
    {
        /// <summary>
        /// Returns the common skin, where DevExpress returns a separate editors skin with its own
        /// elements.
        /// </summary>
        public static Skin GetSkin(UserLookAndFeel lookAndFeel) { return CommonSkins.GetSkin(lookAndFeel); }
    }

    public static class GridSkins
    {
        public static Skin GetSkin(UserLookAndFeel lookAndFeel) { return CommonSkins.GetSkin(lookAndFeel); }
    }
}
