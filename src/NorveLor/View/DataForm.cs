/*
 * Lets the user prepare one of the project's data sheets for analysis and then start it.
 * sourcesBindingSource holds project.Sources, and columnsBindingSource follows the current
 * source's Columns. Each change of the current source reloads the grid, the work variable check
 * list, the shape field combo and the shape file name. Check marks are written back into the
 * current source's WorkColumns array, and the case column is always kept unchecked. The begin
 * button passes the sheet index, the culture and the robust flag to project.Calculate and shows
 * the result in a ResultForm under the same MDI parent.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using GDA.Maps.Data.Providers;
using Ninna.Common;
using NorveLor;
using NorveLor.Languages;
using NorveLor.Properties;

namespace NorveLor.View
{
    // Formulário de carregamento dos dados
    internal class DataForm : Form, ILanguageForm
    {
        // Projeto Ninna para cálculo de ACP
        private NorveLorProject project;

        private System.ComponentModel.IContainer components;
        private GroupBox dataSheetsGroupBox;
        private ComboBox dataSheetsComboBox;
        private GroupBox dataGroupBox;
        private DataGridView infoDataGrid;
        private GroupBox workVariablesGroupBox;
        private CheckedListBox columnsChkListBox;
        private GroupBox caseColumnGroupBox;
        private ComboBox elementColumnComboBox;
        private BindingSource ninnaProjectBs;
        private BindingSource sourcesBindingSource;
        private BindingSource columnsBindingSource;
        private Button beginAnalyseButton;
        private Label cultureLabel;
        private ComboBox cultureInfosComboBox;
        private BindingSource cultureInfosBindingSource;
        private GroupBox mapGroupBox;
        private Button openShapeFileButton;
        private TextBox shapeFilenameTextBox;
        private GroupBox relationshipFieldGroupBox;
        private ComboBox shapeColumnComboBox;
        private CheckBox chkEnableRobustTechnique;

        public DataForm(NorveLorProject project)
        {
            // Carrega os componentes
            InitializeComponent();
            // Runs after InitializeComponent because it overwrites the Portuguese designer
            // captions, so the controls must already exist.
            LoadLanguage();

            // Coloca o nome do formulário
            Text = project.Name;
            this.project = project;

            //Captura a lista de culturas disponíveis
            CultureInfo[] cultureInfos = CultureInfo.GetCultures(CultureTypes.AllCultures);
            //Array classificado pelo Name
            Array.Sort(cultureInfos, new CultureInfoComparer());
            //Busca a cultura atualmente escolhida no sistema como da estação trabalho como padrão.
            int index = Array.FindIndex(cultureInfos, ci => ci.Name == CultureInfo.CurrentCulture.Name);
            //Configura a tabela com a lista de culturas
            cultureInfosBindingSource.DataSource = cultureInfos;
            // The position is an index into the sorted array, so the culture combo opens on the
            // workstation culture; for a system set to pt-BR, pt-BR is preselected.
            cultureInfosBindingSource.Position = index;

            // Carrega as planilhas que podem ser utilizadas como origem dos dados
            sourcesBindingSource.DataSource = this.project.Sources;
            // columnsBindingSource tracks the current source's Columns list, which fills the case
            // column combo.
            columnsBindingSource.DataMember = "Columns";
            dataSheetsComboBox.SelectedIndex = sourcesBindingSource.Position;

            // From here on, every SetItemChecked call, including the refill done on a position
            // change, raises ItemCheck and goes through columnsChkListBox_ItemCheck.
            columnsChkListBox.ItemCheck += columnsChkListBox_ItemCheck;
        }

        /// <summary>
        /// Implements ILanguageForm and can be called again to relabel the form after the language
        /// changes.
        /// </summary>
        public void LoadLanguage()
        {
            dataGroupBox.Text = Language.DataForm_Data;
            mapGroupBox.Text = Language.DataForm_Map;
            relationshipFieldGroupBox.Text = Language.DataForm_RelationshipField;
            dataSheetsGroupBox.Text = Language.DataForm_DataSheets;
            caseColumnGroupBox.Text = Language.DataForm_CaseColumn;
            workVariablesGroupBox.Text = Language.DataForm_WorkVariables;
            cultureLabel.Text = Language.DataForm_Culture;
            beginAnalyseButton.Text = Language.DataForm_BeginAnalyse;
            chkEnableRobustTechnique.Text = Language.DataForm_UseRobustTechnique;
        }

        private void DataForm_Load(object sender, EventArgs e)
        {
             
        }

        private void dataSheetsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Position is below zero when the source list is empty, so the method returns with nothing
        /// to show.
        /// </summary>
        private void sourcesBindingSource_PositionChanged(object sender, EventArgs e)
        {
            // Se não existe nenhum item, ignora
            if (sourcesBindingSource.Position < 0) return;

            // Troca o cursor para esperar
            Cursor.Current = Cursors.WaitCursor;
            var src = sourcesBindingSource.Current as NinnaDataSource;
            try
            {
                // Captura os dados da planilha atual
                var table = src.Source;

                // Coloca no controle de grid
                infoDataGrid.DataSource = table;
                
                // Preenche o check list box com as colunas atuais
                // e dependendo se a coluna estiver marcada, marca o item correspondente
                columnsChkListBox.Items.Clear();
                // Items are added first and checked in a second loop, so list indexes match both
                // the Columns and WorkColumns arrays. For example, Columns {City, Pop, Area} with
                // WorkColumns {false, true, true} leaves Pop and Area checked.
                for (int i = 0; i < src.Columns.Length; i++)
                {
                    columnsChkListBox.Items.Add(src.Columns[i]);
                }
                for (int i = 0; i < src.Columns.Length; i++)
                {
                    // This raises ItemCheck, so the handler stores the same value back and forces
                    // the case column to stay unchecked.
                    columnsChkListBox.SetItemChecked(i, src.WorkColumns[i]);
                }

                // The relationship combo is disabled while the source has no shape feature
                // columns, such as before any shape file is chosen.
                shapeColumnComboBox.DataSource = src.ShapeFeaturesColumns;
                shapeColumnComboBox.Enabled = src.ShapeFeaturesColumns.Length > 0;

                shapeFilenameTextBox.Text = src.ShapeFilename;
            }
            catch
            {
            }
            finally
            {
                // Troca o cursor para o padrão
                Cursor.Current = Cursors.Default;
            }
        }

        // Evento para quando ocorrer a seleção/deseleção de um item na lista de colunas
        // Marca ou desmarca a coluna nos WorkColumns
        // Mas se a coluna selecionada é a coluna dos elementos
        // então desmarca esta coluna
        private void columnsChkListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (sourcesBindingSource.Current == null) return;
            var source = (NinnaDataSource) sourcesBindingSource.Current;
            // Setting NewValue to Unchecked cancels the user's check on the case column, and
            // WorkColumns is not touched for that index.
            if (e.Index == source.IndexElementColumn)
            {
                e.NewValue = CheckState.Unchecked;
                return;
            }
            // Storing the mark in WorkColumns lets the check marks be restored when this sheet is
            // selected again.
            source.WorkColumns[e.Index] = e.NewValue == CheckState.Checked;
        }

        private void elementColumnComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Se alterou a seleção da coluna dos elementos
            // que deve desmarcar na lista de colunas
            if (elementColumnComboBox.SelectedIndex >= 0 && elementColumnComboBox.SelectedIndex < columnsChkListBox.Items.Count)
            {
                // The combo index matches the check list index because both list the same Columns
                // in order. Unchecking raises ItemCheck, which stores false in WorkColumns.
                columnsChkListBox.SetItemChecked(elementColumnComboBox.SelectedIndex, false);
            }
        }

        // Método para dar início a análise
        private void beginAnalyseButton_Click(object sender, EventArgs e)
        {
            // Nothing to analyse when no sheet is selected.
            if (sourcesBindingSource.Current == null) return;
            // Efetua o cálculo do PCA
            
            AnalysisResult result = null;
            try
            {
                // The sheet is passed by combo index rather than as an object, together with the
                // chosen culture and the robust flag.
                result = project.Calculate(dataSheetsComboBox.SelectedIndex, (CultureInfo) cultureInfosBindingSource.Current, chkEnableRobustTechnique.Checked);
            }
            catch(Exception ex)
            {
                // Any failure is reported with its message, and no result form is opened.
                MessageBox.Show(ex.Message, Language.DataForm_ErrorOnLoadData, MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
            }
            

            // Abre o formulário com os resultados
            result.Name = "[" + project.Name + "] - " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss");
            // The robust flag is passed on to the result form, which is then shown inside the same
            // MDI parent as this form.
            var form = new ResultForm(result, chkEnableRobustTechnique.Checked);

            // Coloca no parent
            form.MdiParent = MdiParent;
            form.Show();
        }

        private void openShapeFileButton_Click(object sender, EventArgs e)
        {
            string filename;
            using (var dlg = new OpenFileDialog())
            {
                dlg.RestoreDirectory = true;
                dlg.Filter = "ShapeFile (*.shp)|*.shp";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    filename = dlg.FileName;
                }
                else return;
            }
            try
            {
                // The file is only opened and closed as a check. On failure, the current source
                // keeps its previous shape file.
                using(var shapeFile = new ShapeFile(filename))
                {
                    shapeFile.Open();    
                }
                
            }
            catch
            {
                MessageBox.Show(Language.Main_FailImportData, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // ShapeFeaturesColumns is read after ShapeFilename is set, so the combo shows the
            // fields of the file that was just chosen.
            var source = (NinnaDataSource)sourcesBindingSource.Current;
            source.ShapeFilename = filename;
            shapeColumnComboBox.DataSource = source.ShapeFeaturesColumns;
            shapeColumnComboBox.Enabled = source.ShapeFeaturesColumns.Length > 0;

            shapeFilenameTextBox.Text = filename;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the bindings: the case combo's SelectedValue is bound to the source's
        /// ElementColumn through the column Name, and the shape combo's SelectedItem is bound to
        /// ShapeColumn with null as the empty value.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataSheetsGroupBox = new GroupBox();
            this.dataSheetsComboBox = new ComboBox();
            this.sourcesBindingSource = new BindingSource(this.components);
            this.ninnaProjectBs = new BindingSource(this.components);
            this.dataGroupBox = new GroupBox();
            this.infoDataGrid = new DataGridView();
            this.workVariablesGroupBox = new GroupBox();
            this.columnsChkListBox = new CheckedListBox();
            this.caseColumnGroupBox = new GroupBox();
            this.elementColumnComboBox = new ComboBox();
            this.columnsBindingSource = new BindingSource(this.components);
            this.beginAnalyseButton = new Button();
            this.cultureLabel = new Label();
            this.cultureInfosComboBox = new ComboBox();
            this.cultureInfosBindingSource = new BindingSource(this.components);
            this.mapGroupBox = new GroupBox();
            this.openShapeFileButton = new Button();
            this.shapeFilenameTextBox = new TextBox();
            this.relationshipFieldGroupBox = new GroupBox();
            this.shapeColumnComboBox = new ComboBox();
            this.chkEnableRobustTechnique = new CheckBox();
            this.dataSheetsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sourcesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninnaProjectBs)).BeginInit();
            this.dataGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoDataGrid)).BeginInit();
            this.workVariablesGroupBox.SuspendLayout();
            this.caseColumnGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.columnsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cultureInfosBindingSource)).BeginInit();
            this.mapGroupBox.SuspendLayout();
            this.relationshipFieldGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataSheetsGroupBox
            // 
            this.dataSheetsGroupBox.Controls.Add(this.dataSheetsComboBox);
            this.dataSheetsGroupBox.Location = new System.Drawing.Point(12, 12);
            this.dataSheetsGroupBox.Name = "dataSheetsGroupBox";
            this.dataSheetsGroupBox.Size = new System.Drawing.Size(215, 43);
            this.dataSheetsGroupBox.TabIndex = 0;
            this.dataSheetsGroupBox.TabStop = false;
            this.dataSheetsGroupBox.Text = "Planilhas de Dados";
            // 
            // dataSheetsComboBox
            // 
            this.dataSheetsComboBox.DataSource = this.sourcesBindingSource;
            this.dataSheetsComboBox.DisplayMember = "Name";
            this.dataSheetsComboBox.Dock = DockStyle.Fill;
            this.dataSheetsComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dataSheetsComboBox.FormattingEnabled = true;
            this.dataSheetsComboBox.Location = new System.Drawing.Point(3, 16);
            this.dataSheetsComboBox.Name = "dataSheetsComboBox";
            this.dataSheetsComboBox.Size = new System.Drawing.Size(209, 21);
            this.dataSheetsComboBox.TabIndex = 0;
            this.dataSheetsComboBox.SelectedIndexChanged += new EventHandler(this.dataSheetsComboBox_SelectedIndexChanged);
            // 
            // sourcesBindingSource
            // 
            this.sourcesBindingSource.DataSource = typeof(NinnaDataSource);
            this.sourcesBindingSource.PositionChanged += new EventHandler(this.sourcesBindingSource_PositionChanged);
            // 
            // ninnaProjectBs
            // 
            this.ninnaProjectBs.DataSource = typeof(NinnaProject);
            // 
            // dataGroupBox
            // 
            this.dataGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGroupBox.Controls.Add(this.infoDataGrid);
            this.dataGroupBox.Location = new System.Drawing.Point(233, 61);
            this.dataGroupBox.Name = "dataGroupBox";
            this.dataGroupBox.Size = new System.Drawing.Size(501, 332);
            this.dataGroupBox.TabIndex = 1;
            this.dataGroupBox.TabStop = false;
            this.dataGroupBox.Text = "Dados";
            // 
            // infoDataGrid
            // 
            this.infoDataGrid.BackgroundColor = System.Drawing.Color.White;
            this.infoDataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.infoDataGrid.Dock = DockStyle.Fill;
            this.infoDataGrid.Location = new System.Drawing.Point(3, 16);
            this.infoDataGrid.Name = "infoDataGrid";
            this.infoDataGrid.Size = new System.Drawing.Size(495, 313);
            this.infoDataGrid.TabIndex = 0;
            // 
            // workVariablesGroupBox
            // 
            this.workVariablesGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.workVariablesGroupBox.Controls.Add(this.columnsChkListBox);
            this.workVariablesGroupBox.Location = new System.Drawing.Point(12, 114);
            this.workVariablesGroupBox.Name = "workVariablesGroupBox";
            this.workVariablesGroupBox.Size = new System.Drawing.Size(215, 279);
            this.workVariablesGroupBox.TabIndex = 2;
            this.workVariablesGroupBox.TabStop = false;
            this.workVariablesGroupBox.Text = "Seleção de Variáveis de Trabalho";
            // 
            // columnsChkListBox
            // 
            this.columnsChkListBox.CheckOnClick = true;
            this.columnsChkListBox.Dock = DockStyle.Fill;
            this.columnsChkListBox.FormattingEnabled = true;
            this.columnsChkListBox.Location = new System.Drawing.Point(3, 16);
            this.columnsChkListBox.Name = "columnsChkListBox";
            this.columnsChkListBox.Size = new System.Drawing.Size(209, 259);
            this.columnsChkListBox.TabIndex = 0;
            // 
            // caseColumnGroupBox
            // 
            this.caseColumnGroupBox.Controls.Add(this.elementColumnComboBox);
            this.caseColumnGroupBox.Location = new System.Drawing.Point(12, 61);
            this.caseColumnGroupBox.Name = "caseColumnGroupBox";
            this.caseColumnGroupBox.Size = new System.Drawing.Size(215, 47);
            this.caseColumnGroupBox.TabIndex = 3;
            this.caseColumnGroupBox.TabStop = false;
            this.caseColumnGroupBox.Text = "Coluna de Observações (Casos)";
            // 
            // elementColumnComboBox
            // 
            this.elementColumnComboBox.DataBindings.Add(new Binding("SelectedValue", this.sourcesBindingSource, "ElementColumn", true));
            this.elementColumnComboBox.DataSource = this.columnsBindingSource;
            this.elementColumnComboBox.DisplayMember = "Name";
            this.elementColumnComboBox.ValueMember = "Name";
            this.elementColumnComboBox.Dock = DockStyle.Fill;
            this.elementColumnComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.elementColumnComboBox.FormattingEnabled = true;
            this.elementColumnComboBox.Location = new System.Drawing.Point(3, 16);
            this.elementColumnComboBox.Name = "elementColumnComboBox";
            this.elementColumnComboBox.Size = new System.Drawing.Size(209, 21);
            this.elementColumnComboBox.TabIndex = 0;
            this.elementColumnComboBox.SelectedIndexChanged += new EventHandler(this.elementColumnComboBox_SelectedIndexChanged);
            // 
            // columnsBindingSource
            // 
            this.columnsBindingSource.DataMember = "Columns";
            this.columnsBindingSource.DataSource = this.sourcesBindingSource;
            // 
            // beginAnalyseButton
            // 
            this.beginAnalyseButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.beginAnalyseButton.Location = new System.Drawing.Point(607, 399);
            this.beginAnalyseButton.Name = "beginAnalyseButton";
            this.beginAnalyseButton.Size = new System.Drawing.Size(127, 23);
            this.beginAnalyseButton.TabIndex = 4;
            this.beginAnalyseButton.Text = "Iniciar Análise";
            this.beginAnalyseButton.UseVisualStyleBackColor = true;
            this.beginAnalyseButton.Click += new EventHandler(this.beginAnalyseButton_Click);
            // 
            // cultureLabel
            // 
            this.cultureLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cultureLabel.Location = new System.Drawing.Point(12, 404);
            this.cultureLabel.Name = "cultureLabel";
            this.cultureLabel.Size = new System.Drawing.Size(51, 13);
            this.cultureLabel.TabIndex = 5;
            this.cultureLabel.Text = "Cultura";
            this.cultureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cultureInfosComboBox
            // 
            this.cultureInfosComboBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cultureInfosComboBox.DataSource = this.cultureInfosBindingSource;
            this.cultureInfosComboBox.DisplayMember = "Name";
            this.cultureInfosComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cultureInfosComboBox.FormattingEnabled = true;
            this.cultureInfosComboBox.Location = new System.Drawing.Point(69, 401);
            this.cultureInfosComboBox.Name = "cultureInfosComboBox";
            this.cultureInfosComboBox.Size = new System.Drawing.Size(98, 21);
            this.cultureInfosComboBox.TabIndex = 6;
            // 
            // cultureInfosBindingSource
            // 
            this.cultureInfosBindingSource.DataSource = typeof(CultureInfo);
            // 
            // mapGroupBox
            // 
            this.mapGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.mapGroupBox.Controls.Add(this.openShapeFileButton);
            this.mapGroupBox.Controls.Add(this.shapeFilenameTextBox);
            this.mapGroupBox.Location = new System.Drawing.Point(233, 13);
            this.mapGroupBox.Name = "mapGroupBox";
            this.mapGroupBox.Size = new System.Drawing.Size(274, 42);
            this.mapGroupBox.TabIndex = 7;
            this.mapGroupBox.TabStop = false;
            this.mapGroupBox.Text = "Mapa";
            // 
            // openShapeFileButton
            // 
            this.openShapeFileButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.openShapeFileButton.Image = Resources.openImage;
            this.openShapeFileButton.Location = new System.Drawing.Point(242, 14);
            this.openShapeFileButton.Name = "openShapeFileButton";
            this.openShapeFileButton.Size = new System.Drawing.Size(25, 20);
            this.openShapeFileButton.TabIndex = 1;
            this.openShapeFileButton.UseVisualStyleBackColor = true;
            this.openShapeFileButton.Click += new EventHandler(this.openShapeFileButton_Click);
            // 
            // shapeFilenameTextBox
            // 
            this.shapeFilenameTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.shapeFilenameTextBox.Location = new System.Drawing.Point(7, 15);
            this.shapeFilenameTextBox.Name = "shapeFilenameTextBox";
            this.shapeFilenameTextBox.ReadOnly = true;
            this.shapeFilenameTextBox.Size = new System.Drawing.Size(229, 20);
            this.shapeFilenameTextBox.TabIndex = 0;
            // 
            // relationshipFieldGroupBox
            // 
            this.relationshipFieldGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.relationshipFieldGroupBox.Controls.Add(this.shapeColumnComboBox);
            this.relationshipFieldGroupBox.Location = new System.Drawing.Point(513, 13);
            this.relationshipFieldGroupBox.Name = "relationshipFieldGroupBox";
            this.relationshipFieldGroupBox.Size = new System.Drawing.Size(221, 42);
            this.relationshipFieldGroupBox.TabIndex = 8;
            this.relationshipFieldGroupBox.TabStop = false;
            this.relationshipFieldGroupBox.Text = "Campo de Relacionamento";
            // 
            // shapeColumnComboBox
            // 
            this.shapeColumnComboBox.DataBindings.Add(new Binding("SelectedItem", this.sourcesBindingSource, "ShapeColumn", true) { DataSourceNullValue = null });
            this.shapeColumnComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.shapeColumnComboBox.Enabled = false;
            this.shapeColumnComboBox.FormattingEnabled = true;
            this.shapeColumnComboBox.Location = new System.Drawing.Point(6, 15);
            this.shapeColumnComboBox.Name = "shapeColumnComboBox";
            this.shapeColumnComboBox.Size = new System.Drawing.Size(209, 21);
            this.shapeColumnComboBox.TabIndex = 0;
            // 
            // chkEnableRobustTechnique
            // 
            this.chkEnableRobustTechnique.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.chkEnableRobustTechnique.AutoSize = true;
            this.chkEnableRobustTechnique.Location = new System.Drawing.Point(446, 405);
            this.chkEnableRobustTechnique.Name = "chkEnableRobustTechnique";
            this.chkEnableRobustTechnique.Size = new System.Drawing.Size(142, 17);
            this.chkEnableRobustTechnique.TabIndex = 9;
            this.chkEnableRobustTechnique.Text = "Utilizar Técnica Robusta";
            this.chkEnableRobustTechnique.UseVisualStyleBackColor = true;
            // 
            // DataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(741, 434);
            this.Controls.Add(this.chkEnableRobustTechnique);
            this.Controls.Add(this.relationshipFieldGroupBox);
            this.Controls.Add(this.mapGroupBox);
            this.Controls.Add(this.cultureInfosComboBox);
            this.Controls.Add(this.cultureLabel);
            this.Controls.Add(this.beginAnalyseButton);
            this.Controls.Add(this.caseColumnGroupBox);
            this.Controls.Add(this.workVariablesGroupBox);
            this.Controls.Add(this.dataGroupBox);
            this.Controls.Add(this.dataSheetsGroupBox);
            this.Icon = Resources.NorveLor;
            this.MinimumSize = new System.Drawing.Size(757, 470);
            this.Name = "DataForm";
            this.Text = "DataForm";
            this.Load += new EventHandler(this.DataForm_Load);
            this.dataSheetsGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sourcesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ninnaProjectBs)).EndInit();
            this.dataGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infoDataGrid)).EndInit();
            this.workVariablesGroupBox.ResumeLayout(false);
            this.caseColumnGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.columnsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cultureInfosBindingSource)).EndInit();
            this.mapGroupBox.ResumeLayout(false);
            this.mapGroupBox.PerformLayout();
            this.relationshipFieldGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        /// <summary>
        /// Sorts cultures by Name using a culture-sensitive string comparison.
        /// </summary>
        class CultureInfoComparer : IComparer<CultureInfo>
        {
            public int Compare(CultureInfo x, CultureInfo y)
            {
                
                if (x == null || y == null)
                {
                    // Returns -1 if either argument is null, even when both are null.
                    return -1;
                }
                return string.Compare(x.Name,y.Name);
            }
        }
    }
}
