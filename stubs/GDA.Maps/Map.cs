// Substituto (stand-in) da biblioteca de mapas GDA.Maps: declaração; o desenho vem com o mapa temático.
using System;

namespace GDA.Maps
{
    public class Map : IDisposable
    {
        public void Dispose()
        {
        }
    }
}
