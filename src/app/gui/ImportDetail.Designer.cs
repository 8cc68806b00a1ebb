namespace Langu.app.gui
{
    partial class ImportDetail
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
            this.labImportovaneSlovo = new System.Windows.Forms.Label();
            this.labSlovoVeSlovniku = new System.Windows.Forms.Label();
            this.labSlovoOriginal = new System.Windows.Forms.Label();
            this.lctSlovoOriginal = new Langu.app.gui.LanguCheckTextBox();
            this.labSlovnikSlovoOriginal = new System.Windows.Forms.Label();
            this.labVyslovnostOriginalu = new System.Windows.Forms.Label();
            this.lctVyslovnostOriginalu = new Langu.app.gui.LanguCheckTextBox();
            this.labSlovnikVyslovnostOriginalu = new System.Windows.Forms.Label();
            this.labSlovoPreklad = new System.Windows.Forms.Label();
            this.lctSlovoPreklad = new Langu.app.gui.LanguCheckTextBox();
            this.labSlovnikSlovoPreklad = new System.Windows.Forms.Label();
            this.labVyslovnostPrekladu = new System.Windows.Forms.Label();
            this.lctVyslovnostPrekladu = new Langu.app.gui.LanguCheckTextBox();
            this.labSlovnikVyslovnostPrekladu = new System.Windows.Forms.Label();
            this.labPoznamky = new System.Windows.Forms.Label();
            this.lctPoznamky = new Langu.app.gui.LanguCheckTextBox();
            this.labSlovnikPoznamky = new System.Windows.Forms.Label();
            this.labDotaz = new System.Windows.Forms.Label();
            this.butPotvrdit = new System.Windows.Forms.Button();
            this.butZamitnout = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labImportovaneSlovo
            // 
            this.labImportovaneSlovo.AutoSize = true;
            this.labImportovaneSlovo.Location = new System.Drawing.Point(140, 9);
            this.labImportovaneSlovo.Name = "labImportovaneSlovo";
            this.labImportovaneSlovo.Size = new System.Drawing.Size(60, 13);
            this.labImportovaneSlovo.TabIndex = 0;
            this.labImportovaneSlovo.Text = "Importované slovo";
            // 
            // labSlovoVeSlovniku
            // 
            this.labSlovoVeSlovniku.AutoSize = true;
            this.labSlovoVeSlovniku.Location = new System.Drawing.Point(350, 9);
            this.labSlovoVeSlovniku.Name = "labSlovoVeSlovniku";
            this.labSlovoVeSlovniku.Size = new System.Drawing.Size(60, 13);
            this.labSlovoVeSlovniku.TabIndex = 1;
            this.labSlovoVeSlovniku.Text = "Slovo ve slovníku";
            // 
            // labSlovoOriginal
            // 
            this.labSlovoOriginal.AutoSize = true;
            this.labSlovoOriginal.Location = new System.Drawing.Point(12, 34);
            this.labSlovoOriginal.Name = "labSlovoOriginal";
            this.labSlovoOriginal.Size = new System.Drawing.Size(60, 13);
            this.labSlovoOriginal.TabIndex = 2;
            this.labSlovoOriginal.Text = "Slovo";
            // 
            // lctSlovoOriginal
            // 
            this.lctSlovoOriginal.Location = new System.Drawing.Point(140, 30);
            this.lctSlovoOriginal.Name = "lctSlovoOriginal";
            this.lctSlovoOriginal.Size = new System.Drawing.Size(200, 27);
            this.lctSlovoOriginal.TabIndex = 3;
            // 
            // labSlovnikSlovoOriginal
            // 
            this.labSlovnikSlovoOriginal.Location = new System.Drawing.Point(350, 34);
            this.labSlovnikSlovoOriginal.Name = "labSlovnikSlovoOriginal";
            this.labSlovnikSlovoOriginal.Size = new System.Drawing.Size(200, 20);
            this.labSlovnikSlovoOriginal.TabIndex = 4;
            this.labSlovnikSlovoOriginal.Text = "";
            // 
            // labVyslovnostOriginalu
            // 
            this.labVyslovnostOriginalu.AutoSize = true;
            this.labVyslovnostOriginalu.Location = new System.Drawing.Point(12, 64);
            this.labVyslovnostOriginalu.Name = "labVyslovnostOriginalu";
            this.labVyslovnostOriginalu.Size = new System.Drawing.Size(60, 13);
            this.labVyslovnostOriginalu.TabIndex = 5;
            this.labVyslovnostOriginalu.Text = "Výslovnost";
            // 
            // lctVyslovnostOriginalu
            // 
            this.lctVyslovnostOriginalu.Location = new System.Drawing.Point(140, 60);
            this.lctVyslovnostOriginalu.Name = "lctVyslovnostOriginalu";
            this.lctVyslovnostOriginalu.Size = new System.Drawing.Size(200, 27);
            this.lctVyslovnostOriginalu.TabIndex = 6;
            // 
            // labSlovnikVyslovnostOriginalu
            // 
            this.labSlovnikVyslovnostOriginalu.Location = new System.Drawing.Point(350, 64);
            this.labSlovnikVyslovnostOriginalu.Name = "labSlovnikVyslovnostOriginalu";
            this.labSlovnikVyslovnostOriginalu.Size = new System.Drawing.Size(200, 20);
            this.labSlovnikVyslovnostOriginalu.TabIndex = 7;
            this.labSlovnikVyslovnostOriginalu.Text = "";
            // 
            // labSlovoPreklad
            // 
            this.labSlovoPreklad.AutoSize = true;
            this.labSlovoPreklad.Location = new System.Drawing.Point(12, 94);
            this.labSlovoPreklad.Name = "labSlovoPreklad";
            this.labSlovoPreklad.Size = new System.Drawing.Size(60, 13);
            this.labSlovoPreklad.TabIndex = 8;
            this.labSlovoPreklad.Text = "Překlad";
            // 
            // lctSlovoPreklad
            // 
            this.lctSlovoPreklad.Location = new System.Drawing.Point(140, 90);
            this.lctSlovoPreklad.Name = "lctSlovoPreklad";
            this.lctSlovoPreklad.Size = new System.Drawing.Size(200, 27);
            this.lctSlovoPreklad.TabIndex = 9;
            // 
            // labSlovnikSlovoPreklad
            // 
            this.labSlovnikSlovoPreklad.Location = new System.Drawing.Point(350, 94);
            this.labSlovnikSlovoPreklad.Name = "labSlovnikSlovoPreklad";
            this.labSlovnikSlovoPreklad.Size = new System.Drawing.Size(200, 20);
            this.labSlovnikSlovoPreklad.TabIndex = 10;
            this.labSlovnikSlovoPreklad.Text = "";
            // 
            // labVyslovnostPrekladu
            // 
            this.labVyslovnostPrekladu.AutoSize = true;
            this.labVyslovnostPrekladu.Location = new System.Drawing.Point(12, 124);
            this.labVyslovnostPrekladu.Name = "labVyslovnostPrekladu";
            this.labVyslovnostPrekladu.Size = new System.Drawing.Size(60, 13);
            this.labVyslovnostPrekladu.TabIndex = 11;
            this.labVyslovnostPrekladu.Text = "Výslovnost překladu";
            // 
            // lctVyslovnostPrekladu
            // 
            this.lctVyslovnostPrekladu.Location = new System.Drawing.Point(140, 120);
            this.lctVyslovnostPrekladu.Name = "lctVyslovnostPrekladu";
            this.lctVyslovnostPrekladu.Size = new System.Drawing.Size(200, 27);
            this.lctVyslovnostPrekladu.TabIndex = 12;
            // 
            // labSlovnikVyslovnostPrekladu
            // 
            this.labSlovnikVyslovnostPrekladu.Location = new System.Drawing.Point(350, 124);
            this.labSlovnikVyslovnostPrekladu.Name = "labSlovnikVyslovnostPrekladu";
            this.labSlovnikVyslovnostPrekladu.Size = new System.Drawing.Size(200, 20);
            this.labSlovnikVyslovnostPrekladu.TabIndex = 13;
            this.labSlovnikVyslovnostPrekladu.Text = "";
            // 
            // labPoznamky
            // 
            this.labPoznamky.AutoSize = true;
            this.labPoznamky.Location = new System.Drawing.Point(12, 154);
            this.labPoznamky.Name = "labPoznamky";
            this.labPoznamky.Size = new System.Drawing.Size(60, 13);
            this.labPoznamky.TabIndex = 14;
            this.labPoznamky.Text = "Poznámky";
            // 
            // lctPoznamky
            // 
            this.lctPoznamky.Location = new System.Drawing.Point(140, 150);
            this.lctPoznamky.Name = "lctPoznamky";
            this.lctPoznamky.Size = new System.Drawing.Size(200, 27);
            this.lctPoznamky.TabIndex = 15;
            // 
            // labSlovnikPoznamky
            // 
            this.labSlovnikPoznamky.Location = new System.Drawing.Point(350, 154);
            this.labSlovnikPoznamky.Name = "labSlovnikPoznamky";
            this.labSlovnikPoznamky.Size = new System.Drawing.Size(200, 20);
            this.labSlovnikPoznamky.TabIndex = 16;
            this.labSlovnikPoznamky.Text = "";
            // 
            // labDotaz
            // 
            this.labDotaz.AutoSize = true;
            this.labDotaz.Location = new System.Drawing.Point(12, 185);
            this.labDotaz.Name = "labDotaz";
            this.labDotaz.Size = new System.Drawing.Size(60, 13);
            this.labDotaz.TabIndex = 17;
            this.labDotaz.Text = "Importované slovo se liší od slova ve slovníku. Převzít importované slovo (lze ho upravit)?";
            // 
            // butPotvrdit
            // 
            this.butPotvrdit.Location = new System.Drawing.Point(12, 210);
            this.butPotvrdit.Name = "butPotvrdit";
            this.butPotvrdit.Size = new System.Drawing.Size(75, 23);
            this.butPotvrdit.TabIndex = 18;
            this.butPotvrdit.Text = "Importovat";
            this.butPotvrdit.UseVisualStyleBackColor = true;
            this.butPotvrdit.Click += new System.EventHandler(this.butPotvrdit_Click);
            // 
            // butZamitnout
            // 
            this.butZamitnout.Location = new System.Drawing.Point(475, 210);
            this.butZamitnout.Name = "butZamitnout";
            this.butZamitnout.Size = new System.Drawing.Size(75, 23);
            this.butZamitnout.TabIndex = 19;
            this.butZamitnout.Text = "Zamítnout";
            this.butZamitnout.UseVisualStyleBackColor = true;
            this.butZamitnout.Click += new System.EventHandler(this.butZamitnout_Click);
            // 
            // ImportDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 245);
            this.Controls.Add(this.butZamitnout);
            this.Controls.Add(this.butPotvrdit);
            this.Controls.Add(this.labDotaz);
            this.Controls.Add(this.labSlovnikPoznamky);
            this.Controls.Add(this.lctPoznamky);
            this.Controls.Add(this.labPoznamky);
            this.Controls.Add(this.labSlovnikVyslovnostPrekladu);
            this.Controls.Add(this.lctVyslovnostPrekladu);
            this.Controls.Add(this.labVyslovnostPrekladu);
            this.Controls.Add(this.labSlovnikSlovoPreklad);
            this.Controls.Add(this.lctSlovoPreklad);
            this.Controls.Add(this.labSlovoPreklad);
            this.Controls.Add(this.labSlovnikVyslovnostOriginalu);
            this.Controls.Add(this.lctVyslovnostOriginalu);
            this.Controls.Add(this.labVyslovnostOriginalu);
            this.Controls.Add(this.labSlovnikSlovoOriginal);
            this.Controls.Add(this.lctSlovoOriginal);
            this.Controls.Add(this.labSlovoOriginal);
            this.Controls.Add(this.labSlovoVeSlovniku);
            this.Controls.Add(this.labImportovaneSlovo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Detail importu";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labImportovaneSlovo;
        private System.Windows.Forms.Label labSlovoVeSlovniku;
        private System.Windows.Forms.Label labSlovoOriginal;
        private LanguCheckTextBox lctSlovoOriginal;
        private System.Windows.Forms.Label labSlovnikSlovoOriginal;
        private System.Windows.Forms.Label labVyslovnostOriginalu;
        private LanguCheckTextBox lctVyslovnostOriginalu;
        private System.Windows.Forms.Label labSlovnikVyslovnostOriginalu;
        private System.Windows.Forms.Label labSlovoPreklad;
        private LanguCheckTextBox lctSlovoPreklad;
        private System.Windows.Forms.Label labSlovnikSlovoPreklad;
        private System.Windows.Forms.Label labVyslovnostPrekladu;
        private LanguCheckTextBox lctVyslovnostPrekladu;
        private System.Windows.Forms.Label labSlovnikVyslovnostPrekladu;
        private System.Windows.Forms.Label labPoznamky;
        private LanguCheckTextBox lctPoznamky;
        private System.Windows.Forms.Label labSlovnikPoznamky;
        private System.Windows.Forms.Label labDotaz;
        private System.Windows.Forms.Button butPotvrdit;
        private System.Windows.Forms.Button butZamitnout;
    }
}
