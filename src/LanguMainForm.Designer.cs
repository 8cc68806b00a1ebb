namespace Langu
{
    partial class LanguMainForm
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
            this.mnsMenu = new System.Windows.Forms.MenuStrip();
            this.mniSlovnik = new System.Windows.Forms.ToolStripMenuItem();
            this.mniOtevritSlovnik = new System.Windows.Forms.ToolStripMenuItem();
            this.mniOptimalizovat = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExportovat = new System.Windows.Forms.ToolStripMenuItem();
            this.mniImportovat = new System.Windows.Forms.ToolStripMenuItem();
            this.mniKonec = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSlovo = new System.Windows.Forms.ToolStripMenuItem();
            this.mniPridat = new System.Windows.Forms.ToolStripMenuItem();
            this.mniUpravit = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSmazat = new System.Windows.Forms.ToolStripMenuItem();
            this.mniSmerPrekladu = new System.Windows.Forms.ToolStripMenuItem();
            this.mniOtocitSmer = new System.Windows.Forms.ToolStripMenuItem();
            this.mniNapoveda = new System.Windows.Forms.ToolStripMenuItem();
            this.mniOAplikaci = new System.Windows.Forms.ToolStripMenuItem();
            this.ldgSlovniZasoba = new Langu.app.gui.LanguDataGridView();
            this.mnsMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnsMenu
            // 
            this.mnsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSlovnik,
            this.mniSlovo,
            this.mniSmerPrekladu,
            this.mniNapoveda});
            this.mnsMenu.Location = new System.Drawing.Point(0, 0);
            this.mnsMenu.Name = "mnsMenu";
            this.mnsMenu.Size = new System.Drawing.Size(400, 24);
            this.mnsMenu.TabIndex = 0;
            // 
            // mniSlovnik
            // 
            this.mniSlovnik.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniOtevritSlovnik,
            this.mniOptimalizovat,
            this.mniExportovat,
            this.mniImportovat,
            this.mniKonec});
            this.mniSlovnik.Name = "mniSlovnik";
            this.mniSlovnik.Text = "Slovník";
            // 
            // mniOtevritSlovnik
            // 
            this.mniOtevritSlovnik.Name = "mniOtevritSlovnik";
            this.mniOtevritSlovnik.Text = "Otevřít slovník";
            this.mniOtevritSlovnik.Click += new System.EventHandler(this.mniOtevritSlovnik_Click);
            // 
            // mniOptimalizovat
            // 
            this.mniOptimalizovat.Name = "mniOptimalizovat";
            this.mniOptimalizovat.Text = "Optimalizovat";
            this.mniOptimalizovat.Click += new System.EventHandler(this.mniOptimalizovat_Click);
            // 
            // mniExportovat
            // 
            this.mniExportovat.Name = "mniExportovat";
            this.mniExportovat.Text = "Exportovat";
            this.mniExportovat.Click += new System.EventHandler(this.mniExportovat_Click);
            // 
            // mniImportovat
            // 
            this.mniImportovat.Name = "mniImportovat";
            this.mniImportovat.Text = "Importovat";
            this.mniImportovat.Click += new System.EventHandler(this.mniImportovat_Click);
            // 
            // mniKonec
            // 
            this.mniKonec.Name = "mniKonec";
            this.mniKonec.Text = "Konec";
            this.mniKonec.Click += new System.EventHandler(this.mniKonec_Click);
            // 
            // mniSlovo
            // 
            this.mniSlovo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniPridat,
            this.mniUpravit,
            this.mniSmazat});
            this.mniSlovo.Name = "mniSlovo";
            this.mniSlovo.Text = "Slovo";
            // 
            // mniPridat
            // 
            this.mniPridat.Name = "mniPridat";
            this.mniPridat.Text = "Přidat";
            this.mniPridat.Click += new System.EventHandler(this.mniPridat_Click);
            // 
            // mniUpravit
            // 
            this.mniUpravit.Name = "mniUpravit";
            this.mniUpravit.Text = "Upravit";
            this.mniUpravit.Click += new System.EventHandler(this.mniUpravit_Click);
            // 
            // mniSmazat
            // 
            this.mniSmazat.Name = "mniSmazat";
            this.mniSmazat.Text = "Smazat";
            this.mniSmazat.Click += new System.EventHandler(this.mniSmazat_Click);
            // 
            // mniSmerPrekladu
            // 
            this.mniSmerPrekladu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniOtocitSmer});
            this.mniSmerPrekladu.Name = "mniSmerPrekladu";
            this.mniSmerPrekladu.Text = "Směr překladu";
            // 
            // mniOtocitSmer
            // 
            this.mniOtocitSmer.Name = "mniOtocitSmer";
            this.mniOtocitSmer.Text = "Otočit směr překladu";
            this.mniOtocitSmer.Click += new System.EventHandler(this.mniOtocitSmer_Click);
            // 
            // mniNapoveda
            // 
            this.mniNapoveda.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniOAplikaci});
            this.mniNapoveda.Name = "mniNapoveda";
            this.mniNapoveda.Text = "Nápověda";
            // 
            // mniOAplikaci
            // 
            this.mniOAplikaci.Name = "mniOAplikaci";
            this.mniOAplikaci.Text = "O aplikaci";
            this.mniOAplikaci.Click += new System.EventHandler(this.mniOAplikaci_Click);
            // 
            // ldgSlovniZasoba
            // 
            this.ldgSlovniZasoba.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ldgSlovniZasoba.Location = new System.Drawing.Point(0, 24);
            this.ldgSlovniZasoba.Name = "ldgSlovniZasoba";
            this.ldgSlovniZasoba.Size = new System.Drawing.Size(400, 426);
            this.ldgSlovniZasoba.TabIndex = 1;
            // 
            // LanguMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 450);
            this.Controls.Add(this.ldgSlovniZasoba);
            this.Controls.Add(this.mnsMenu);
            this.MainMenuStrip = this.mnsMenu;
            this.Name = "LanguMainForm";
            this.Text = "Langu";
            this.Load += new System.EventHandler(this.LanguMainForm_Load);
            this.mnsMenu.ResumeLayout(false);
            this.mnsMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mnsMenu;
        private System.Windows.Forms.ToolStripMenuItem mniSlovnik;
        private System.Windows.Forms.ToolStripMenuItem mniOtevritSlovnik;
        private System.Windows.Forms.ToolStripMenuItem mniOptimalizovat;
        private System.Windows.Forms.ToolStripMenuItem mniExportovat;
        private System.Windows.Forms.ToolStripMenuItem mniImportovat;
        private System.Windows.Forms.ToolStripMenuItem mniKonec;
        private System.Windows.Forms.ToolStripMenuItem mniSlovo;
        private System.Windows.Forms.ToolStripMenuItem mniPridat;
        private System.Windows.Forms.ToolStripMenuItem mniUpravit;
        private System.Windows.Forms.ToolStripMenuItem mniSmazat;
        private System.Windows.Forms.ToolStripMenuItem mniSmerPrekladu;
        private System.Windows.Forms.ToolStripMenuItem mniOtocitSmer;
        private System.Windows.Forms.ToolStripMenuItem mniNapoveda;
        private System.Windows.Forms.ToolStripMenuItem mniOAplikaci;
        private Langu.app.gui.LanguDataGridView ldgSlovniZasoba;
    }
}
