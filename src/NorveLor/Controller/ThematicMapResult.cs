using System;
using System.Drawing;
using GDA.Maps;

namespace NorveLor.Controller
{
    // Mapa temático dos escores e sua legenda
    internal class ThematicMapResult : IDisposable
    {
        public Map BaseMap { get; set; }
        public Image Legend { get; set; }

        public void Dispose() { throw new NotImplementedException(); }
    }
}
