/*
 * Turns one sheet of the workbook into numeric input for AnalysisResult: it picks the variable
 * columns, reads case names and parses each cell.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Ninna.Common;

namespace NorveLor
{
    // Projeto NorveLor: a pasta de trabalho e o cálculo da análise de componentes principais
    internal class NorveLorProject : NinnaProject
    {
        public NorveLorProject(string fileName) : base(fileName)
        {
        }

        // Calcula a ACP da planilha: a coluna dos casos e as variáveis de trabalho marcadas,
        // cada célula lida como número na cultura dada
        public AnalysisResult Calculate(int sourceIndex, CultureInfo culture, bool robustTechnique)
        {
            var source = Sources[sourceIndex];
            int caseIndex = source.IndexElementColumn;
            var variables = new List<int>();
            for (int i = 0; i < source.Columns.Length; i++)
            {
                // The case column is left out of the variables even when it is marked as a work
                // column.
                if (source.WorkColumns[i] && i != caseIndex)
                    variables.Add(i);
            }
            // Fewer than two variables is rejected before any cell is read.
            if (variables.Count < 2)
                throw new InvalidOperationException("Select at least two work variables.");

            var rows = source.Source.Rows;
            var cases = new string[rows.Count];
            var data = new double[rows.Count, variables.Count];
            for (int r = 0; r < rows.Count; r++)
            {
                cases[r] = Convert.ToString(rows[r][caseIndex], culture);
                for (int j = 0; j < variables.Count; j++)
                {
                    object value = rows[r][variables[j]];
                    // Cells already holding double are used directly; anything else becomes a
                    // string parsed in the given culture, so "1,5" reads as 1.5 in a comma-decimal
                    // culture. An empty or text cell stops the calculation; the reported row is r
                    // + 2 because the header is the sheet's first row.
                    if (value is double)
                        data[r, j] = (double)value;
                    else if (!double.TryParse(Convert.ToString(value, culture), NumberStyles.Float, culture, out data[r, j]))
                        throw new FormatException(string.Format("The value \"{0}\" in row {1}, column {2}, is not a number.",
                            value, r + 2, source.Columns[variables[j]].Name));
                }
            }

            var names = variables.ConvertAll(i => source.Columns[i].Name).ToArray();
            return new AnalysisResult(source, source.Columns[caseIndex].Name, cases, names, data, robustTechnique);
        }
    }
}
