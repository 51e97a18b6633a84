// Stand-in for DevExpress.Utils, written for this program: the layout and appearance values that
// the designer files set. No registry here serves DevExpress.
namespace DevExpress.Utils
{
    using System.Drawing;

    public enum Locations { Default, Top, Bottom, Left, Right }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public enum DefaultBoolean { True, False, Default }

    public class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }

        public VertAlignment VAlignment { get; set; }
    }

    public class AppearanceObject
    {
        public AppearanceOptions Options { get; } = new AppearanceOptions();

        public TextOptions TextOptions { get; } = new TextOptions();

        /// <summary>The label alignment these options ask for, or the fallback when they are not used.</summary>
        internal ContentAlignment Alignment(ContentAlignment fallback)
        {
            if (!Options.UseTextOptions || TextOptions.HAlignment == HorzAlignment.Default) return fallback;
            if (TextOptions.HAlignment == HorzAlignment.Center) return ContentAlignment.MiddleCenter;
            return TextOptions.HAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
        }
    }
}
