// Stand-in for DevExpress WinForms skins and look and feel (DevExpress.Skins, DevExpress.LookAndFeel,
// DevExpress.UserSkins): the skin name is kept; nothing is painted with it.
using System.Collections.Generic;
using DevExpress.Utils.Svg;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string SkinName { get; set; }

        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName;
        }
    }

    public static class LookAndFeelHelper
    {
        public static void ForceDefaultLookAndFeelChanged() { }
    }
}

namespace DevExpress.Skins
{
    public class SvgPaletteSet
    {
        public void SetCustomPalette(SvgPalette palette) { }
    }

    public class Skin
    {
        public const string DefaultSkinPaletteName = "DefaultSkinPalette";

        public Dictionary<string, SvgPalette> CustomSvgPalettes { get; } = new Dictionary<string, SvgPalette>();
        public Dictionary<string, SvgPaletteSet> SvgPalettes { get; } = new Dictionary<string, SvgPaletteSet>();
    }

    public static class CommonSkins
    {
        public static Skin GetSkin(LookAndFeel.UserLookAndFeel lookAndFeel)
        {
            return new Skin();
        }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register() { }
    }

    public static class OfficeSkins
    {
        public static void Register() { }
    }
}
