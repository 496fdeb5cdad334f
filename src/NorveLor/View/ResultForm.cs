/*
 * Displays one analysis result in a tabbed window: the constructor binds each result table to its
 * grid and fills the eigenvector selector, and OnLoad then fills the thematic-map controls or
 * drops that tab. The eigenvector buttons and the map buttons pass zero-based combo positions to
 * the shared result object, which does the computing. The thematicMap field holds the last map
 * that was built successfully, and saving an image needs it. The displayed map and its legend are
 * replaced only after a new map has been built without error.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using NorveLor.Controller;
using NorveLor;
using NorveLor.Properties;
using NorveLor.Languages;
using System.Reflection;


namespace NorveLor.View
{
    internal partial class ResultForm : Form, ILanguageForm{

		/// <summary>
		/// Indica se a análise foi realizado utilizando a técnica PCAR
		/// </summary>
		bool robustTechnique;
        /// <summary>
        /// Objeto responsável por guardar todas informações resultantes da análise PCA.
        /// </summary>
        AnalysisResult result;
		/// <summary>
		/// Objeto responsável por guardar processamentos, mapas resultantes da análise PCA.
		/// </summary>
        ThematicMapResult thematicMap;

        /// <summary>
        /// Construtor para ResultForm.
        /// </summary>
        /// <param name="result"></param>
		public ResultForm(AnalysisResult result, bool robustTechnique)
        {
            InitializeComponent();
			// Must be set before LoadLanguage, which picks the means tab caption from this flag.
			this.robustTechnique = robustTechnique;
			LoadLanguage();
            this.Text = result.Name;
            this.result = result;

            collectDataGrid.DataSource = result.CollectedData;

			if(robustTechnique){
				outliersPercentageData.DataSource = result.OutliersPercentage;
			}else{
				// Index 1 is the outliers tab, the second page the designer adds, so non-robust
				// results show no outliers page and its grid stays unbound.
				resultTabControl.TabPages.RemoveAt(1);
			}
            
            statisticsDataGridView.DataSource = result.Statistics;
            autoValoresDataGridView.DataSource = result.AutoValues;
            standartDataGridView.DataSource = result.StandartData;
            correlationMatrixDataGridView.DataSource = result.CorrelationMatrix;
            principalsComponentsDataGridView.DataSource = result.PrincipalsComponents;
            scoresDataGridView.DataSource = result.Scores;

            collectDataGrid.CellFormatting += DataGrid_CellFormatting;
            statisticsDataGridView.CellFormatting += DataGrid_CellFormatting;
            autoValoresDataGridView.CellFormatting += DataGrid_CellFormatting;
            standartDataGridView.CellFormatting += DataGrid_CellFormatting;
            principalsComponentsDataGridView.CellFormatting += DataGrid_CellFormatting;
            scoresDataGridView.CellFormatting += DataGrid_CellFormatting;
            correlationMatrixDataGridView.CellFormatting += correlationMatrixDataGridView_CellFormatting;

            try
            {
                // Items are numbered from 1, so the selected index is the zero-based eigenvector
                // position. For example, item 3 has index 2, which the button handlers pass to the
                // result object.
                for (int i = 1; i <= result.VariablesCount; i++)
                    autovectorComboBox.Items.Add(i);
                // If VariablesCount is 0 this line throws, the empty catch swallows it, and the
                // combo is left with no selection (SelectedIndex -1).
                autovectorComboBox.SelectedIndex = 0;
            }
            catch { }

		}

        private void DataGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only Double cells are rewritten; text and integer cells keep their default
            // formatting.
            if (e.Value is Double)
            {
                // Uses eight fixed decimals in the current culture, so 0.5 shows as "0.50000000"
                // and 12.3456789012 shows as "12.34567890".
                e.Value = ((Double)e.Value).ToString("#0.00000000");
                e.FormattingApplied = true;
            }
        }

        private void correlationMatrixDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value is Double)
            {
                // Values just outside the range -1 to 1 are clamped before formatting. For
                // example, 1.0000000002 is displayed as "1.00000000" and -1.3 as "-1.00000000".
                if ((Double)e.Value > 1)
                    e.Value = (Double)1;
                else if ((Double)e.Value < -1)
                    e.Value = (Double)(-1);

                e.Value = ((Double)e.Value).ToString("#0.00000000");
                e.FormattingApplied = true;
            }
        }

		#region ILanguageForm Members

		public void LoadLanguage()
		{
			collectedDataTabPage.Text = Language.ResultForm_CollectedData;
			// The means tab gets a different caption when the robust technique was used.
			meansTabPage.Text = robustTechnique ? Language.ResultFormRobustTechnique_Means : Language.ResultForm_Means;
			autovaluesTabPage.Text = Language.ResultForm_AutovaluesAutovectors;
			autovectorLabel.Text = Language.ResultForm_Autovector;
			changeDirectionAutovetorButton.Text = Language.ResultForm_ChangeVectorDirection;
			considerWeightOverLabel.Text = Language.ResultForm_ConsiderWeightOver;
			correlationMatrixTabPage.Text = Language.ResultForm_CorrelationMatrix;
			exportDataToExcelButton.Text = Language.ResultForm_ExportDataToExcel;
			showMapElementsGroupBox.Text = Language.ResultForm_Labels;
			makeMapButton.Text = Language.ResultForm_MakeMap;
			numberClassesGroupBox.Text = Language.ResultForm_NumberClasses;
			principalsComponentsTabPage.Text = Language.ResultForm_PrincipalsComponents;
			resultSelectedVariablesGroupBox.Text = Language.ResultForm_ResultSelectVariables;
			saveMapImageButton.Text = Language.ResultForm_SaveImage;
			scoreGroupBox.Text = Language.ResultForm_Score;
			scoresTabPage.Text = Language.ResultForm_Scores;
			selectAllButtons.Text = Language.ResultForm_SelectAll;
			selectVariablesAutovetorButton.Text = Language.ResultForm_SelectVariables;
			standartDataTabPage.Text = Language.ResultForm_StandartData;
			thematicMapTabPage.Text = Language.ResultForm_ThematicMap;
            unselectAllButton.Text = Language.ResultForm_UnselectAll;
		}
		#endregion

		/// <summary>
        /// Preenche dados.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Without a shape file the last tab, the thematic map page, is removed. It is last
            // whether or not the outliers tab was removed, so TabCount - 1 reaches it in both
            // cases.
            if (result.DataSource == null || string.IsNullOrEmpty(result.DataSource.ShapeFilename))
            {
                resultTabControl.TabPages.RemoveAt(resultTabControl.TabCount - 1);
                return;
            }

            // Column 0 of Scores is skipped, so combo index k stands for Scores column k + 1;
            // makeMapButton_Click adds the 1 back.
            for (int i = 1; i < result.Scores.Columns.Count; i++)
                thematicMapScoreComboBox.Items.Add(result.Scores.Columns[i].ColumnName);
            thematicMapScoreComboBox.SelectedIndex = 0;

            // Labels are added in CollectedData row order, so a checked index equals a row index;
            // makeMapButton_Click relies on this.
            for (int i = 0; i < result.CollectedData.Rows.Count; i++)
                mapsElementsCheckedListBox.Items.Add(result.CollectedData.Rows[i][0].ToString());
        }

        /// <summary>
		/// Método responsável mudar sentido do autovetor selecionado.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void changeDirectionAutovetorButton_Click(object sender, EventArgs e)
        {
        	// Passes the zero-based eigenvector position; the grids are not rebound here.
        	result.ChangeDirectionVector(autovectorComboBox.SelectedIndex);
        }

        /// <summary>
		/// Método responsável por apresentar as variáveis selecionadas em determinado autovetor.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectVariablesAutovetorButton_Click(object sender, EventArgs e)
        {
            // The threshold comes from the spin box, which defaults to 0.7 in steps of 0.1, and is
            // converted from decimal to float.
            string[] selectedVariables = result.SelectVariables(autovectorComboBox.SelectedIndex, decimal.ToSingle(autovectorWeightNud.Value));
			
        	// The heading shows the one-based component number, so index 0 gives "… 1" followed by
        	// a blank line and then one variable per line.
        	resultVariablesSelectedTextBox.Text = Language.ResultForm_PrincipalComponent + " " + (autovectorComboBox.SelectedIndex + 1) + "\r\n\r\n";
        	foreach (String s in selectedVariables)
                resultVariablesSelectedTextBox.Text += s + "\r\n";

            // The group box starts hidden and appears only after the first selection.
            resultSelectedVariablesGroupBox.Visible = true;
        }

        /// <summary>
        /// Método responsável por exportar os dados para o excel.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exportExcelButton_Click(object sender, EventArgs e)
        {
        	SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel XLS File (*.xls)|*.xls";
            saveFileDialog.RestoreDirectory = true;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
            	try{
            		// Any exception from the export shows a generic error message; the exception
            		// text is not displayed.
            		result.ExportExcelXml(saveFileDialog.FileName);
					MessageBox.Show(Language.ResultForm_ExportDataSuccess, Language.ResultForm_Success, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            	}catch(Exception){
            		MessageBox.Show(Language.ResultForm_ErrorExportData, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            	}
            }
        }

        /// <summary>
        /// Método responsável por gerar mapa tematico.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void makeMapButton_Click(object sender, EventArgs e)
        {
            // Stops here when no score is selected, before any map state is touched.
            if (thematicMapScoreComboBox.SelectedIndex < 0)
            {
                MessageBox.Show(Language.ResultForm_SelectAScore, Language.ResultForm_Warning, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            List<object> labels = new List<object>();

            CheckedListBox.CheckedIndexCollection checkedIndices = mapsElementsCheckedListBox.CheckedIndices;
			for (int i = 0; i < checkedIndices.Count; i++)
			{
				// Each checked index is used as a row index, and the raw value in column 0 of that
				// row is passed on as a label.
				labels.Add(result.CollectedData.Rows[checkedIndices[i]][0]);
			}
			    
            try
            {
                // Adds 1 to the combo index to get back the Scores column number skipped in
                // OnLoad. The class count comes from the spin box, whose minimum is 1.
                ThematicMapResult newMap = result.BuildThematicMap(
                    thematicMapScoreComboBox.SelectedIndex + 1,
                    (int)numberOfClassNud.Value,
                    labels);

                // The previous map is disposed only after the new one has been built, so a failed
                // build leaves the current map in place.
                if (thematicMap != null)
                    thematicMap.Dispose();
                thematicMap = newMap;
            }
            catch (Exception ex)
            {
            	MessageBox.Show(Language.ResultForm_ErrorOnLoadMap + "\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            	return;
            }

            // The control's map is detached before it is disposed, so the control never holds a
            // disposed map.
            if (thematicMapImage.Map != null)
            {
                GDA.Maps.Map disposingMap = thematicMapImage.Map;
                thematicMapImage.Map = null;
                disposingMap.Dispose();
            }
            mapLabelPictureBox.Image = null;
            thematicMapImage.Map = thematicMap.BaseMap;
            mapLabelPictureBox.Image = thematicMap.Legend;
            // The legend sits 15 px from the left and 30 px above the bottom of the panel. For a
            // panel 272 high and a legend 78 high, y = 272 - 78 - 30 = 164.
            mapLabelPictureBox.Location = new Point(15, thematicMapPanel.Height - thematicMap.Legend.Height - 30);
            mapLabelPictureBox.Width = thematicMap.Legend.Width;
            mapLabelPictureBox.Height = thematicMap.Legend.Height;
        }

        /// <summary>
        /// Método responsável por salvar imagem do mapa tematico.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveMapImageButton_Click(object sender, EventArgs e)
        {
            // The saved image needs the map and legend from a successful build.
            if (thematicMap == null)
            {
                MessageBox.Show(Language.ResultForm_MakeMapBeforeSaveImage, Language.ResultForm_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "PNG (*.png)|*.png|JPEG (*.jpg)|*.jpg|GIF (*.gif)|*.gif|Bitmap (*.bmp)|*.bmp";
                dialog.RestoreDirectory = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // Draws the map at the origin and the legend at the same offset used in
                        // makeMapButton_Click, so the file matches what is on screen.
                        Bitmap image = new Bitmap(thematicMapImage.Width, thematicMapImage.Height);
                        Graphics g = Graphics.FromImage(image);
                        g.DrawImage(thematicMapImage.Image, new Point(0, 0));
                        g.DrawImage(mapLabelPictureBox.Image, new Point(15, image.Height - mapLabelPictureBox.Height - 30));
                        g.Dispose();

                        string extension = Path.GetExtension(dialog.FileName);
                        // Turns the file extension into an ImageFormat property name: ".png"
                        // becomes "Png" and ".BMP" becomes "Bmp". An empty extension throws here
                        // and the catch shows the error message.
                        string formatName = char.ToUpper(extension[1]) + extension.Substring(2).ToLower();
                        // ImageFormat has a Jpeg property but no Jpg property, so the ".jpg"
                        // filter needs this renaming.
                        if (formatName == "Jpg")
                            formatName = "Jpeg";
                        // Reads the static ImageFormat property by reflection. An unknown name
                        // returns null, the following call throws, and the save reports an error.
                        ImageFormat format = (ImageFormat)typeof(ImageFormat)
                            .GetProperty(formatName).GetValue(null, null);
                        image.Save(dialog.FileName, format);
                        image.Dispose();

                        MessageBox.Show(Language.ResultForm_ImageSavedSuccess, Language.ResultForm_Success, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(Language.ResultForm_ErrorOnSaveImage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); 
                    }
                }
            }
        }

        /// <summary>
        /// Checks every label, so the next map built includes all of the elements.
        /// </summary>
        private void selectAllButtons_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < mapsElementsCheckedListBox.Items.Count; i++)
                mapsElementsCheckedListBox.SetItemChecked(i, true);
        }

        /// <summary>
        /// Clears every check, so the next map is built with an empty label list.
        /// </summary>
        private void unselectAllButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < mapsElementsCheckedListBox.Items.Count; i++)
                mapsElementsCheckedListBox.SetItemChecked(i, false);
        }
    }
}
