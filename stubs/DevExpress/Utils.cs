// Stand-in for DevExpress WinForms (DevExpress.Utils): only the types and members that the
// program calls. Appearance and svg images are kept but not drawn.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum ScrollUIMode { Default, Desktop, Touch, Fluent }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public enum Locations { Default, Top, Left, Bottom, Right }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseImage { get; set; }
        public bool UseBackColor { get; set; }
    }

    public class AppearanceObject
    {
        public static Font DefaultFont { get; set; }

        /// <summary>
        /// Font stays null here until it is set, and so does the static DefaultFont; DevExpress
        /// appearances fall back to a default font instead.
        /// </summary>
        public Font Font { get; set; }
        public Image Image { get; set; }
        public Color BackColor { get; set; }
        public TextOptions TextOptions { get; } = new TextOptions();
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    /// <summary>
    /// Named svg images; an image is only its name and address here.
    /// </summary>
    public class SvgImageCollection : Component, ISupportInitialize
    {
        private readonly List<Svg.SvgImage> images = new List<Svg.SvgImage>();

        public SvgImageCollection() { }
        public SvgImageCollection(IContainer container) { container.Add(this); }

        public void Add(string name, string uri)
        {
            images.Add(new Svg.SvgImage { Name = name, Uri = uri });
        }

        public Svg.SvgImage this[int index] { get { return images[index]; } }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
        public string Name { get; set; }
        public string Uri { get; set; }
    }

    public class SvgPalette { }
}

namespace DevExpress.Utils.Controls
{
    public enum SnapMode { None, OwnerControl, OwnerForm, All }
}
