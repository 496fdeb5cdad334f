/*
 * Pairs a map with a legend bitmap drawn once in the constructor, one row per class with a color
 * swatch and its interval bounds.
 */
using System;
using System.Drawing;
using GDA.Maps;

namespace NorveLor.Controller
{
    // Mapa temático dos escores e sua legenda
    internal class ThematicMapResult : IDisposable
    {
        // Cada classe da legenda ocupa uma linha desta altura
        internal const int LegendRowHeight = 18;

        public ThematicMapResult(Map baseMap, Color[] classColors, double[] classLimits)
        {
            BaseMap = baseMap;

            // Legenda: a cor de cada classe e o seu intervalo
            var legend = new Bitmap(160, 8 + LegendRowHeight * classColors.Length);
            using (var g = Graphics.FromImage(legend))
            using (var font = new Font(FontFamily.GenericSansSerif, 8))
            {
                g.Clear(Color.White);
                g.DrawRectangle(Pens.Gray, 0, 0, legend.Width - 1, legend.Height - 1);
                for (int k = 0; k < classColors.Length; k++)
                {
                    // Rows start 4 px down, LegendRowHeight apart, so 5 classes give a 98 px
                    // bitmap; classLimits needs one entry more than classColors, since row k reads
                    // k and k + 1.
                    int y = 4 + LegendRowHeight * k;
                    using (var brush = new SolidBrush(classColors[k]))
                        g.FillRectangle(brush, 4, y, 16, 14);
                    g.DrawRectangle(Pens.Black, 4, y, 16, 14);
                    g.DrawString(string.Format("{0:0.0000} - {1:0.0000}", classLimits[k], classLimits[k + 1]), font, Brushes.Black, 26, y);
                }
            }
            Legend = legend;
        }

        public Map BaseMap { get; private set; }
        public Image Legend { get; private set; }

        /// <summary>
        /// Disposes both the map and the legend, so neither may be used afterwards.
        /// </summary>
        public void Dispose()
        {
            BaseMap.Dispose();
            Legend.Dispose();
        }
    }
}
