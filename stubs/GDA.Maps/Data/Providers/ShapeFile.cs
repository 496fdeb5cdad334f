// Substituto (stand-in) da biblioteca de mapas GDA.Maps, que nenhum registro de pacotes serve:
// só os membros que o NorveLor chama. Lê o arquivo shape pelo pacote NetTopologySuite.IO.Esri.Shapefile.
using System;
using System.Collections.Generic;
using System.Linq;
using NetTopologySuite.Features;
using NetTopologySuite.IO.Esri;

namespace GDA.Maps.Data.Providers
{
    // Camada de feições de um arquivo shape (.shp, .shx, .dbf)
    public class ShapeFile : IDisposable
    {
        private readonly string filename;

        public ShapeFile(string filename)
        {
            this.filename = filename;
        }

        // Nomes dos campos de atributos
        public string[] FieldNames { get; private set; }

        // Feições (geometria e atributos), na ordem do arquivo
        public Feature[] Features { get; private set; }

        // Lê o arquivo; lança exceção se ele não puder ser lido
        public void Open()
        {
            using (var reader = Shapefile.OpenRead(filename))
            {
                FieldNames = reader.Fields.Select(f => f.Name).ToArray();
                var features = new List<Feature>();
                bool deleted;
                Feature feature;
                while (reader.Read(out deleted, out feature))
                {
                    if (!deleted)
                        features.Add(feature);
                }
                Features = features.ToArray();
            }
        }

        public void Dispose()
        {
            Features = null;
        }
    }
}
