using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using ExcelDataReader;

namespace Ninna.Common
{
    // Projeto Ninna: as planilhas de uma pasta de trabalho do Excel
    public class NinnaProject
    {
        public NinnaProject(string fileName)
        {
            Name = Path.GetFileNameWithoutExtension(fileName);

            // Lê cada planilha (.xls ou .xlsx); a primeira linha traz os nomes das colunas
            var sources = new List<NinnaDataSource>();
            using (var stream = File.OpenRead(fileName))
            using (var reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    var table = new DataTable(reader.Name);
                    if (reader.Read())
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                            table.Columns.Add(Convert.ToString(reader.GetValue(i)), typeof(object));
                        while (reader.Read())
                        {
                            var row = table.NewRow();
                            for (int i = 0; i < table.Columns.Count; i++)
                                row[i] = reader.GetValue(i);
                            table.Rows.Add(row);
                        }
                    }
                    sources.Add(new NinnaDataSource(table));
                } while (reader.NextResult());
            }
            Sources = sources.ToArray();
        }

        // Nome do projeto (nome do arquivo sem extensão)
        public string Name { get; }

        // Planilhas de dados, uma por planilha da pasta de trabalho
        public NinnaDataSource[] Sources { get; }
    }
}
