/*
 * Computes a principal component analysis from a case-by-variable matrix and keeps every stage as
 * a DataTable: the raw data, per-variable center and spread, standardized values, the correlation
 * matrix, eigenvalues with eigenvectors, loadings and scores. The constructor does all the
 * computation at once, and later calls only read or edit those tables. ChangeDirectionVector edits
 * three tables together, SelectVariables and BuildThematicMap read loadings and scores by column
 * position, and ExportExcelXml writes every table as a worksheet. Column 0 of each table built by
 * Table holds the row name, so component k sits in column k + 1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Xml;
using GDA.Maps;
using GDA.Maps.Data.Providers;
using Ninna.Common;
using NorveLor.Controller;

namespace NorveLor
{
    // Resultado da análise de componentes principais (ACP) de uma planilha
    internal class AnalysisResult
    {
        // Fator que torna o MAD um estimador do desvio padrão na distribuição normal
        private const double MadFactor = 1.4826;

        // Espaço de nomes do XML do Excel 2003 (SpreadsheetML)
        private const string ss = "urn:schemas-microsoft-com:office:spreadsheet";

        /// <summary>
        /// data is indexed [case, variable] and must be n by p, matching cases and variables; every
        /// table is filled here, while Name is left for the caller to set.
        /// </summary>
        public AnalysisResult(NinnaDataSource dataSource, string caseColumn, string[] cases, string[] variables, double[,] data, bool robustTechnique)
        {
            DataSource = dataSource;
            VariablesCount = variables.Length;
            int n = cases.Length, p = variables.Length;
            var components = Enumerable.Range(1, p).Select(k => "PC" + k).ToArray();

            CollectedData = Table("Collected Data", caseColumn, cases, variables, (i, j) => data[i, j]);

            // Posição e dispersão de cada variável: média e desvio padrão (n - 1),
            // ou, na técnica robusta, mediana e MAD x 1,4826
            var center = new double[p];
            var spread = new double[p];
            for (int j = 0; j < p; j++)
            {
                var column = Enumerable.Range(0, n).Select(i => data[i, j]).ToArray();
                if (robustTechnique)
                {
                    center[j] = Median(column);
                    // MAD is the median of absolute deviations from the median; for 1, 2, 3, 4,
                    // 100 the median is 3, the deviations sort to 0, 1, 1, 2, 97, MAD is 1 and
                    // spread is 1.4826, so the value 100 barely moves it.
                    spread[j] = MadFactor * Median(column.Select(x => Math.Abs(x - center[j])).ToArray());
                }
                else
                {
                    center[j] = column.Average();
                    // With a single case the sum is 0 and n - 1 is 0, so the result is NaN and the
                    // check below rejects the variable.
                    spread[j] = Math.Sqrt(column.Sum(x => (x - center[j]) * (x - center[j])) / (n - 1));
                }
                // Written as !(spread > 0) so NaN is caught as well as zero, since either would
                // make the standardized values infinite or NaN. In the robust technique a column
                // where more than half the values equal the median has MAD 0 and is rejected here
                // too.
                if (!(spread[j] > 0))
                    throw new InvalidOperationException(string.Format("The variable {0} does not vary.", variables[j]));
            }
            Statistics = Table(robustTechnique ? "Medians" : "Means", "Variable", variables,
                robustTechnique ? new[] { "Median", "MAD" } : new[] { "Mean", "Standard Deviation" },
                (j, k) => k == 0 ? center[j] : spread[j]);

            // Each value becomes its distance from the center in spread units, e.g. mean 10,
            // deviation 2 and value 16 give z = 3.
            var z = new double[n, p];
            for (int i = 0; i < n; i++)
                for (int j = 0; j < p; j++)
                    z[i, j] = (data[i, j] - center[j]) / spread[j];
            StandartData = Table("Standardized Data", caseColumn, cases, variables, (i, j) => z[i, j]);

            if (robustTechnique)
            {
                // Percentage of cases per variable whose robust z exceeds 3 in absolute value,
                // e.g. 1 case in 20 gives 5; in the classic technique this table stays null.
                OutliersPercentage = Table("Outliers", "Variable", variables, new[] { "Outliers (%)" },
                    (j, k) => 100.0 * Enumerable.Range(0, n).Count(i => Math.Abs(z[i, j]) > 3) / n);
            }

            // Matriz de correlação R = Z'Z / (n - 1)
            var r = new double[p, p];
            // In the classic technique the diagonal comes out as 1; in the robust one it generally
            // does not, because z there uses median and MAD.
            for (int a = 0; a < p; a++)
                for (int b = 0; b < p; b++)
                    r[a, b] = Enumerable.Range(0, n).Sum(i => z[i, a] * z[i, b]) / (n - 1);
            CorrelationMatrix = Table("Correlation Matrix", "Variable", variables, variables, (a, b) => r[a, b]);

            // Autovalores (do maior para o menor) e autovetores de R
            double[] values;
            double[,] vectors;
            // PC1 is the component with the largest eigenvalue, because Jacobi returns eigenvalues
            // in descending order with eigenvector k in column k of vectors.
            Jacobi(r, out values, out vectors);
            // Rotations keep the trace, so total equals the sum of the diagonal of r; in the
            // classic technique that is p, e.g. p = 4 and a first eigenvalue of 2.5 give 62.5% of
            // variance.
            double total = values.Sum(), cumulative = 0;
            AutoValues = new DataTable("Eigenvalues");
            AutoValues.Columns.Add("Eigenvector", typeof(int));
            AutoValues.Columns.Add("Eigenvalue", typeof(double));
            AutoValues.Columns.Add("Variance (%)", typeof(double));
            AutoValues.Columns.Add("Cumulative (%)", typeof(double));
            foreach (var v in variables)
                AutoValues.Columns.Add(v, typeof(double));
            for (int k = 0; k < p; k++)
            {
                cumulative += 100 * values[k] / total;
                // Row layout: component number, eigenvalue, its percentage, running percentage,
                // then the p eigenvector coefficients, which is why ChangeDirectionVector starts
                // at column 4.
                var row = new object[4 + p];
                row[0] = k + 1;
                row[1] = values[k];
                row[2] = 100 * values[k] / total;
                row[3] = cumulative;
                for (int j = 0; j < p; j++)
                    row[4 + j] = vectors[j, k];
                AutoValues.Rows.Add(row);
            }

            // Cargas (coeficiente x raiz do autovalor) e escores (Z vezes os autovetores)
            PrincipalsComponents = Table("Principal Components", "Variable", variables, components,
                (j, k) => vectors[j, k] * Math.Sqrt(Math.Max(values[k], 0)));
            // Score of case i on component k is the dot product of its z row with eigenvector k,
            // so the sum of squared scores in column k divided by n - 1 equals eigenvalue k.
            var scores = new double[n, p];
            for (int i = 0; i < n; i++)
                for (int k = 0; k < p; k++)
                    scores[i, k] = Enumerable.Range(0, p).Sum(j => z[i, j] * vectors[j, k]);
            Scores = Table("Scores", caseColumn, cases, components, (i, k) => scores[i, k]);
        }

        public string Name { get; set; }
        public NinnaDataSource DataSource { get; }
        public int VariablesCount { get; }
        public DataTable CollectedData { get; }
        public DataTable Statistics { get; }
        public DataTable StandartData { get; }
        public DataTable CorrelationMatrix { get; }
        public DataTable AutoValues { get; }
        public DataTable PrincipalsComponents { get; }
        public DataTable Scores { get; }
        public DataTable OutliersPercentage { get; }

        // Inverte o sentido do autovetor (componente) index nos autovetores, nas cargas e nos escores
        public void ChangeDirectionVector(int index)
        {
            // index is zero-based: AutoValues row index holds component index + 1, with
            // coefficients from column 4. Reversing an eigenvector's sign leaves its eigenvalue
            // and explained variance unchanged, so only coefficients, loadings and scores flip; a
            // second call restores the signs.
            for (int j = 4; j < AutoValues.Columns.Count; j++)
                AutoValues.Rows[index][j] = -(double)AutoValues.Rows[index][j];
            // Loadings and scores must flip together with the eigenvector so that scores stay
            // equal to z times the eigenvectors.
            foreach (DataRow row in PrincipalsComponents.Rows)
                row[index + 1] = -(double)row[index + 1];
            foreach (DataRow row in Scores.Rows)
                row[index + 1] = -(double)row[index + 1];
        }

        // Variáveis cuja carga no componente index passa de weight em valor absoluto
        public string[] SelectVariables(int index, float weight)
        {
            // The comparison is strict and on the absolute loading, so weight 0.7 keeps -0.75 and
            // 0.71 but drops 0.7; names come back in variable order.
            return PrincipalsComponents.Rows.Cast<DataRow>()
                .Where(row => Math.Abs((double)row[index + 1]) > weight)
                .Select(row => (string)row[0])
                .ToArray();
        }

        // Exporta as tabelas para uma pasta de trabalho XML do Excel 2003 (SpreadsheetML)
        public void ExportExcelXml(string fileName)
        {
            // Fixed sheet order; OutliersPercentage is null in the classic technique and is
            // filtered out below.
            var tables = new[] { CollectedData, OutliersPercentage, Statistics, StandartData, CorrelationMatrix, AutoValues, PrincipalsComponents, Scores };
            using (var writer = XmlWriter.Create(fileName, new XmlWriterSettings { Indent = true }))
            {
                writer.WriteStartDocument();
                // The mso-application instruction marks the XML file as an Excel workbook so it
                // opens in Excel.
                writer.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                writer.WriteStartElement("Workbook", ss);
                // Declares the ss prefix so attributes written in that namespace come out as
                // ss:Name and ss:Type.
                writer.WriteAttributeString("xmlns", "ss", null, ss);
                foreach (var table in tables.Where(t => t != null))
                {
                    writer.WriteStartElement("Worksheet", ss);
                    writer.WriteAttributeString("Name", ss, table.TableName);
                    writer.WriteStartElement("Table", ss);
                    WriteRow(writer, table.Columns.Cast<DataColumn>().Select(c => (object)c.ColumnName));
                    foreach (DataRow row in table.Rows)
                        WriteRow(writer, row.ItemArray);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        // Mapa temático da coluna de escores: cada feição do arquivo shape cujo campo de relacionamento
        // traz o nome de um caso recebe a cor da classe (intervalos iguais do menor ao maior escore)
        // do escore desse caso; os casos em labels têm o nome escrito no mapa
        public ThematicMapResult BuildThematicMap(int scoreColumn, int classCount, List<object> labels)
        {
            if (string.IsNullOrEmpty(DataSource.ShapeColumn))
                throw new InvalidOperationException("Choose the relationship field of the shapefile.");

            // scoreColumn is a position in Scores, where 1 is PC1. Case names become dictionary
            // keys, so two cases with the same name make ToDictionary throw.
            var scores = Scores.Rows.Cast<DataRow>().ToDictionary(row => (string)row[0], row => (double)row[scoreColumn]);
            // Equal-width classes: min -2, max 4 and classCount 3 give width 2 and limits -2, 0,
            // 2, 4.
            double min = scores.Values.Min(), width = (scores.Values.Max() - min) / classCount;
            var limits = Enumerable.Range(0, classCount + 1).Select(k => min + k * width).ToArray();
            var colors = Enumerable.Range(0, classCount).Select(k => ClassColor(k, classCount)).ToArray();
            var names = labels.Select(l => Convert.ToString(l)).ToList();

            var shapeFile = new ShapeFile(DataSource.ShapeFilename);
            shapeFile.Open();
            var map = new Map(shapeFile);
            map.FillColors = new Color[shapeFile.Features.Length];
            map.Labels = new string[shapeFile.Features.Length];
            for (int i = 0; i < shapeFile.Features.Length; i++)
            {
                string name = Convert.ToString(shapeFile.Features[i].Attributes[DataSource.ShapeColumn]).Trim();
                double score;
                // Class is (score - min) / width truncated and capped at the last class: with the
                // limits above, score 0 gives class 1 and the maximum 4 gives 3, capped to 2. With
                // all scores equal, width is 0 and every matched feature takes class 0; features
                // matching no case are white.
                map.FillColors[i] = scores.TryGetValue(name, out score)
                    ? colors[width > 0 ? Math.Min(classCount - 1, (int)((score - min) / width)) : 0]
                    : Color.White;
                // Only the feature's value is trimmed, so a case name with surrounding spaces
                // matches no feature.
                map.Labels[i] = names.Contains(name) ? name : null;
            }
            return new ThematicMapResult(map, colors, limits);
        }

        // Cor da classe k de count: do amarelo claro (menores escores) ao vermelho escuro
        private static Color ClassColor(int k, int count)
        {
            // t runs from 0 for the first class to 1 for the last and each channel moves linearly;
            // count 5, k 2 gives t 0.5 and color (222, 127, 108). With one class t is 0, avoiding
            // division by count - 1.
            double t = count > 1 ? (double)k / (count - 1) : 0;
            return Color.FromArgb(255, (int)(255 - t * 66), (int)(255 - t * 255), (int)(178 - t * 140));
        }

        private static void WriteRow(XmlWriter writer, IEnumerable<object> values)
        {
            writer.WriteStartElement("Row", ss);
            foreach (var value in values)
            {
                // Only double and int values are typed Number; any other value is written as
                // String.
                bool number = value is double || value is int;
                writer.WriteStartElement("Cell", ss);
                writer.WriteStartElement("Data", ss);
                writer.WriteAttributeString("Type", ss, number ? "Number" : "String");
                // Invariant culture writes a dot as decimal separator, e.g. 1.5, whatever the
                // user's culture.
                writer.WriteString(Convert.ToString(value, CultureInfo.InvariantCulture));
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        // Tabela com uma linha por caso (ou variável), o nome dela na primeira coluna e uma coluna de números por item de columns
        private static DataTable Table(string name, string firstColumn, string[] rows, string[] columns, Func<int, int, double> value)
        {
            // value is called as value(i, j) for row i and numeric column j; column names must be
            // distinct or Columns.Add throws.
            var table = new DataTable(name);
            table.Columns.Add(firstColumn, typeof(string));
            foreach (var c in columns)
                table.Columns.Add(c, typeof(double));
            for (int i = 0; i < rows.Length; i++)
            {
                var row = new object[columns.Length + 1];
                row[0] = rows[i];
                for (int j = 0; j < columns.Length; j++)
                    row[j + 1] = value(i, j);
                table.Rows.Add(row);
            }
            return table;
        }

        private static double Median(double[] values)
        {
            var sorted = values.OrderBy(x => x).ToArray();
            int m = sorted.Length / 2;
            // For an even count the two middle values are averaged, e.g. 4, 1, 3, 2 sorts to 1, 2,
            // 3, 4, m = 2, median 2.5.
            return sorted.Length % 2 == 1 ? sorted[m] : (sorted[m - 1] + sorted[m]) / 2;
        }

        // Autovalores e autovetores (em colunas) de uma matriz simétrica pelo método de Jacobi,
        // ordenados do maior para o menor autovalor
        private static void Jacobi(double[,] matrix, out double[] values, out double[,] vectors)
        {
            int p = matrix.GetLength(0);
            // Works on a clone so r stays intact; v starts as the identity and accumulates every
            // rotation, so its columns end as eigenvectors.
            var a = (double[,])matrix.Clone();
            var v = new double[p, p];
            for (int i = 0; i < p; i++)
                v[i, i] = 1;

            // Each sweep rotates every above-diagonal pair once; iteration stops when the squared
            // off-diagonal sum drops below 1e-30 or after 100 sweeps.
            for (int sweep = 0; sweep < 100; sweep++)
            {
                double off = 0;
                for (int i = 0; i < p; i++)
                    for (int j = i + 1; j < p; j++)
                        off += a[i, j] * a[i, j];
                if (off < 1e-30)
                    break;

                for (int i = 0; i < p; i++)
                {
                    for (int j = i + 1; j < p; j++)
                    {
                        if (a[i, j] == 0)
                            continue;
                        // Rotação que anula a[i, j]
                        double theta = (a[j, j] - a[i, i]) / (2 * a[i, j]);
                        // t is the smaller root of t² + 2θt - 1 = 0, keeping the rotation at most
                        // 45 degrees; theta 0 counts as positive because Math.Sign(0) is 0 and
                        // would give t = 0, no rotation.
                        double t = Math.Sign(theta == 0 ? 1 : theta) / (Math.Abs(theta) + Math.Sqrt(theta * theta + 1));
                        double c = 1 / Math.Sqrt(t * t + 1), s = t * c;
                        // The column pass followed by the row pass applies the rotation from both
                        // sides, keeping a symmetric with unchanged eigenvalues.
                        for (int k = 0; k < p; k++)
                        {
                            double aki = a[k, i], akj = a[k, j];
                            a[k, i] = c * aki - s * akj;
                            a[k, j] = s * aki + c * akj;
                        }
                        for (int k = 0; k < p; k++)
                        {
                            double aik = a[i, k], ajk = a[j, k];
                            a[i, k] = c * aik - s * ajk;
                            a[j, k] = s * aik + c * ajk;
                        }
                        for (int k = 0; k < p; k++)
                        {
                            double vki = v[k, i], vkj = v[k, j];
                            v[k, i] = c * vki - s * vkj;
                            v[k, j] = s * vki + c * vkj;
                        }
                    }
                }
            }

            // The diagonal of a now holds the eigenvalues; permuting v's columns with the same
            // descending order keeps each eigenvector paired with its eigenvalue.
            var order = Enumerable.Range(0, p).OrderByDescending(k => a[k, k]).ToArray();
            values = order.Select(k => a[k, k]).ToArray();
            vectors = new double[p, p];
            for (int j = 0; j < p; j++)
                for (int k = 0; k < p; k++)
                    vectors[j, k] = v[j, order[k]];
        }
    }
}
