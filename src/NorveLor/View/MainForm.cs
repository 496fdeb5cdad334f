/*
 * Hosts data windows as MDI children and opens a workbook chosen from the File menu; menu texts
 * come from language resources.
 */
using System;
using System.Windows.Forms;
using NorveLor.Languages;
using NorveLor.Properties;

namespace NorveLor.View
{
    // Janela principal: contém as janelas de dados e de resultados
    internal class MainForm : Form, ILanguageForm
    {
        private MenuStrip mainMenuStrip;
        private ToolStripMenuItem fileMenuItem;
        private ToolStripMenuItem openDataSourceMenuItem;
        private ToolStripMenuItem closeMenuItem;

        public MainForm()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it overwrites the designer texts of the
            // menu items created there.
            LoadLanguage();
        }

        public void LoadLanguage()
        {
            fileMenuItem.Text = Language.Main_File;
            openDataSourceMenuItem.Text = Language.Main_OpenDataSource;
            closeMenuItem.Text = Language.Main_Close;
        }

        // Abre a pasta de trabalho numa janela de dados; se o arquivo não puder ser lido, avisa
        public DataForm OpenDataSource(string fileName)
        {
            NorveLorProject project;
            try
            {
                // Any exception while reading the workbook is caught and reported, and the method
                // returns null, so callers must check the result.
                project = new NorveLorProject(fileName);
            }
            catch
            {
                MessageBox.Show(Language.Main_FailImportData, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            var form = new DataForm(project);
            // Setting MdiParent before Show opens the data window inside this form.
            form.MdiParent = this;
            form.Show();
            return form;
        }

        private void openDataSourceMenuItem_Click(object sender, EventArgs e)
        {
            using (var dlg = new OpenFileDialog())
            {
                dlg.RestoreDirectory = true;
                dlg.Filter = "Excel (*.xls;*.xlsx)|*.xls;*.xlsx";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The returned form is not needed here; a failed read has already shown its
                    // message.
                    OpenDataSource(dlg.FileName);
                }
            }
        }

        private void closeMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.mainMenuStrip = new MenuStrip();
            this.fileMenuItem = new ToolStripMenuItem();
            this.openDataSourceMenuItem = new ToolStripMenuItem();
            this.closeMenuItem = new ToolStripMenuItem();
            this.mainMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new ToolStripItem[] {
            this.fileMenuItem});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(1008, 24);
            this.mainMenuStrip.TabIndex = 0;
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.openDataSourceMenuItem,
            this.closeMenuItem});
            this.fileMenuItem.Name = "fileMenuItem";
            this.fileMenuItem.Text = "Arquivo";
            // 
            // openDataSourceMenuItem
            // 
            this.openDataSourceMenuItem.Image = Resources.openImage;
            this.openDataSourceMenuItem.Name = "openDataSourceMenuItem";
            this.openDataSourceMenuItem.Text = "Abrir Fonte de Dados";
            this.openDataSourceMenuItem.Click += new EventHandler(this.openDataSourceMenuItem_Click);
            // 
            // closeMenuItem
            // 
            this.closeMenuItem.Name = "closeMenuItem";
            this.closeMenuItem.Text = "Fechar";
            this.closeMenuItem.Click += new EventHandler(this.closeMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 682);
            this.Controls.Add(this.mainMenuStrip);
            this.Icon = Resources.NorveLor;
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "MainForm";
            this.Text = "NorveLor";
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
