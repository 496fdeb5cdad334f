/*
 * Checks the principal component analysis of the data workbook from start to finish. It covers the
 * button that opens the result window, the numbers of the classical and the robust technique,
 * reading cells under a chosen culture, refusing bad input, flipping a component's sign, selecting
 * variables and exporting to an Excel XML workbook. Each test builds a fresh project from
 * data.xlsx, so rows or flags changed in one test never reach another. Expected numbers are
 * compared to six decimal places.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using NorveLor.View;
using Xunit;

namespace NorveLor.Tests
{
    // Análise de componentes principais sobre a planilha Cities (números conferidos no numpy)
    public class AnalysisTests
    {
        /// <summary>
        /// Culture with a dot as decimal separator, under which the Cities sheet is read.
        /// </summary>
        private static readonly CultureInfo English = new CultureInfo("en-US");

        private static NorveLorProject Project()
        {
            return new NorveLorProject(DataTests.DataFile("data.xlsx"));
        }

        private static double[] Column(DataTable table, int column)
        {
            // The cast to double throws if a cell holds anything else, so this also checks that
            // result cells are stored as numbers.
            return table.Rows.Cast<DataRow>().Select(r => (double)r[column]).ToArray();
        }

        private static void Near(double[] expected, double[] actual)
        {
            // Lengths are compared first so that a shorter result cannot pass by matching only a
            // prefix.
            Assert.Equal(expected.Length, actual.Length);
            for (int i = 0; i < expected.Length; i++)
                Assert.Equal(expected[i], actual[i], 6);
        }

        [Fact]
        public void BeginAnalysisOpensTheResultWindow()
        {
            using (var main = new MainForm())
            {
                main.Show();
                var form = main.OpenDataSource(DataTests.DataFile("data.xlsx"));
                // The click falls between before and after, so the title's timestamp must too.
                var before = DateTime.Now;
                DataTests.Find<Button>(form, "beginAnalyseButton").PerformClick();
                var after = DateTime.Now;

                // O título traz a data e a hora (relógio de 24 horas) do início da análise
                var result = main.MdiChildren.OfType<ResultForm>().Single();
                // Candidates are the whole seconds from before up to one past the elapsed time.
                // For a click taking 0.3 s, (int)0.3 + 2 = 2 gives offsets 0 and 1, which covers a
                // clock tick between the two readings.
                Assert.Contains(result.Text, Enumerable.Range(0, (int)(after - before).TotalSeconds + 2)
                    .Select(s => "[data] - " + before.AddSeconds(s).ToString("dd-MM-yyyy HH:mm:ss")));
                var tabs = DataTests.Find<TabControl>(result, "resultTabControl").TabPages.Cast<TabPage>().Select(t => t.Name);
                Assert.Equal(new[] { "collectedDataTabPage", "meansTabPage", "standartDataTabPage", "correlationMatrixTabPage",
                    "autovaluesTabPage", "principalsComponentsTabPage", "scoresTabPage" }, tabs);
                // The case column plus one score column for each of the three components.
                Assert.Equal(4, DataTests.Find<DataGridView>(result, "scoresDataGridView").Columns.Count);
            }
        }

        [Fact]
        public void ClassicalAnalysisMatchesIndependentNumbers()
        {
            // Sheet 0 is Cities; false picks the classical technique, and true in the robust test
            // gives medians and outliers.
            var result = Project().Calculate(0, English, false);

            Assert.Equal(3, result.VariablesCount);
            // The outlier table exists only under the robust technique.
            Assert.Null(result.OutliersPercentage);
            Assert.Equal(new[] { "City", "Pop", "Income", "Area" }, result.CollectedData.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // Column 1 holds the mean of each variable.
            Near(new[] { 18.75, 2.75, 90 }, Column(result.Statistics, 1));
            // Column 2 holds the spread of each variable.
            Near(new[] { 8.53912564, 1.32287566, 25.81988897 }, Column(result.Statistics, 2));
            // Income's column of the correlation matrix, with 1 on the diagonal.
            Near(new[] { 0.70082556, 1, -0.97590007 }, Column(result.CorrelationMatrix, 2));
            // Eigenvalues of the correlation matrix sum to 3, the number of variables. The squared
            // PC1 loadings give back the first: 0.889² + 0.949² + 0.993² ≈ 2.677.
            Near(new[] { 2.67723436, 0.31990624, 0.00285941 }, Column(result.AutoValues, 1));
            // Share of the total: 2.67723436 / 3 × 100 ≈ 89.24.
            Near(new[] { 89.2411452, 10.66354122, 0.09531359 }, Column(result.AutoValues, 2));
            // Running total of the shares, ending at 100.
            Near(new[] { 89.2411452, 99.90468641, 100 }, Column(result.AutoValues, 3));

            // O sentido de cada autovetor é arbitrário: compara em valor absoluto
            Near(new[] { 0.8889231, 0.94921072, 0.99300004 }, Column(result.PrincipalsComponents, 1).Select(Math.Abs).ToArray());
            Near(new[] { 0.901371, 0.64347126, 1.71114822, 1.96904796 }, Column(result.Scores, 1).Select(Math.Abs).ToArray());
            Near(new[] { 0.64918848, 0.27104817, 0.60397271, 0.31626394 }, Column(result.Scores, 2).Select(Math.Abs).ToArray());
        }

        [Fact]
        public void RobustTechniqueUsesMedianMadAndCountsOutliers()
        {
            var project = Project();
            // A fifth city with a Pop far above the rest.
            project.Sources[0].Source.Rows.Add("E", 1000.0, 3.0, 90.0);
            var result = project.Calculate(0, English, true);

            // Medians of five rows: Pop 20, Income 3, Area 90.
            Near(new[] { 20.0, 3, 90 }, Column(result.Statistics, 1));
            // Median absolute deviation scaled by 1.4826: Pop's deviation of 10 gives 14.826, and
            // Income's of 0.5 gives 0.7413.
            Near(new[] { 14.826, 1.4826 * 0.5, 14.826 }, Column(result.Statistics, 2));
            // Row 4 is the added city: (1000 − 20) / 14.826 ≈ 66.1.
            Assert.Equal((1000 - 20) / 14.826, (double)result.StandartData.Rows[4][1], 6);
            // One outlier among five rows is 20 percent of Pop; Income and Area have none.
            Near(new[] { 20.0, 0, 0 }, Column(result.OutliersPercentage, 1));
        }

        [Fact]
        public void CellsAreReadWithTheChosenCulture()
        {
            var project = Project();
            // Sheet 1 keeps numbers as text with a decimal comma, so under pt-BR "1,5" reads as
            // 1.5.
            var result = project.Calculate(1, new CultureInfo("pt-BR"), false);
            Near(new[] { 1.5, 2.5, 4.0 }, Column(result.CollectedData, 1));

            // Under en-US the same text cannot be parsed, and the message quotes the cell.
            var error = Assert.Throws<FormatException>(() => project.Calculate(1, English, false));
            Assert.Contains("1,5", error.Message);
        }

        [Fact]
        public void BadCellsConstantVariablesAndTooFewVariablesAreRefused()
        {
            var project = Project();
            // Sheet 2 holds a text cell; the message names its text, row and column.
            var error = Assert.Throws<FormatException>(() => project.Calculate(2, English, false));
            Assert.Contains("\"n/a\" in row 3, column X", error.Message);

            // Every Income set to 1.0 gives a spread of zero, which standardization would divide
            // by, so the calculation is refused and the variable is named.
            foreach (DataRow row in project.Sources[0].Source.Rows)
                row[2] = 1.0;
            Assert.Contains("Income does not vary", Assert.Throws<InvalidOperationException>(() => project.Calculate(0, English, false)).Message);

            // Pop is left as the only variable, which is fewer than the two required.
            project.Sources[0].WorkColumns[2] = false;
            project.Sources[0].WorkColumns[3] = false;
            Assert.Contains("two", Assert.Throws<InvalidOperationException>(() => project.Calculate(0, English, false)).Message);
        }

        [Fact]
        public void ChangeDirectionAndSelectVariables()
        {
            var result = Project().Calculate(0, English, false);
            // Row 1 is PC2; the cells after the first four are taken as its eigenvector.
            var vector = result.AutoValues.Rows[1].ItemArray.Skip(4).Cast<double>().ToArray();
            var loadings = Column(result.PrincipalsComponents, 2);
            var scores = Column(result.Scores, 2);

            // Flipping PC2 must negate its eigenvector, loadings and scores together.
            result.ChangeDirectionVector(1);
            Near(vector.Select(x => -x).ToArray(), result.AutoValues.Rows[1].ItemArray.Skip(4).Cast<double>().ToArray());
            Near(loadings.Select(x => -x).ToArray(), Column(result.PrincipalsComponents, 2));
            Near(scores.Select(x => -x).ToArray(), Column(result.Scores, 2));
            // PC1 must match a fresh calculation, so the flip touches only the chosen component.
            Near(Column(result.Scores, 1), Column(Project().Calculate(0, English, false).Scores, 1));

            // A second flip restores the original signs.
            result.ChangeDirectionVector(1);
            Near(scores, Column(result.Scores, 2));

            // Cargas absolutas: PC1 0,889 0,949 0,993; PC2 0,458 0,313 0,111
            Assert.Equal(new[] { "Income", "Area" }, result.SelectVariables(0, 0.9f));
            // Only Pop's PC2 loading, 0.458, reaches 0.4.
            Assert.Equal(new[] { "Pop" }, result.SelectVariables(1, 0.4f));
            // The third eigenvalue is 0.00286, so no PC3 loading can exceed √0.00286 ≈ 0.053.
            Assert.Empty(result.SelectVariables(2, 0.7f));
        }

        [Fact]
        public void ExportWritesOneWorksheetPerTable()
        {
            // Robust, so the Outliers and Medians sheets are written too.
            var result = Project().Calculate(0, English, true);
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            try
            {
                result.ExportExcelXml(file);
                var doc = new XmlDocument();
                doc.Load(file);
                var ns = new XmlNamespaceManager(doc.NameTable);
                ns.AddNamespace("ss", "urn:schemas-microsoft-com:office:spreadsheet");
                var sheets = doc.SelectNodes("/ss:Workbook/ss:Worksheet", ns).Cast<XmlElement>().ToArray();
                // One sheet per result table, in this order.
                Assert.Equal(new[] { "Collected Data", "Outliers", "Medians", "Standardized Data", "Correlation Matrix",
                    "Eigenvalues", "Principal Components", "Scores" }, sheets.Select(s => s.GetAttribute("Name", ns.LookupNamespace("ss"))));
                // Row 1 is the header; Row 2 Cell 2 is the first city's Pop.
                var cell = sheets[0].SelectSingleNode("ss:Table/ss:Row[2]/ss:Cell[2]/ss:Data", ns);
                Assert.Equal("Number", ((XmlElement)cell).GetAttribute("Type", ns.LookupNamespace("ss")));
                // Numbers are written as Number cells, not as text.
                Assert.Equal("10", cell.InnerText);
            }
            finally
            {
                // Runs even if an assertion fails, so the temp file is always removed.
                File.Delete(file);
            }

            // The file name is used as a folder that does not exist, so writing must fail with an
            // exception.
            Assert.ThrowsAny<Exception>(() => result.ExportExcelXml(Path.Combine(file, "no", "such.xls")));
        }
    }
}
