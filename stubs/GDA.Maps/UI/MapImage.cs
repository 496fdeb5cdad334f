// Substituto (stand-in) da biblioteca de mapas GDA.Maps, que nenhum registro de pacotes serve:
// só os membros que o NorveLor chama. Mostra o mapa como imagem, sem ferramentas de navegação.
using System.Windows.Forms;

namespace GDA.Maps.UI
{
    public class MapImage : PictureBox
    {
        private Map map;

        public enum Tools
        {
            None
        }

        public Tools ActiveTool { get; set; }

        public int FineZoomFactor { get; set; }

        public int QueryLayerIndex { get; set; }

        public double WheelZoomMagnitude { get; set; }

        // Ao receber um mapa, desenha-o no tamanho do controle
        public Map Map
        {
            get { return map; }
            set
            {
                map = value;
                var old = Image;
                Image = map == null ? null : map.Render(ClientSize);
                if (old != null)
                    old.Dispose();
            }
        }
    }
}
