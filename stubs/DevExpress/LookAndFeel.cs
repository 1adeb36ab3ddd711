// Stand-in for DevExpress WinForms skins and look and feel (DevExpress.Skins, DevExpress.LookAndFeel,
// DevExpress.UserSkins): the skin name is kept and the Register calls make a few skins known by
// name; nothing is painted with them.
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
    /// <summary>
    /// The names of the skins that a Register call made known, in the order they came.
    /// </summary>
    internal static class RegisteredSkins
    {
        internal static readonly List<string> Names = new List<string>();

        internal static void Add(params string[] names)
        {
            foreach (string name in names)
                if (!Names.Contains(name))
                    Names.Add(name);
        }
    }

    public static class BonusSkins
    {
        public static void Register()
        {
            RegisteredSkins.Add("Coffee", "Summer 2008");
        }
    }

    public static class OfficeSkins
    {
        public static void Register()
        {
            RegisteredSkins.Add("Office 2016 Black", "Office 2019 Colorful");
        }
    }
}
