// Stand-in for DevExpress (DevExpress.LookAndFeel): the look-and-feel settings (skin name, style) a control or the program holds.
using System;
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    /// <summary>
    /// The DevExpress enumeration also has a WindowsXP style, which this stub leaves out.
    /// </summary>
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }
    public enum TouchUIMode { Default, True, False }

    public interface ISupportLookAndFeel
    {
        UserLookAndFeel LookAndFeel { get; }
        bool IgnoreChildren { get; }
    }

    /// <summary>Skin name and style of a control, or of the whole program (<see cref="Default"/>).
    /// A control that uses the default look and feel reports the program's settings.</summary>
    public class UserLookAndFeel : IDisposable
    {
        private static UserLookAndFeel _default;
        private string _skinName = "DevExpress Style";
        private LookAndFeelStyle _style = LookAndFeelStyle.Skin;
        private bool _useDefault = true;

        public UserLookAndFeel(object owner) { Owner = owner; }

        public static UserLookAndFeel Default { get { return _default ?? (_default = new UserLookAndFeel(null) { _useDefault = false }); } }

        public object Owner { get; private set; }
        public UserLookAndFeel ParentLookAndFeel { get; set; }

        public event EventHandler StyleChanged;

        public bool UseDefaultLookAndFeel
        {
            get { return _useDefault; }
            set { if (_useDefault == value) return; _useDefault = value; OnStyleChanged(); }
        }

        public bool UseWindowsXPTheme { get; set; }
        public TouchUIMode TouchUIMode { get; set; }

        public LookAndFeelStyle Style
        {
            get { return _style; }
            set { if (_style == value) return; _style = value; UseDefaultLookAndFeel = false; OnStyleChanged(); }
        }

        public string SkinName
        {
            get { return _skinName; }
            set { if (_skinName == value) return; _skinName = value; UseDefaultLookAndFeel = false; OnStyleChanged(); }
        }

        /// <summary>The settings in force: this object's, or its parent's / the program's when it uses the default.</summary>
        public UserLookAndFeel ActiveLookAndFeel
        {
            get
            {
                if (!_useDefault || this == _default) return this;
                return (ParentLookAndFeel ?? Default).ActiveLookAndFeel;
            }
        }

        public string ActiveSkinName { get { return ActiveLookAndFeel._skinName; } }
        public LookAndFeelStyle ActiveStyle { get { return ActiveLookAndFeel._style; } }

        public void SetSkinStyle(string skinName)
        {
            _skinName = skinName;
            _style = LookAndFeelStyle.Skin;
            if (this != _default) _useDefault = false;
            OnStyleChanged();
        }

        public void SetStyle(LookAndFeelStyle style, bool useWindowsXPTheme, bool useDefaultLookAndFeel)
        {
            _style = style; UseWindowsXPTheme = useWindowsXPTheme; _useDefault = useDefaultLookAndFeel;
            OnStyleChanged();
        }

        public void SetFlatStyle() { Style = LookAndFeelStyle.Flat; }
        public void SetDefaultStyle() { UseDefaultLookAndFeel = true; }

        public void Assign(UserLookAndFeel source)
        {
            if (source == null) return;
            _skinName = source._skinName; _style = source._style; _useDefault = source._useDefault; UseWindowsXPTheme = source.UseWindowsXPTheme;
            OnStyleChanged();
        }

        public void Reset() { _skinName = "DevExpress Style"; _style = LookAndFeelStyle.Skin; _useDefault = true; OnStyleChanged(); }

        protected void OnStyleChanged() { StyleChanged?.Invoke(this, EventArgs.Empty); }

        public void Dispose() { StyleChanged = null; }
    }

    public static class LookAndFeelHelper
    {
        /// <summary>The system colour as the skin paints it; the stand-in's skins keep the system palette.</summary>
        public static Color GetSystemColor(UserLookAndFeel lookAndFeel, Color systemColor) { return systemColor; }
        /// <summary>
        /// DevExpress only raises the program-wide change notification here, but this stub goes
        /// through SetSkinStyle, so it also switches the program's Style to Skin before
        /// StyleChanged fires.
        /// </summary>
        public static void ForceDefaultLookAndFeelChanged() { UserLookAndFeel.Default.SetSkinStyle(UserLookAndFeel.Default.SkinName); }
    }
}
