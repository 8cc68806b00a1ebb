namespace Langu.app.gui
{
    partial class VyberDostupnehoSlovniku
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VyberDostupnehoSlovniku));
            this.libDostupneSlovniky = new System.Windows.Forms.ListBox();
            this.butNacistSlovnik = new System.Windows.Forms.Button();
            this.butZavrit = new System.Windows.Forms.Button();
            this.butNovySlovnik = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // libDostupneSlovniky
            // 
            this.libDostupneSlovniky.FormattingEnabled = true;
            this.libDostupneSlovniky.Location = new System.Drawing.Point(15, 12);
            this.libDostupneSlovniky.Name = "libDostupneSlovniky";
            this.libDostupneSlovniky.Size = new System.Drawing.Size(142, 212);
            this.libDostupneSlovniky.TabIndex = 0;
            // 
            // butNacistSlovnik
            // 
            this.butNacistSlovnik.Location = new System.Drawing.Point(163, 12);
            this.butNacistSlovnik.Name = "butNacistSlovnik";
            this.butNacistSlovnik.Size = new System.Drawing.Size(62, 44);
            this.butNacistSlovnik.TabIndex = 1;
            this.butNacistSlovnik.Text = "Načíst slovník";
            this.butNacistSlovnik.UseVisualStyleBackColor = true;
            this.butNacistSlovnik.Click += new System.EventHandler(this.butNacistSlovnik_Click);
            // 
            // butZavrit
            // 
            this.butZavrit.Location = new System.Drawing.Point(163, 201);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new System.Drawing.Size(62, 23);
            this.butZavrit.TabIndex = 2;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = true;
            this.butZavrit.Click += new System.EventHandler(this.butZavrit_Click);
            // 
            // butNovySlovnik
            // 
            this.butNovySlovnik.Location = new System.Drawing.Point(163, 69);
            this.butNovySlovnik.Name = "butNovySlovnik";
            this.butNovySlovnik.Size = new System.Drawing.Size(62, 44);
            this.butNovySlovnik.TabIndex = 3;
            this.butNovySlovnik.Text = "Nový slovník";
            this.butNovySlovnik.UseVisualStyleBackColor = true;
            this.butNovySlovnik.Click += new System.EventHandler(this.butNovySlovnik_Click);
            // 
            // VyberDostupnehoSlovniku
            // 
            this.ClientSize = new System.Drawing.Size(241, 237);
            this.Controls.Add(this.butNovySlovnik);
            this.Controls.Add(this.butZavrit);
            this.Controls.Add(this.butNacistSlovnik);
            this.Controls.Add(this.libDostupneSlovniky);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VyberDostupnehoSlovniku";
            this.Text = "Výběr slovníku";
            this.Shown += new System.EventHandler(this.VyberDostupnehoSlovniku_Shown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox libDostupneSlovniky;
        private System.Windows.Forms.Button butNacistSlovnik;
        private System.Windows.Forms.Button butZavrit;
        private System.Windows.Forms.Button butNovySlovnik;
    }
}
