// Stand-in for DevExpress (DevExpress.UserSkins): registration of the extra skin names.
namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static bool Registered { get; private set; }

        public static void Register()
        {
            // Only the names are registered here, whereas the real Register also makes the bonus
            // skins' drawing data available to the skin manager.
            foreach (var name in new[] { "Coffee", "Liquid Sky", "London Liquid Sky", "Glass Oceans", "Stardust", "Xmas 2008 Blue", "Valentine", "McSkin", "Summer 2008", "Pumpkin", "Dark Side", "Springtime", "Foggy", "High Contrast", "Seven", "Sharp", "Sharp Plus", "Darkroom", "Blueprint", "Whiteprint" })
                Skins.SkinManager.RegisterSkinName(name);
            Registered = true;
        }
    }
}
