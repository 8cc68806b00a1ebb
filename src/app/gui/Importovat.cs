/*
 * Lets the user pick an .exp file, shows how many new, changed and deleted words it holds, and
 * imports it into a dictionary handed in beforehand. Call NastavitSlovnik before the user imports.
 * Importing is possible only after butOtevrit_Click has read the chosen file's summary. A
 * successful import sets a flag exposed through ProvestAktualizaciSlovniZasoby and closes the
 * form, so the caller reads the flag once the form has closed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Langu.app.data.slovnik.export;
using Langu.app.data.slovnik.import;
using Langu.data.slovnik;

namespace Langu.app.gui
{
    /// <summary>
    /// Implementuje dialog pro nastavení otevření okna pro import.
    /// </summary>
    public class Importovat : Form
    {
        private IContainer components = null;
        private Label labImportovatInfo;
        private TextBox tebIdAutora;
        private Label labIdAutora;
        private Button butImportovat;
        private Button butZavrit;
        private Button butOtevrit;
        private Label labPocetNovychSlov;
        private Label labPocetUpravenychSlov;
        private Label labPocetSmazanychSlov;
        private Label labPocetSmazanychSlovNum;
        private Label labPocetUpravenychSlovNum;
        private Label labPocetNovychSlovNum;
        private Label labPocetUpravInfo;

        /// <summary>
        /// Set only through NastavitSlovnik and passed unchanged to the import.
        /// </summary>
        private Slovnik _slovnik = null;
        private OpenFileDialog _openFileDialog = null;
        public bool ProvestAktualizaciSlovniZasoby { get { return this._provestAktualizaciSlovniZasoby; } }
        /// <summary>
        /// Stays false when the form is closed with Zavřít or the window's close box.
        /// </summary>
        bool _provestAktualizaciSlovniZasoby = false;

        public Importovat()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // The file dialog is not held in components, so it is disposed here separately.
                this._openFileDialog?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Importovat));
            this.labImportovatInfo = new Label();
            this.tebIdAutora = new TextBox();
            this.labIdAutora = new Label();
            this.butImportovat = new Button();
            this.butZavrit = new Button();
            this.butOtevrit = new Button();
            this.labPocetNovychSlov = new Label();
            this.labPocetUpravenychSlov = new Label();
            this.labPocetSmazanychSlov = new Label();
            this.labPocetSmazanychSlovNum = new Label();
            this.labPocetUpravenychSlovNum = new Label();
            this.labPocetNovychSlovNum = new Label();
            this.labPocetUpravInfo = new Label();
            this.SuspendLayout();
            // 
            // labImportovatInfo
            // 
            this.labImportovatInfo.AutoSize = true;
            this.labImportovatInfo.Location = new Point(19, 11);
            this.labImportovatInfo.Name = "labImportovatInfo";
            this.labImportovatInfo.Size = new Size(276, 52);
            this.labImportovatInfo.TabIndex = 0;
            this.labImportovatInfo.Text = "Importování provádí:\r\n - přidání nových slov, které ve slovníku zatím neexistují\r\n - úpravy u existujících slov (vyžadováno potvrzení)\r\n - smazání slov (vyžadováno potvrzení).";
            // 
            // tebIdAutora
            // 
            this.tebIdAutora.Location = new Point(149, 139);
            this.tebIdAutora.Name = "tebIdAutora";
            this.tebIdAutora.Size = new Size(144, 20);
            this.tebIdAutora.TabIndex = 1;
            // 
            // labIdAutora
            // 
            this.labIdAutora.AutoSize = true;
            this.labIdAutora.Location = new Point(42, 142);
            this.labIdAutora.Name = "labIdAutora";
            this.labIdAutora.Size = new Size(98, 13);
            this.labIdAutora.TabIndex = 2;
            this.labIdAutora.Text = "ID autora slovníku:";
            // 
            // butImportovat
            // 
            this.butImportovat.Enabled = false;
            this.butImportovat.Location = new Point(108, 174);
            this.butImportovat.Name = "butImportovat";
            this.butImportovat.Size = new Size(89, 23);
            this.butImportovat.TabIndex = 3;
            this.butImportovat.Text = "Importovat";
            this.butImportovat.UseVisualStyleBackColor = true;
            this.butImportovat.Click += new EventHandler(this.butImportovat_Click);
            // 
            // butZavrit
            // 
            this.butZavrit.Location = new Point(213, 174);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new Size(85, 23);
            this.butZavrit.TabIndex = 4;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = true;
            this.butZavrit.Click += new EventHandler(this.butZavrit_Click);
            // 
            // butOtevrit
            // 
            this.butOtevrit.Location = new Point(17, 174);
            this.butOtevrit.Name = "butOtevrit";
            this.butOtevrit.Size = new Size(85, 23);
            this.butOtevrit.TabIndex = 5;
            this.butOtevrit.Text = "Otevřít";
            this.butOtevrit.UseVisualStyleBackColor = true;
            this.butOtevrit.Click += new EventHandler(this.butOtevrit_Click);
            // 
            // labPocetNovychSlov
            // 
            this.labPocetNovychSlov.AutoSize = true;
            this.labPocetNovychSlov.Location = new Point(42, 89);
            this.labPocetNovychSlov.Name = "labPocetNovychSlov";
            this.labPocetNovychSlov.Size = new Size(98, 13);
            this.labPocetNovychSlov.TabIndex = 6;
            this.labPocetNovychSlov.Text = "Počet nových slov:";
            // 
            // labPocetUpravenychSlov
            // 
            this.labPocetUpravenychSlov.AutoSize = true;
            this.labPocetUpravenychSlov.Location = new Point(25, 106);
            this.labPocetUpravenychSlov.Name = "labPocetUpravenychSlov";
            this.labPocetUpravenychSlov.Size = new Size(115, 13);
            this.labPocetUpravenychSlov.TabIndex = 7;
            this.labPocetUpravenychSlov.Text = "Počet slov k upravení:";
            // 
            // labPocetSmazanychSlov
            // 
            this.labPocetSmazanychSlov.AutoSize = true;
            this.labPocetSmazanychSlov.Location = new Point(22, 123);
            this.labPocetSmazanychSlov.Name = "labPocetSmazanychSlov";
            this.labPocetSmazanychSlov.Size = new Size(118, 13);
            this.labPocetSmazanychSlov.TabIndex = 8;
            this.labPocetSmazanychSlov.Text = "Počet slov ke smazání:";
            // 
            // labPocetSmazanychSlovNum
            // 
            this.labPocetSmazanychSlovNum.AutoSize = true;
            this.labPocetSmazanychSlovNum.Location = new Point(146, 123);
            this.labPocetSmazanychSlovNum.Name = "labPocetSmazanychSlovNum";
            this.labPocetSmazanychSlovNum.Size = new Size(13, 13);
            this.labPocetSmazanychSlovNum.TabIndex = 11;
            this.labPocetSmazanychSlovNum.Text = "0";
            // 
            // labPocetUpravenychSlovNum
            // 
            this.labPocetUpravenychSlovNum.AutoSize = true;
            this.labPocetUpravenychSlovNum.Location = new Point(146, 106);
            this.labPocetUpravenychSlovNum.Name = "labPocetUpravenychSlovNum";
            this.labPocetUpravenychSlovNum.Size = new Size(13, 13);
            this.labPocetUpravenychSlovNum.TabIndex = 10;
            this.labPocetUpravenychSlovNum.Text = "0";
            // 
            // labPocetNovychSlovNum
            // 
            this.labPocetNovychSlovNum.AutoSize = true;
            this.labPocetNovychSlovNum.Location = new Point(146, 89);
            this.labPocetNovychSlovNum.Name = "labPocetNovychSlovNum";
            this.labPocetNovychSlovNum.Size = new Size(13, 13);
            this.labPocetNovychSlovNum.TabIndex = 9;
            this.labPocetNovychSlovNum.Text = "0";
            // 
            // labPocetUpravInfo
            // 
            this.labPocetUpravInfo.AutoSize = true;
            this.labPocetUpravInfo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.labPocetUpravInfo.Location = new Point(14, 73);
            this.labPocetUpravInfo.Name = "labPocetUpravInfo";
            this.labPocetUpravInfo.Size = new Size(195, 13);
            this.labPocetUpravInfo.TabIndex = 12;
            this.labPocetUpravInfo.Text = "Počet úprav v načteném importu:";
            // 
            // Importovat
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(315, 207);
            this.Controls.Add(this.labPocetUpravInfo);
            this.Controls.Add(this.labPocetSmazanychSlovNum);
            this.Controls.Add(this.labPocetUpravenychSlovNum);
            this.Controls.Add(this.labPocetNovychSlovNum);
            this.Controls.Add(this.labPocetSmazanychSlov);
            this.Controls.Add(this.labPocetUpravenychSlov);
            this.Controls.Add(this.labPocetNovychSlov);
            this.Controls.Add(this.butOtevrit);
            this.Controls.Add(this.butZavrit);
            this.Controls.Add(this.butImportovat);
            this.Controls.Add(this.labIdAutora);
            this.Controls.Add(this.tebIdAutora);
            this.Controls.Add(this.labImportovatInfo);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Importovat";
            this.Text = "Importovat";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void butZavrit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        internal void NastavitSlovnik(Slovnik slovnik)
        {
            this._slovnik = slovnik;
        }

        private void butImportovat_Click(object sender, EventArgs e)
        {
            this._provestAktualizaciSlovniZasoby = true;
            SlovnikImport slovnikImport = new SlovnikImport();
            // The button is enabled only after a file was chosen, so _openFileDialog is non-null
            // here. The author ID text is passed exactly as typed, even if empty.
            slovnikImport.ImportSlovniZasoby(this._openFileDialog.FileName, this._slovnik, tebIdAutora.Text);
            this.Close();
        }

        private void butOtevrit_Click(object sender, EventArgs e)
        {
            // Disposes the previous dialog before creating a new one, so only one instance is
            // held.
            this._openFileDialog?.Dispose();
            this._openFileDialog = new OpenFileDialog();
            this._openFileDialog.Filter = "Soubory pro import (*.exp)|*.exp";
            this._openFileDialog.InitialDirectory = Application.StartupPath;
            this._openFileDialog.Title = "Otevřít slovník pro import";
            this._openFileDialog.ShowDialog();
            // Disabled first so that cancelling leaves import off; the count labels then keep
            // their earlier values.
            this.butImportovat.Enabled = false;
            if (this._openFileDialog.FileName != "")
            {
                //přečtení počtu slov ve slovníku - nové, upravené a smazané výrazy
                SlovnikImport slovnikImport = new SlovnikImport();
                // Reads only the summary counts; nothing is imported yet.
                SlovnikExportInfo slovnikExportInfo = slovnikImport.NactiInformaceImportu(this._openFileDialog.FileName);
                this.labPocetNovychSlovNum.Text = slovnikExportInfo.PocetNovychSlov.ToString();
                this.labPocetUpravenychSlovNum.Text = slovnikExportInfo.PocetUpravenychSlov.ToString();
                this.labPocetSmazanychSlovNum.Text = slovnikExportInfo.PocetSmazanychSlov.ToString();
                //povolení spuštění importu
                this.butImportovat.Enabled = true;
            }
        }
    }
}
