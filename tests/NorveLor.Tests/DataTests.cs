/*
 * Checks how the workbook is opened, how the data window shows a sheet, and how a shape file is
 * attached to a sheet. Test parallelization is turned off, so the windows built here run one at a
 * time. The helpers DataFile and Find are shared with the other test classes.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NorveLor.View;
using Xunit;

// As janelas do Windows Forms (no Mono) não suportam testes em paralelo
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NorveLor.Tests
{
    // Abertura da pasta de trabalho, janela de dados e arquivo shape
    public class DataTests
    {
        internal static string DataFile(string name)
        {
            // Data files are looked up in a Data folder under the test assembly's base directory.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", name);
        }

        internal static T Find<T>(Control form, string name) where T : Control
        {
            // Searches child controls at every depth; Single fails unless exactly one control has
            // that name.
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void OpeningWorkbookReadsSheetsColumnsAndDefaults()
        {
            var project = new NorveLorProject(DataFile("data.xlsx"));

            // The project name is the file name without its extension.
            Assert.Equal("data", project.Name);
            Assert.Equal(new[] { "Cities", "Texto", "Bad" }, project.Sources.Select(s => s.Name));
            var cities = project.Sources[0];
            Assert.Equal(new[] { "City", "Pop", "Income", "Area" }, cities.Columns.Select(c => c.Name));
            Assert.Equal(4, cities.Source.Rows.Count);
            Assert.Equal("City", cities.ElementColumn);
            Assert.Equal(0, cities.IndexElementColumn);
            // By default every column but the first is a working variable.
            Assert.Equal(new[] { false, true, true, true }, cities.WorkColumns);
            // Cells are kept as read, so text such as "1,5" stays a string until analysis.
            Assert.Equal("1,5", project.Sources[1].Source.Rows[0][1]);

            // A dBase file is not a workbook and must be refused.
            Assert.ThrowsAny<Exception>(() => new NorveLorProject(DataFile("map.dbf")));
        }

        [Fact]
        public void DataWindowShowsTheChosenSheet()
        {
            using (var main = new MainForm())
            {
                main.Show();
                var form = main.OpenDataSource(DataFile("data.xlsx"));
                Assert.Same(main, form.MdiParent);
                // The data window is a child of the main window and is titled with the project
                // name.
                Assert.Equal("data", form.Text);

                var sheets = Find<ComboBox>(form, "dataSheetsComboBox");
                var grid = Find<DataGridView>(form, "infoDataGrid");
                var columns = Find<CheckedListBox>(form, "columnsChkListBox");
                Assert.Equal(0, sheets.SelectedIndex);
                Assert.Equal("Cities", ((DataTable)grid.DataSource).TableName);
                // The checked items match the default working columns, leaving out the case
                // column.
                Assert.Equal(new[] { "Pop", "Income", "Area" }, columns.CheckedItems.Cast<object>().Select(o => o.ToString()));

                // Choosing another sheet rebinds the grid and refills the column list.
                sheets.SelectedIndex = 1;
                Assert.Equal("Texto", ((DataTable)grid.DataSource).TableName);
                Assert.Equal(new[] { "Caso", "X", "Y" }, columns.Items.Cast<object>().Select(o => o.ToString()));

                // A coluna dos casos nunca fica marcada
                columns.SetItemChecked(0, true);
                // Checking the case column is undone, so it cannot become a variable.
                Assert.False(columns.GetItemChecked(0));
            }
        }

        [Fact]
        public void MainWindowClosesWithDataWindowWithoutShapeFile()
        {
            using (var main = new MainForm())
            {
                main.Show();
                main.OpenDataSource(DataFile("data.xlsx"));
                // Closing must succeed even though no shape file was chosen for the open data
                // sheet.
                main.Close();
                Assert.True(main.IsDisposed);
            }
        }

        [Fact]
        public void ShapeFileGivesItsFieldNames()
        {
            var source = new NorveLorProject(DataFile("data.xlsx")).Sources[0];
            // Before a shape file is chosen there are no field names, only an empty array.
            Assert.Empty(source.ShapeFeaturesColumns);

            // Setting the file reads its field names, and the first one becomes the default case
            // field.
            source.ShapeFilename = DataFile("map.shp");
            Assert.Equal(new[] { "NAME" }, source.ShapeFeaturesColumns);
            Assert.Equal("NAME", source.ShapeColumn);

            // Um arquivo que não é shape é recusado e nada muda
            Assert.ThrowsAny<Exception>(() => source.ShapeFilename = DataFile("data.xlsx"));
            // The failed assignment leaves the earlier file and fields in place.
            Assert.Equal(DataFile("map.shp"), source.ShapeFilename);
            Assert.Equal(new[] { "NAME" }, source.ShapeFeaturesColumns);
        }
    }
}
