// Stand-in for Janus.Windows.Common (Janus WinForms controls): the visual style manager that the
// designers fill; it carries the colour schemes and draws nothing. Also the print scaling the
// stand-in print documents share.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Janus.Windows.Common
{
    public enum OfficeColorScheme { Blue, Silver, Black, Custom }

    public enum VisualStyle { Standard, Office2003, Office2007, Office2010 }

    public class JanusColorScheme
    {
        public string Name { get; set; }
        public Color HighlightTextColor { get; set; }
        public OfficeColorScheme OfficeColorScheme { get; set; }
        public Color OfficeCustomColor { get; set; }
        public VisualStyle VisualStyle { get; set; }
    }

    internal static class Printing
    {
        /// <summary>Mono's printers (not the 96 dpi preview) draw text in points, 100/72 too large.</summary>
        internal static void UsePoints(Graphics g)
        {
            if (g.PageUnit == GraphicsUnit.Display && g.DpiY != 96) { g.PageUnit = GraphicsUnit.Point; g.ScaleTransform(0.72f, 0.72f); }
        }
    }

    public class VisualStyleManager : Component
    {
        public VisualStyleManager() { }
        public VisualStyleManager(IContainer container) { container.Add(this); }
        public List<JanusColorScheme> ColorSchemes { get; } = new List<JanusColorScheme>();
    }
}
