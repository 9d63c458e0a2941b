// Stand-in for the navigation-bar control library: colour schemes of the bar.
using System.Drawing;

namespace MT.WindowsUI.NavigationPane
{
    public class NavigateBarColorTable
    {
        private NavigateBarColorTable(Color normalBegin, Color normalEnd, Color selectedBegin, Color selectedEnd, Color border, Color text)
        {
            ButtonNormalBegin = normalBegin;
            ButtonNormalEnd = normalEnd;
            ButtonSelectedBegin = selectedBegin;
            ButtonSelectedEnd = selectedEnd;
            Border = border;
            TextColor = text;
            PaintAngle = 90f;
        }

        public Color ButtonNormalBegin { get; set; }
        public Color ButtonNormalEnd { get; set; }
        public Color ButtonSelectedBegin { get; set; }
        public Color ButtonSelectedEnd { get; set; }
        public Color Border { get; set; }
        public Color TextColor { get; set; }
        public float PaintAngle { get; set; }

        // Each access returns a fresh copy, so editing one (e.g. in a PropertyGrid) leaves the scheme intact.
        public static NavigateBarColorTable SystemColor
        {
            get { return new NavigateBarColorTable(SystemColors.ControlLightLight, SystemColors.Control, SystemColors.GradientActiveCaption, SystemColors.ActiveCaption, SystemColors.ControlDark, SystemColors.ControlText); }
        }

        public static NavigateBarColorTable Office2003Blue
        {
            get { return new NavigateBarColorTable(Rgb(203, 225, 252), Rgb(125, 166, 223), Rgb(255, 223, 154), Rgb(255, 166, 76), Rgb(0, 45, 150), Color.Black); }
        }

        public static NavigateBarColorTable Office2003Silver
        {
            get { return new NavigateBarColorTable(Rgb(225, 226, 236), Rgb(150, 148, 178), Rgb(255, 223, 154), Rgb(255, 166, 76), Rgb(124, 124, 148), Color.Black); }
        }

        public static NavigateBarColorTable Office2003Olive
        {
            get { return new NavigateBarColorTable(Rgb(234, 240, 207), Rgb(178, 193, 140), Rgb(255, 223, 154), Rgb(255, 166, 76), Rgb(96, 128, 88), Color.Black); }
        }

        public static NavigateBarColorTable Office2007Blue
        {
            get { return new NavigateBarColorTable(Rgb(227, 239, 255), Rgb(175, 210, 255), Rgb(255, 217, 170), Rgb(255, 187, 110), Rgb(101, 147, 207), Rgb(21, 66, 139)); }
        }

        public static NavigateBarColorTable Office2007Black
        {
            get { return new NavigateBarColorTable(Rgb(235, 235, 235), Rgb(160, 160, 160), Rgb(255, 217, 170), Rgb(255, 187, 110), Rgb(76, 83, 92), Color.Black); }
        }

        public static NavigateBarColorTable Office2007Silver
        {
            get { return new NavigateBarColorTable(Rgb(247, 248, 250), Rgb(208, 212, 221), Rgb(255, 217, 170), Rgb(255, 187, 110), Rgb(111, 112, 116), Color.Black); }
        }

        private static Color Rgb(int r, int g, int b)
        {
            return Color.FromArgb(r, g, b);
        }
    }
}
