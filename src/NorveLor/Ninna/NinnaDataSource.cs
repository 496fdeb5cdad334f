using System;
using System.Data;
using GDA.Maps.Data.Providers;

namespace Ninna.Common
{
    // Planilha de dados de um projeto Ninna, com as escolhas do usuário para a análise
    public class NinnaDataSource
    {
        private string shapeFilename;

        public NinnaDataSource(DataTable source)
        {
            Source = source;
            Columns = new NinnaColumn[source.Columns.Count];
            WorkColumns = new bool[Columns.Length];
            for (int i = 0; i < Columns.Length; i++)
            {
                Columns[i] = new NinnaColumn(source.Columns[i].ColumnName);
                // Por padrão a primeira coluna traz os casos e as demais são variáveis de trabalho
                WorkColumns[i] = i > 0;
            }
            ElementColumn = Columns.Length > 0 ? Columns[0].Name : null;
            ShapeFeaturesColumns = new string[0];
        }

        // Nome da planilha
        public string Name => Source.TableName;

        // Células da planilha como foram lidas
        public DataTable Source { get; }

        public NinnaColumn[] Columns { get; }

        // Indica, por coluna, se ela entra na análise
        public bool[] WorkColumns { get; }

        // Nome da coluna das observações (casos)
        public string ElementColumn { get; set; }

        public int IndexElementColumn => Array.FindIndex(Columns, c => c.Name == ElementColumn);

        // Arquivo shape do mapa; ao trocá-lo, lê os nomes dos seus campos
        public string ShapeFilename
        {
            get { return shapeFilename; }
            set
            {
                using (var shapeFile = new ShapeFile(value))
                {
                    shapeFile.Open();
                    ShapeFeaturesColumns = shapeFile.FieldNames;
                }
                shapeFilename = value;
                ShapeColumn = ShapeFeaturesColumns.Length > 0 ? ShapeFeaturesColumns[0] : null;
            }
        }

        // Campos de atributos do arquivo shape
        public string[] ShapeFeaturesColumns { get; private set; }

        // Campo do arquivo shape que traz os nomes dos casos
        public string ShapeColumn { get; set; }
    }
}
