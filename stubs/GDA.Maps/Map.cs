// Substituto (stand-in) da biblioteca de mapas GDA.Maps, que nenhum registro de pacotes serve:
// só os membros que o NorveLor chama. Desenha os polígonos de um arquivo shape num bitmap.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using GDA.Maps.Data.Providers;
using NetTopologySuite.Geometries;

namespace GDA.Maps
{
    // Mapa de uma camada de polígonos, cada feição com a cor e o rótulo que o chamador dá
    public class Map : IDisposable
    {
        private const int Margin = 10;

        public Map(ShapeFile layer)
        {
            Layer = layer;
        }

        public ShapeFile Layer { get; private set; }

        // Cor de preenchimento de cada feição, na ordem do arquivo
        public Color[] FillColors { get; set; }

        // Rótulo de cada feição (null: sem rótulo)
        public string[] Labels { get; set; }

        // Desenha o mapa no tamanho dado, ajustado à extensão das feições
        public Bitmap Render(Size size)
        {
            var features = Layer.Features;
            var extent = new Envelope();
            foreach (var feature in features)
                extent.ExpandToInclude(feature.Geometry.EnvelopeInternal);

            double scale = Math.Min((size.Width - 2 * Margin) / extent.Width, (size.Height - 2 * Margin) / extent.Height);
            double left = (size.Width - extent.Width * scale) / 2, bottom = (size.Height + extent.Height * scale) / 2;
            Func<Coordinate, PointF> toScreen = c => new PointF((float)(left + (c.X - extent.MinX) * scale), (float)(bottom - (c.Y - extent.MinY) * scale));

            var bitmap = new Bitmap(size.Width, size.Height);
            using (var g = Graphics.FromImage(bitmap))
            using (var font = new Font(FontFamily.GenericSansSerif, 9))
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                g.Clear(Color.White);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                for (int i = 0; i < features.Length; i++)
                {
                    var geometry = features[i].Geometry;
                    using (var path = new GraphicsPath(FillMode.Alternate))
                    {
                        for (int n = 0; n < geometry.NumGeometries; n++)
                        {
                            var polygon = geometry.GetGeometryN(n) as Polygon;
                            if (polygon == null)
                                continue;
                            path.AddPolygon(polygon.ExteriorRing.Coordinates.Select(toScreen).ToArray());
                            foreach (var hole in polygon.InteriorRings)
                                path.AddPolygon(hole.Coordinates.Select(toScreen).ToArray());
                        }
                        using (var brush = new SolidBrush(FillColors[i]))
                            g.FillPath(brush, path);
                        g.DrawPath(Pens.Black, path);
                    }
                }
                for (int i = 0; i < features.Length; i++)
                {
                    if (Labels[i] != null)
                        g.DrawString(Labels[i], font, Brushes.Black, toScreen(features[i].Geometry.InteriorPoint.Coordinate), format);
                }
            }
            return bitmap;
        }

        public void Dispose()
        {
            if (Layer != null)
                Layer.Dispose();
            Layer = null;
        }
    }
}
