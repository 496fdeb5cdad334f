namespace NorveLor.View
{
    partial class ResultForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.resultTabControl = new System.Windows.Forms.TabControl();
            this.collectedDataTabPage = new System.Windows.Forms.TabPage();
            this.collectDataGrid = new System.Windows.Forms.DataGridView();
            this.outliersPercentageTab = new System.Windows.Forms.TabPage();
            this.outliersPercentageData = new System.Windows.Forms.DataGridView();
            this.meansTabPage = new System.Windows.Forms.TabPage();
            this.statisticsDataGridView = new System.Windows.Forms.DataGridView();
            this.standartDataTabPage = new System.Windows.Forms.TabPage();
            this.standartDataGridView = new System.Windows.Forms.DataGridView();
            this.correlationMatrixTabPage = new System.Windows.Forms.TabPage();
            this.correlationMatrixDataGridView = new System.Windows.Forms.DataGridView();
            this.autovaluesTabPage = new System.Windows.Forms.TabPage();
            this.resultSelectedVariablesGroupBox = new System.Windows.Forms.GroupBox();
            this.resultVariablesSelectedTextBox = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.autovectorWeightNud = new System.Windows.Forms.NumericUpDown();
            this.considerWeightOverLabel = new System.Windows.Forms.Label();
            this.selectVariablesAutovetorButton = new System.Windows.Forms.Button();
            this.changeDirectionAutovetorButton = new System.Windows.Forms.Button();
            this.autovectorComboBox = new System.Windows.Forms.ComboBox();
            this.autovectorLabel = new System.Windows.Forms.Label();
            this.autoValoresDataGridView = new System.Windows.Forms.DataGridView();
            this.principalsComponentsTabPage = new System.Windows.Forms.TabPage();
            this.principalsComponentsDataGridView = new System.Windows.Forms.DataGridView();
            this.scoresTabPage = new System.Windows.Forms.TabPage();
            this.scoresDataGridView = new System.Windows.Forms.DataGridView();
            this.thematicMapTabPage = new System.Windows.Forms.TabPage();
            this.thematicMapPanel = new System.Windows.Forms.Panel();
            this.mapLabelPictureBox = new System.Windows.Forms.PictureBox();
            this.thematicMapImage = new GDA.Maps.UI.MapImage();
            this.showMapElementsGroupBox = new System.Windows.Forms.GroupBox();
            this.unselectAllButton = new System.Windows.Forms.Button();
            this.selectAllButtons = new System.Windows.Forms.Button();
            this.mapsElementsCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.saveMapImageButton = new System.Windows.Forms.Button();
            this.numberClassesGroupBox = new System.Windows.Forms.GroupBox();
            this.numberOfClassNud = new System.Windows.Forms.NumericUpDown();
            this.scoreGroupBox = new System.Windows.Forms.GroupBox();
            this.thematicMapScoreComboBox = new System.Windows.Forms.ComboBox();
            this.makeMapButton = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.exportDataToExcelButton = new System.Windows.Forms.ToolStripButton();
            this.resultTabControl.SuspendLayout();
            this.collectedDataTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collectDataGrid)).BeginInit();
            this.outliersPercentageTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.outliersPercentageData)).BeginInit();
            this.meansTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statisticsDataGridView)).BeginInit();
            this.standartDataTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.standartDataGridView)).BeginInit();
            this.correlationMatrixTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.correlationMatrixDataGridView)).BeginInit();
            this.autovaluesTabPage.SuspendLayout();
            this.resultSelectedVariablesGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autovectorWeightNud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoValoresDataGridView)).BeginInit();
            this.principalsComponentsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.principalsComponentsDataGridView)).BeginInit();
            this.scoresTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scoresDataGridView)).BeginInit();
            this.thematicMapTabPage.SuspendLayout();
            this.thematicMapPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mapLabelPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thematicMapImage)).BeginInit();
            this.showMapElementsGroupBox.SuspendLayout();
            this.numberClassesGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numberOfClassNud)).BeginInit();
            this.scoreGroupBox.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // resultTabControl
            // 
            this.resultTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.resultTabControl.Controls.Add(this.collectedDataTabPage);
            this.resultTabControl.Controls.Add(this.outliersPercentageTab);
            this.resultTabControl.Controls.Add(this.meansTabPage);
            this.resultTabControl.Controls.Add(this.standartDataTabPage);
            this.resultTabControl.Controls.Add(this.correlationMatrixTabPage);
            this.resultTabControl.Controls.Add(this.autovaluesTabPage);
            this.resultTabControl.Controls.Add(this.principalsComponentsTabPage);
            this.resultTabControl.Controls.Add(this.scoresTabPage);
            this.resultTabControl.Controls.Add(this.thematicMapTabPage);
            this.resultTabControl.Location = new System.Drawing.Point(0, 28);
            this.resultTabControl.Name = "resultTabControl";
            this.resultTabControl.SelectedIndex = 0;
            this.resultTabControl.Size = new System.Drawing.Size(676, 364);
            this.resultTabControl.TabIndex = 0;
            // 
            // collectedDataTabPage
            // 
            this.collectedDataTabPage.Controls.Add(this.collectDataGrid);
            this.collectedDataTabPage.Location = new System.Drawing.Point(4, 22);
            this.collectedDataTabPage.Name = "collectedDataTabPage";
            this.collectedDataTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.collectedDataTabPage.Size = new System.Drawing.Size(668, 338);
            this.collectedDataTabPage.TabIndex = 0;
            this.collectedDataTabPage.Text = "Dados Coletados";
            this.collectedDataTabPage.UseVisualStyleBackColor = true;
            // 
            // collectDataGrid
            // 
            this.collectDataGrid.AllowUserToAddRows = false;
            this.collectDataGrid.AllowUserToDeleteRows = false;
            this.collectDataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.collectDataGrid.BackgroundColor = System.Drawing.Color.White;
            this.collectDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.collectDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.collectDataGrid.Location = new System.Drawing.Point(3, 3);
            this.collectDataGrid.Name = "collectDataGrid";
            this.collectDataGrid.ReadOnly = true;
            this.collectDataGrid.Size = new System.Drawing.Size(662, 332);
            this.collectDataGrid.TabIndex = 0;
            //
            // outliersPercentageTab
            // 
            this.outliersPercentageTab.Controls.Add(this.outliersPercentageData);
            this.outliersPercentageTab.Location = new System.Drawing.Point(4, 22);
            this.outliersPercentageTab.Name = "outliersPercentageTab";
            this.outliersPercentageTab.Padding = new System.Windows.Forms.Padding(3);
            this.outliersPercentageTab.Size = new System.Drawing.Size(668, 338);
            this.outliersPercentageTab.TabIndex = 8;
            this.outliersPercentageTab.Text = "Outliers";
            this.outliersPercentageTab.UseVisualStyleBackColor = true;

            //
            // OutliersPercentageData
            // 
            this.outliersPercentageData.AllowUserToAddRows = false;
            this.outliersPercentageData.AllowUserToDeleteRows = false;
            this.outliersPercentageData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.outliersPercentageData.BackgroundColor = System.Drawing.Color.White;
            this.outliersPercentageData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.outliersPercentageData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outliersPercentageData.Location = new System.Drawing.Point(3, 3);
            this.outliersPercentageData.Name = "outliersPercentageData";
            this.outliersPercentageData.ReadOnly = true;
            this.outliersPercentageData.Size = new System.Drawing.Size(662, 332);
            this.outliersPercentageData.TabIndex = 1;

            //
            // meansTabPage
            // 
            this.meansTabPage.Controls.Add(this.statisticsDataGridView);
            this.meansTabPage.Location = new System.Drawing.Point(4, 22);
            this.meansTabPage.Name = "meansTabPage";
            this.meansTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.meansTabPage.Size = new System.Drawing.Size(668, 338);
            this.meansTabPage.TabIndex = 1;
            this.meansTabPage.Text = "Médias e Desvios Padrão";
            this.meansTabPage.UseVisualStyleBackColor = true;
            // 
            // statisticsDataGridView
            // 
            this.statisticsDataGridView.AllowUserToAddRows = false;
            this.statisticsDataGridView.AllowUserToDeleteRows = false;
            this.statisticsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.statisticsDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.statisticsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.statisticsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statisticsDataGridView.Location = new System.Drawing.Point(3, 3);
            this.statisticsDataGridView.Name = "statisticsDataGridView";
            this.statisticsDataGridView.ReadOnly = true;
            this.statisticsDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToFirstHeader;
            this.statisticsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.statisticsDataGridView.Size = new System.Drawing.Size(662, 332);
            this.statisticsDataGridView.TabIndex = 0;
            //
            // standartDataTabPage
            // 
            this.standartDataTabPage.Controls.Add(this.standartDataGridView);
            this.standartDataTabPage.Location = new System.Drawing.Point(4, 22);
            this.standartDataTabPage.Name = "standartDataTabPage";
            this.standartDataTabPage.Size = new System.Drawing.Size(668, 338);
            this.standartDataTabPage.TabIndex = 3;
            this.standartDataTabPage.Text = "Dados Padronizados";
            this.standartDataTabPage.UseVisualStyleBackColor = true;
            // 
            // standartDataGridView
            // 
            this.standartDataGridView.AllowUserToAddRows = false;
            this.standartDataGridView.AllowUserToDeleteRows = false;
            this.standartDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.standartDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.standartDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.standartDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.standartDataGridView.Location = new System.Drawing.Point(0, 0);
            this.standartDataGridView.Name = "standartDataGridView";
            this.standartDataGridView.ReadOnly = true;
            this.standartDataGridView.Size = new System.Drawing.Size(668, 338);
            this.standartDataGridView.TabIndex = 1;
            // 
            // correlationMatrixTabPage
            // 
            this.correlationMatrixTabPage.Controls.Add(this.correlationMatrixDataGridView);
            this.correlationMatrixTabPage.Location = new System.Drawing.Point(4, 22);
            this.correlationMatrixTabPage.Name = "correlationMatrixTabPage";
            this.correlationMatrixTabPage.Size = new System.Drawing.Size(668, 338);
            this.correlationMatrixTabPage.TabIndex = 4;
            this.correlationMatrixTabPage.Text = "Matriz de Correlação";
            this.correlationMatrixTabPage.UseVisualStyleBackColor = true;
            // 
            // correlationMatrixDataGridView
            // 
            this.correlationMatrixDataGridView.AllowUserToAddRows = false;
            this.correlationMatrixDataGridView.AllowUserToDeleteRows = false;
            this.correlationMatrixDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.correlationMatrixDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.correlationMatrixDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.correlationMatrixDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.correlationMatrixDataGridView.Location = new System.Drawing.Point(0, 0);
            this.correlationMatrixDataGridView.Name = "correlationMatrixDataGridView";
            this.correlationMatrixDataGridView.ReadOnly = true;
            this.correlationMatrixDataGridView.Size = new System.Drawing.Size(668, 338);
            this.correlationMatrixDataGridView.TabIndex = 1;
            // 
            // autovaluesTabPage
            // 
            this.autovaluesTabPage.Controls.Add(this.resultSelectedVariablesGroupBox);
            this.autovaluesTabPage.Controls.Add(this.groupBox1);
            this.autovaluesTabPage.Controls.Add(this.autoValoresDataGridView);
            this.autovaluesTabPage.Location = new System.Drawing.Point(4, 22);
            this.autovaluesTabPage.Name = "autovaluesTabPage";
            this.autovaluesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.autovaluesTabPage.Size = new System.Drawing.Size(668, 338);
            this.autovaluesTabPage.TabIndex = 2;
            this.autovaluesTabPage.Text = "Autovalores e Autovetores";
            this.autovaluesTabPage.UseVisualStyleBackColor = true;
            // 
            // resultSelectedVariablesGroupBox
            // 
            this.resultSelectedVariablesGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.resultSelectedVariablesGroupBox.Controls.Add(this.resultVariablesSelectedTextBox);
            this.resultSelectedVariablesGroupBox.Location = new System.Drawing.Point(466, 142);
            this.resultSelectedVariablesGroupBox.Name = "resultSelectedVariablesGroupBox";
            this.resultSelectedVariablesGroupBox.Size = new System.Drawing.Size(200, 190);
            this.resultSelectedVariablesGroupBox.TabIndex = 2;
            this.resultSelectedVariablesGroupBox.TabStop = false;
            this.resultSelectedVariablesGroupBox.Text = "Variáveis Selecionadas";
            this.resultSelectedVariablesGroupBox.Visible = false;
            // 
            // resultVariablesSelectedTextBox
            // 
            this.resultVariablesSelectedTextBox.BackColor = System.Drawing.Color.White;
            this.resultVariablesSelectedTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.resultVariablesSelectedTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultVariablesSelectedTextBox.Location = new System.Drawing.Point(3, 16);
            this.resultVariablesSelectedTextBox.Multiline = true;
            this.resultVariablesSelectedTextBox.Name = "resultVariablesSelectedTextBox";
            this.resultVariablesSelectedTextBox.ReadOnly = true;
            this.resultVariablesSelectedTextBox.Size = new System.Drawing.Size(194, 171);
            this.resultVariablesSelectedTextBox.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.autovectorWeightNud);
            this.groupBox1.Controls.Add(this.considerWeightOverLabel);
            this.groupBox1.Controls.Add(this.selectVariablesAutovetorButton);
            this.groupBox1.Controls.Add(this.changeDirectionAutovetorButton);
            this.groupBox1.Controls.Add(this.autovectorComboBox);
            this.groupBox1.Controls.Add(this.autovectorLabel);
            this.groupBox1.Location = new System.Drawing.Point(466, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 130);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // autovectorWeightNud
            // 
            this.autovectorWeightNud.DecimalPlaces = 2;
            this.autovectorWeightNud.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.autovectorWeightNud.Location = new System.Drawing.Point(146, 100);
            this.autovectorWeightNud.Name = "autovectorWeightNud";
            this.autovectorWeightNud.Size = new System.Drawing.Size(48, 20);
            this.autovectorWeightNud.TabIndex = 5;
            this.autovectorWeightNud.Value = new decimal(new int[] {
            7,
            0,
            0,
            65536});
            // 
            // considerWeightOverLabel
            // 
            this.considerWeightOverLabel.Location = new System.Drawing.Point(6, 103);
            this.considerWeightOverLabel.Name = "considerWeightOverLabel";
            this.considerWeightOverLabel.Size = new System.Drawing.Size(174, 13);
            this.considerWeightOverLabel.TabIndex = 4;
            this.considerWeightOverLabel.Text = "Coef. com Peso acima de ";
            // 
            // selectVariablesAutovetorButton
            // 
            this.selectVariablesAutovetorButton.Image = global::NorveLor.Properties.Resources.table;
            this.selectVariablesAutovetorButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.selectVariablesAutovetorButton.Location = new System.Drawing.Point(7, 71);
            this.selectVariablesAutovetorButton.Name = "selectVariablesAutovetorButton";
            this.selectVariablesAutovetorButton.Size = new System.Drawing.Size(187, 23);
            this.selectVariablesAutovetorButton.TabIndex = 2;
            this.selectVariablesAutovetorButton.Text = "Selecionar Variáveis";
            this.selectVariablesAutovetorButton.UseVisualStyleBackColor = true;
            this.selectVariablesAutovetorButton.Click += new System.EventHandler(this.selectVariablesAutovetorButton_Click);
            // 
            // changeDirectionAutovetorButton
            // 
            this.changeDirectionAutovetorButton.Image = global::NorveLor.Properties.Resources.change_direction;
            this.changeDirectionAutovetorButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.changeDirectionAutovetorButton.Location = new System.Drawing.Point(7, 42);
            this.changeDirectionAutovetorButton.Name = "changeDirectionAutovetorButton";
            this.changeDirectionAutovetorButton.Size = new System.Drawing.Size(187, 23);
            this.changeDirectionAutovetorButton.TabIndex = 2;
            this.changeDirectionAutovetorButton.Text = "Mudar Sentido do Vetor";
            this.changeDirectionAutovetorButton.UseVisualStyleBackColor = true;
            this.changeDirectionAutovetorButton.Click += new System.EventHandler(this.changeDirectionAutovetorButton_Click);
            // 
            // autovectorComboBox
            // 
            this.autovectorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.autovectorComboBox.FormattingEnabled = true;
            this.autovectorComboBox.Location = new System.Drawing.Point(66, 13);
            this.autovectorComboBox.Name = "autovectorComboBox";
            this.autovectorComboBox.Size = new System.Drawing.Size(128, 21);
            this.autovectorComboBox.TabIndex = 1;
            // 
            // autovectorLabel
            // 
            this.autovectorLabel.AutoSize = true;
            this.autovectorLabel.Location = new System.Drawing.Point(7, 16);
            this.autovectorLabel.Name = "autovectorLabel";
            this.autovectorLabel.Size = new System.Drawing.Size(53, 13);
            this.autovectorLabel.TabIndex = 0;
            this.autovectorLabel.Text = "Autovetor";
            // 
            // autoValoresDataGridView
            // 
            this.autoValoresDataGridView.AllowUserToAddRows = false;
            this.autoValoresDataGridView.AllowUserToDeleteRows = false;
            this.autoValoresDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.autoValoresDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.autoValoresDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.autoValoresDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.autoValoresDataGridView.Location = new System.Drawing.Point(0, 0);
            this.autoValoresDataGridView.Name = "autoValoresDataGridView";
            this.autoValoresDataGridView.ReadOnly = true;
            this.autoValoresDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.autoValoresDataGridView.Size = new System.Drawing.Size(460, 338);
            this.autoValoresDataGridView.TabIndex = 0;
            // 
            // principalsComponentsTabPage
            // 
            this.principalsComponentsTabPage.Controls.Add(this.principalsComponentsDataGridView);
            this.principalsComponentsTabPage.Location = new System.Drawing.Point(4, 22);
            this.principalsComponentsTabPage.Name = "principalsComponentsTabPage";
            this.principalsComponentsTabPage.Size = new System.Drawing.Size(668, 338);
            this.principalsComponentsTabPage.TabIndex = 5;
            this.principalsComponentsTabPage.Text = "Componentes Principais";
            this.principalsComponentsTabPage.UseVisualStyleBackColor = true;
            // 
            // principalsComponentsDataGridView
            // 
            this.principalsComponentsDataGridView.AllowUserToAddRows = false;
            this.principalsComponentsDataGridView.AllowUserToDeleteRows = false;
            this.principalsComponentsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.principalsComponentsDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.principalsComponentsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.principalsComponentsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.principalsComponentsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.principalsComponentsDataGridView.Name = "principalsComponentsDataGridView";
            this.principalsComponentsDataGridView.ReadOnly = true;
            this.principalsComponentsDataGridView.Size = new System.Drawing.Size(668, 338);
            this.principalsComponentsDataGridView.TabIndex = 1;
            // 
            // scoresTabPage
            // 
            this.scoresTabPage.Controls.Add(this.scoresDataGridView);
            this.scoresTabPage.Location = new System.Drawing.Point(4, 22);
            this.scoresTabPage.Name = "scoresTabPage";
            this.scoresTabPage.Size = new System.Drawing.Size(668, 338);
            this.scoresTabPage.TabIndex = 6;
            this.scoresTabPage.Text = "Escores";
            this.scoresTabPage.UseVisualStyleBackColor = true;
            // 
            // scoresDataGridView
            // 
            this.scoresDataGridView.AllowUserToAddRows = false;
            this.scoresDataGridView.AllowUserToDeleteRows = false;
            this.scoresDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.scoresDataGridView.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.scoresDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.scoresDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.scoresDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scoresDataGridView.Location = new System.Drawing.Point(0, 0);
            this.scoresDataGridView.Name = "scoresDataGridView";
            this.scoresDataGridView.ReadOnly = true;
            this.scoresDataGridView.Size = new System.Drawing.Size(668, 338);
            this.scoresDataGridView.TabIndex = 1;
            // 
            // thematicMapTabPage
            // 
            this.thematicMapTabPage.Controls.Add(this.thematicMapPanel);
            this.thematicMapTabPage.Controls.Add(this.showMapElementsGroupBox);
            this.thematicMapTabPage.Controls.Add(this.saveMapImageButton);
            this.thematicMapTabPage.Controls.Add(this.numberClassesGroupBox);
            this.thematicMapTabPage.Controls.Add(this.scoreGroupBox);
            this.thematicMapTabPage.Controls.Add(this.makeMapButton);
            this.thematicMapTabPage.Location = new System.Drawing.Point(4, 22);
            this.thematicMapTabPage.Name = "thematicMapTabPage";
            this.thematicMapTabPage.Size = new System.Drawing.Size(668, 338);
            this.thematicMapTabPage.TabIndex = 7;
            this.thematicMapTabPage.Text = "Mapa Tematico";
            this.thematicMapTabPage.UseVisualStyleBackColor = true;
            // 
            // thematicMapPanel
            // 
            this.thematicMapPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.thematicMapPanel.Controls.Add(this.mapLabelPictureBox);
            this.thematicMapPanel.Controls.Add(this.thematicMapImage);
            this.thematicMapPanel.Location = new System.Drawing.Point(223, 52);
            this.thematicMapPanel.Name = "thematicMapPanel";
            this.thematicMapPanel.Size = new System.Drawing.Size(435, 272);
            this.thematicMapPanel.TabIndex = 7;
            // 
            // mapLabelPictureBox
            // 
            this.mapLabelPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mapLabelPictureBox.Location = new System.Drawing.Point(7, 191);
            this.mapLabelPictureBox.Name = "mapLabelPictureBox";
            this.mapLabelPictureBox.Size = new System.Drawing.Size(116, 78);
            this.mapLabelPictureBox.TabIndex = 1;
            this.mapLabelPictureBox.TabStop = false;
            // 
            // thematicMapImage
            // 
            this.thematicMapImage.ActiveTool = GDA.Maps.UI.MapImage.Tools.None;
            this.thematicMapImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.thematicMapImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.thematicMapImage.FineZoomFactor = 10;
            this.thematicMapImage.Location = new System.Drawing.Point(0, 0);
            this.thematicMapImage.Name = "thematicMapImage";
            this.thematicMapImage.QueryLayerIndex = 0;
            this.thematicMapImage.Size = new System.Drawing.Size(435, 272);
            this.thematicMapImage.TabIndex = 0;
            this.thematicMapImage.TabStop = false;
            this.thematicMapImage.WaitOnLoad = true;
            this.thematicMapImage.WheelZoomMagnitude = 2D;
            // 
            // showMapElementsGroupBox
            // 
            this.showMapElementsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.showMapElementsGroupBox.Controls.Add(this.unselectAllButton);
            this.showMapElementsGroupBox.Controls.Add(this.selectAllButtons);
            this.showMapElementsGroupBox.Controls.Add(this.mapsElementsCheckedListBox);
            this.showMapElementsGroupBox.Location = new System.Drawing.Point(8, 47);
            this.showMapElementsGroupBox.Name = "showMapElementsGroupBox";
            this.showMapElementsGroupBox.Size = new System.Drawing.Size(209, 283);
            this.showMapElementsGroupBox.TabIndex = 6;
            this.showMapElementsGroupBox.TabStop = false;
            this.showMapElementsGroupBox.Text = "Rótulos";
            // 
            // unselectAllButton
            // 
            this.unselectAllButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.unselectAllButton.Location = new System.Drawing.Point(94, 254);
            this.unselectAllButton.Name = "unselectAllButton";
            this.unselectAllButton.Size = new System.Drawing.Size(109, 23);
            this.unselectAllButton.TabIndex = 1;
            this.unselectAllButton.Text = "Desmarcar Todos";
            this.unselectAllButton.UseVisualStyleBackColor = true;
            this.unselectAllButton.Click += new System.EventHandler(this.unselectAllButton_Click);
            // 
            // selectAllButtons
            // 
            this.selectAllButtons.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.selectAllButtons.Location = new System.Drawing.Point(6, 254);
            this.selectAllButtons.Name = "selectAllButtons";
            this.selectAllButtons.Size = new System.Drawing.Size(82, 23);
            this.selectAllButtons.TabIndex = 1;
            this.selectAllButtons.Text = "Marcar Todos";
            this.selectAllButtons.UseVisualStyleBackColor = true;
            this.selectAllButtons.Click += new System.EventHandler(this.selectAllButtons_Click);
            // 
            // mapsElementsCheckedListBox
            // 
            this.mapsElementsCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mapsElementsCheckedListBox.CheckOnClick = true;
            this.mapsElementsCheckedListBox.FormattingEnabled = true;
            this.mapsElementsCheckedListBox.Location = new System.Drawing.Point(6, 19);
            this.mapsElementsCheckedListBox.Name = "mapsElementsCheckedListBox";
            this.mapsElementsCheckedListBox.Size = new System.Drawing.Size(197, 229);
            this.mapsElementsCheckedListBox.TabIndex = 0;
            // 
            // saveMapImageButton
            // 
            this.saveMapImageButton.Image = global::NorveLor.Properties.Resources.map_go;
            this.saveMapImageButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.saveMapImageButton.Location = new System.Drawing.Point(454, 12);
            this.saveMapImageButton.Name = "saveMapImageButton";
            this.saveMapImageButton.Size = new System.Drawing.Size(106, 29);
            this.saveMapImageButton.TabIndex = 5;
            this.saveMapImageButton.Text = "Salvar Imagem";
            this.saveMapImageButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.saveMapImageButton.UseVisualStyleBackColor = true;
            this.saveMapImageButton.Click += new System.EventHandler(this.saveMapImageButton_Click);
            // 
            // numberClassesGroupBox
            // 
            this.numberClassesGroupBox.Controls.Add(this.numberOfClassNud);
            this.numberClassesGroupBox.Location = new System.Drawing.Point(223, 3);
            this.numberClassesGroupBox.Name = "numberClassesGroupBox";
            this.numberClassesGroupBox.Size = new System.Drawing.Size(124, 41);
            this.numberClassesGroupBox.TabIndex = 3;
            this.numberClassesGroupBox.TabStop = false;
            this.numberClassesGroupBox.Text = "Número de Classes";
            // 
            // numberOfClassNud
            // 
            this.numberOfClassNud.Location = new System.Drawing.Point(7, 14);
            this.numberOfClassNud.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numberOfClassNud.Name = "numberOfClassNud";
            this.numberOfClassNud.Size = new System.Drawing.Size(111, 20);
            this.numberOfClassNud.TabIndex = 0;
            this.numberOfClassNud.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // scoreGroupBox
            // 
            this.scoreGroupBox.Controls.Add(this.thematicMapScoreComboBox);
            this.scoreGroupBox.Location = new System.Drawing.Point(8, 3);
            this.scoreGroupBox.Name = "scoreGroupBox";
            this.scoreGroupBox.Size = new System.Drawing.Size(209, 41);
            this.scoreGroupBox.TabIndex = 2;
            this.scoreGroupBox.TabStop = false;
            this.scoreGroupBox.Text = "Escore";
            // 
            // thematicMapScoreComboBox
            // 
            this.thematicMapScoreComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.thematicMapScoreComboBox.FormattingEnabled = true;
            this.thematicMapScoreComboBox.Location = new System.Drawing.Point(7, 14);
            this.thematicMapScoreComboBox.Name = "thematicMapScoreComboBox";
            this.thematicMapScoreComboBox.Size = new System.Drawing.Size(196, 21);
            this.thematicMapScoreComboBox.TabIndex = 0;
            // 
            // makeMapButton
            // 
            this.makeMapButton.Image = global::NorveLor.Properties.Resources.map;
            this.makeMapButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.makeMapButton.Location = new System.Drawing.Point(353, 12);
            this.makeMapButton.Name = "makeMapButton";
            this.makeMapButton.Size = new System.Drawing.Size(95, 29);
            this.makeMapButton.TabIndex = 4;
            this.makeMapButton.Text = "Gerar Mapa";
            this.makeMapButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.makeMapButton.UseVisualStyleBackColor = true;
            this.makeMapButton.Click += new System.EventHandler(this.makeMapButton_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportDataToExcelButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(676, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // exportDataToExcelButton
            // 
            this.exportDataToExcelButton.Image = global::NorveLor.Properties.Resources.excel;
            this.exportDataToExcelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.exportDataToExcelButton.Name = "exportDataToExcelButton";
            this.exportDataToExcelButton.Size = new System.Drawing.Size(171, 22);
            this.exportDataToExcelButton.Text = "Exportar Dados para o Excel";
            this.exportDataToExcelButton.Click += new System.EventHandler(this.exportExcelButton_Click);
            // 
            // ResultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(676, 392);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.resultTabControl);
            this.Icon = NorveLor.Properties.Resources.NorveLor;
            this.MinimumSize = new System.Drawing.Size(692, 428);
            this.Name = "ResultForm";
            this.Text = "ResultForm";
            this.resultTabControl.ResumeLayout(false);
            this.collectedDataTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collectDataGrid)).EndInit();
            this.outliersPercentageTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.outliersPercentageData)).EndInit();
            this.meansTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statisticsDataGridView)).EndInit();
            this.standartDataTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.standartDataGridView)).EndInit();
            this.correlationMatrixTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.correlationMatrixDataGridView)).EndInit();
            this.autovaluesTabPage.ResumeLayout(false);
            this.resultSelectedVariablesGroupBox.ResumeLayout(false);
            this.resultSelectedVariablesGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autovectorWeightNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoValoresDataGridView)).EndInit();
            this.principalsComponentsTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.principalsComponentsDataGridView)).EndInit();
            this.scoresTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scoresDataGridView)).EndInit();
            this.thematicMapTabPage.ResumeLayout(false);
            this.thematicMapPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mapLabelPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thematicMapImage)).EndInit();
            this.showMapElementsGroupBox.ResumeLayout(false);
            this.numberClassesGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numberOfClassNud)).EndInit();
            this.scoreGroupBox.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl resultTabControl;
        private System.Windows.Forms.TabPage collectedDataTabPage;
        private System.Windows.Forms.TabPage meansTabPage;
        private System.Windows.Forms.DataGridView collectDataGrid;
        private System.Windows.Forms.DataGridView statisticsDataGridView;
        private System.Windows.Forms.TabPage autovaluesTabPage;
        private System.Windows.Forms.DataGridView autoValoresDataGridView;
        private System.Windows.Forms.TabPage standartDataTabPage;
        private System.Windows.Forms.TabPage correlationMatrixTabPage;
        private System.Windows.Forms.TabPage principalsComponentsTabPage;
        private System.Windows.Forms.TabPage scoresTabPage;
        private System.Windows.Forms.DataGridView standartDataGridView;
        private System.Windows.Forms.DataGridView correlationMatrixDataGridView;
        private System.Windows.Forms.DataGridView principalsComponentsDataGridView;
        private System.Windows.Forms.DataGridView scoresDataGridView;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton exportDataToExcelButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox autovectorComboBox;
        private System.Windows.Forms.Label autovectorLabel;
        private System.Windows.Forms.Button changeDirectionAutovetorButton;
        private System.Windows.Forms.Button selectVariablesAutovetorButton;
        private System.Windows.Forms.GroupBox resultSelectedVariablesGroupBox;
        private System.Windows.Forms.TextBox resultVariablesSelectedTextBox;
        private System.Windows.Forms.Label considerWeightOverLabel;
        private System.Windows.Forms.NumericUpDown autovectorWeightNud;
        private System.Windows.Forms.TabPage thematicMapTabPage;
        private GDA.Maps.UI.MapImage thematicMapImage;
        private System.Windows.Forms.PictureBox mapLabelPictureBox;
        private System.Windows.Forms.Button makeMapButton;
        private System.Windows.Forms.GroupBox numberClassesGroupBox;
        private System.Windows.Forms.NumericUpDown numberOfClassNud;
        private System.Windows.Forms.GroupBox scoreGroupBox;
        private System.Windows.Forms.ComboBox thematicMapScoreComboBox;
        private System.Windows.Forms.Button saveMapImageButton;
        private System.Windows.Forms.GroupBox showMapElementsGroupBox;
        private System.Windows.Forms.CheckedListBox mapsElementsCheckedListBox;
        private System.Windows.Forms.Panel thematicMapPanel;
        private System.Windows.Forms.Button unselectAllButton;
        private System.Windows.Forms.Button selectAllButtons;
        private System.Windows.Forms.TabPage outliersPercentageTab;
        private System.Windows.Forms.DataGridView outliersPercentageData;
    }
}
