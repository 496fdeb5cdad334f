// Substituto (stand-in) da biblioteca de mapas GDA.Maps: declaração; o desenho vem com o mapa temático.
using System.Windows.Forms;

namespace GDA.Maps.UI
{
    public class MapImage : PictureBox
    {
        public enum Tools
        {
            None
        }

        public Tools ActiveTool { get; set; }

        public int FineZoomFactor { get; set; }

        public int QueryLayerIndex { get; set; }

        public double WheelZoomMagnitude { get; set; }

        public Map Map { get; set; }
    }
}
