/*
 * Checks the thematic map built from the analysis scores over a shape file of four squares whose
 * NAME field matches the cities. Result ties the sheet to the shape file, calculates, and orients
 * PC1 so that the class of each city is known in advance. MapTab shows the result window on the
 * map tab. The tests drive the controls by name and read the fill colors and labels back from the
 * map. LegendColors samples the legend image to recover the color of each class.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using GDA.Maps.UI;
using NorveLor.Controller;
using NorveLor.View;
using Xunit;

namespace NorveLor.Tests
{
    // Mapa temático dos escores sobre o arquivo shape de quatro quadrados (NAME = A..D)
    public class MapTests
    {
        private static AnalysisResult Result(string shapeColumn)
        {
            var project = new NorveLorProject(DataTests.DataFile("data.xlsx"));
            // The shape file must be set before ShapeColumn, because setting it resets the case
            // field to its first field.
            project.Sources[0].ShapeFilename = DataTests.DataFile("map.shp");
            project.Sources[0].ShapeColumn = shapeColumn;
            var result = project.Calculate(0, new CultureInfo("en-US"), false);
            // Escores no sentido em que A é positivo: A 0,90; B -0,64; C 1,71; D -1,97
            if ((double)result.Scores.Rows[0][1] < 0)
                result.ChangeDirectionVector(0);
            return result;
        }

        // A janela de resultados aberta na aba do mapa temático, como o usuário a vê
        private static ResultForm MapTab()
        {
            // false is the technique flag, as in Calculate.
            var form = new ResultForm(Result("NAME"), false);
            form.Show();
            var tabs = DataTests.Find<TabControl>(form, "resultTabControl");
            tabs.SelectedTab = tabs.TabPages["thematicMapTabPage"];
            return form;
        }

        private static Color[] LegendColors(Image legend)
        {
            var bitmap = (Bitmap)legend;
            // Rows of the legend fit in the image height less 8 pixels of margin.
            int rows = (bitmap.Height - 8) / ThematicMapResult.LegendRowHeight;
            // One pixel is taken from each row at a fixed offset inside its color sample.
            return Enumerable.Range(0, rows).Select(k => bitmap.GetPixel(12, 4 + ThematicMapResult.LegendRowHeight * k + 7)).ToArray();
        }

        [Fact]
        public void MakeMapColoursEachCaseByItsScoreClass()
        {
            using (var form = MapTab())
            {
                Assert.Equal(new object[] { "PC1", "PC2", "PC3" }, DataTests.Find<ComboBox>(form, "thematicMapScoreComboBox").Items.Cast<object>());
                var labels = DataTests.Find<CheckedListBox>(form, "mapsElementsCheckedListBox");
                Assert.Equal(new object[] { "A", "B", "C", "D" }, labels.Items.Cast<object>());
                labels.SetItemChecked(0, true);
                labels.SetItemChecked(2, true);
                // Four classes over PC1 scores of 0.90, −0.64, 1.71 and −1.97.
                DataTests.Find<NumericUpDown>(form, "numberOfClassNud").Value = 4;
                var makeMap = DataTests.Find<Button>(form, "makeMapButton");
                makeMap.PerformClick();

                var mapImage = DataTests.Find<MapImage>(form, "thematicMapImage");
                var map = mapImage.Map;
                var legend = LegendColors(DataTests.Find<PictureBox>(form, "mapLabelPictureBox").Image);
                Assert.Equal(4, legend.Distinct().Count());
                // D, the lowest, falls in class 0 and B in class 1, while A and C share the top
                // class 3. No city lands in class 2.
                Assert.Equal(new[] { legend[3], legend[1], legend[3], legend[0] }.Select(c => c.ToArgb()), map.FillColors.Select(c => c.ToArgb()));
                // Only the checked cases A and C get a label; the others get null.
                Assert.Equal(new[] { "A", null, "C", null }, map.Labels);
                // The map is drawn at the control's client size.
                Assert.Equal(mapImage.ClientSize, mapImage.Image.Size);

                // Um segundo mapa substitui o primeiro, que é descartado
                DataTests.Find<NumericUpDown>(form, "numberOfClassNud").Value = 2;
                makeMap.PerformClick();
                // The replaced map's Layer is null, which shows that it was disposed.
                Assert.Null(map.Layer);
                legend = LegendColors(DataTests.Find<PictureBox>(form, "mapLabelPictureBox").Image);
                Assert.Equal(2, legend.Length);
                // With two classes, B and D fall in the lower one and A and C in the upper.
                Assert.Equal(new[] { legend[1], legend[0], legend[1], legend[0] }.Select(c => c.ToArgb()), mapImage.Map.FillColors.Select(c => c.ToArgb()));
            }
        }

        [Fact]
        public void SelectAllAndUnselectAllSetTheLabels()
        {
            using (var form = MapTab())
            {
                var mapImage = DataTests.Find<MapImage>(form, "thematicMapImage");

                DataTests.Find<Button>(form, "selectAllButtons").PerformClick();
                DataTests.Find<Button>(form, "makeMapButton").PerformClick();
                // Select all labels every case.
                Assert.Equal(new[] { "A", "B", "C", "D" }, mapImage.Map.Labels);

                DataTests.Find<Button>(form, "unselectAllButton").PerformClick();
                DataTests.Find<Button>(form, "makeMapButton").PerformClick();
                // Unselect all leaves every label null.
                Assert.All(mapImage.Map.Labels, Assert.Null);
            }
        }

        [Fact]
        public void MapWithoutRelationshipFieldIsRefused()
        {
            // No field is chosen to link the shape's features to the cases.
            var result = Result(null);
            // Building the map is refused before any drawing.
            var error = Assert.Throws<InvalidOperationException>(() => result.BuildThematicMap(1, 4, new System.Collections.Generic.List<object>()));
            Assert.Contains("relationship field", error.Message);
        }
    }
}
