namespace Langu.app.gui
{
    partial class SlovoUpravy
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SlovoUpravy));
            this.butClear = new System.Windows.Forms.Button();
            this.butSave = new System.Windows.Forms.Button();
            this.butClose = new System.Windows.Forms.Button();
            this.labSlovoOriginal = new System.Windows.Forms.Label();
            this.labVyslovnostOriginal = new System.Windows.Forms.Label();
            this.labSlovoPreklad = new System.Windows.Forms.Label();
            this.labVyslovnostPrekladu = new System.Windows.Forms.Label();
            this.labPoznamky = new System.Windows.Forms.Label();
            this.butVyslovnostPrekladuSymbol = new System.Windows.Forms.Button();
            this.butVyslovnostOriginaluSymbol = new System.Windows.Forms.Button();
            this.lctPoznamky = new Langu.app.gui.LanguCheckTextBox();
            this.lctVyslovnostOriginalu = new Langu.app.gui.LanguCheckTextBox();
            this.lctVyslovnostPrekladu = new Langu.app.gui.LanguCheckTextBox();
            this.lctSlovoPreklad = new Langu.app.gui.LanguCheckTextBox();
            this.lctSlovoOriginal = new Langu.app.gui.LanguCheckTextBox();
            this.SuspendLayout();
            // 
            // butClear
            // 
            this.butClear.Location = new System.Drawing.Point(15, 139);
            this.butClear.Name = "butClear";
            this.butClear.Size = new System.Drawing.Size(75, 23);
            this.butClear.TabIndex = 5;
            this.butClear.Text = "Vyčistit";
            this.butClear.UseVisualStyleBackColor = true;
            this.butClear.Click += new System.EventHandler(this.butClear_Click);
            // 
            // butSave
            // 
            this.butSave.Location = new System.Drawing.Point(96, 139);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(75, 23);
            this.butSave.TabIndex = 6;
            this.butSave.Text = "Uložit";
            this.butSave.UseVisualStyleBackColor = true;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // butClose
            // 
            this.butClose.Location = new System.Drawing.Point(304, 139);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(75, 23);
            this.butClose.TabIndex = 7;
            this.butClose.Text = "Zavřít";
            this.butClose.UseVisualStyleBackColor = true;
            this.butClose.Click += new System.EventHandler(this.butClose_Click);
            // 
            // labSlovoOriginal
            // 
            this.labSlovoOriginal.AutoSize = true;
            this.labSlovoOriginal.Location = new System.Drawing.Point(14, 7);
            this.labSlovoOriginal.Name = "labSlovoOriginal";
            this.labSlovoOriginal.Size = new System.Drawing.Size(34, 13);
            this.labSlovoOriginal.TabIndex = 8;
            this.labSlovoOriginal.Text = "Slovo";
            // 
            // labVyslovnostOriginal
            // 
            this.labVyslovnostOriginal.AutoSize = true;
            this.labVyslovnostOriginal.Location = new System.Drawing.Point(197, 7);
            this.labVyslovnostOriginal.Name = "labVyslovnostOriginal";
            this.labVyslovnostOriginal.Size = new System.Drawing.Size(58, 13);
            this.labVyslovnostOriginal.TabIndex = 9;
            this.labVyslovnostOriginal.Text = "Výslovnost";
            // 
            // labSlovoPreklad
            // 
            this.labSlovoPreklad.AutoSize = true;
            this.labSlovoPreklad.Location = new System.Drawing.Point(14, 47);
            this.labSlovoPreklad.Name = "labSlovoPreklad";
            this.labSlovoPreklad.Size = new System.Drawing.Size(44, 13);
            this.labSlovoPreklad.TabIndex = 10;
            this.labSlovoPreklad.Text = "Překlad";
            // 
            // labVyslovnostPrekladu
            // 
            this.labVyslovnostPrekladu.AutoSize = true;
            this.labVyslovnostPrekladu.Location = new System.Drawing.Point(197, 47);
            this.labVyslovnostPrekladu.Name = "labVyslovnostPrekladu";
            this.labVyslovnostPrekladu.Size = new System.Drawing.Size(103, 13);
            this.labVyslovnostPrekladu.TabIndex = 11;
            this.labVyslovnostPrekladu.Text = "Výslovnost překladu";
            // 
            // labPoznamky
            // 
            this.labPoznamky.AutoSize = true;
            this.labPoznamky.Location = new System.Drawing.Point(14, 87);
            this.labPoznamky.Name = "labPoznamky";
            this.labPoznamky.Size = new System.Drawing.Size(56, 13);
            this.labPoznamky.TabIndex = 12;
            this.labPoznamky.Text = "Poznámky";
            // 
            // butVyslovnostPrekladuSymbol
            // 
            this.butVyslovnostPrekladuSymbol.Location = new System.Drawing.Point(359, 61);
            this.butVyslovnostPrekladuSymbol.Name = "butVyslovnostPrekladuSymbol";
            this.butVyslovnostPrekladuSymbol.Size = new System.Drawing.Size(17, 22);
            this.butVyslovnostPrekladuSymbol.TabIndex = 13;
            this.butVyslovnostPrekladuSymbol.Text = "*";
            this.butVyslovnostPrekladuSymbol.UseVisualStyleBackColor = true;
            this.butVyslovnostPrekladuSymbol.Click += new System.EventHandler(this.butVyslovnostPrekladuSymbol_Click);
            // 
            // butVyslovnostOriginaluSymbol
            // 
            this.butVyslovnostOriginaluSymbol.Location = new System.Drawing.Point(359, 21);
            this.butVyslovnostOriginaluSymbol.Name = "butVyslovnostOriginaluSymbol";
            this.butVyslovnostOriginaluSymbol.Size = new System.Drawing.Size(17, 22);
            this.butVyslovnostOriginaluSymbol.TabIndex = 14;
            this.butVyslovnostOriginaluSymbol.Text = "*";
            this.butVyslovnostOriginaluSymbol.UseVisualStyleBackColor = true;
            this.butVyslovnostOriginaluSymbol.Click += new System.EventHandler(this.butVyslovnostOriginaluSymbol_Click);
            // 
            // lctPoznamky
            // 
            this.lctPoznamky.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lctPoznamky.Location = new System.Drawing.Point(17, 99);
            this.lctPoznamky.Name = "lctPoznamky";
            this.lctPoznamky.Size = new System.Drawing.Size(357, 26);
            this.lctPoznamky.TabIndex = 4;
            // 
            // lctVyslovnostOriginalu
            // 
            this.lctVyslovnostOriginalu.Location = new System.Drawing.Point(200, 19);
            this.lctVyslovnostOriginalu.Name = "lctVyslovnostOriginalu";
            this.lctVyslovnostOriginalu.Size = new System.Drawing.Size(159, 27);
            this.lctVyslovnostOriginalu.TabIndex = 3;
            // 
            // lctVyslovnostPrekladu
            // 
            this.lctVyslovnostPrekladu.Location = new System.Drawing.Point(200, 59);
            this.lctVyslovnostPrekladu.Name = "lctVyslovnostPrekladu";
            this.lctVyslovnostPrekladu.Size = new System.Drawing.Size(159, 27);
            this.lctVyslovnostPrekladu.TabIndex = 2;
            // 
            // lctSlovoPreklad
            // 
            this.lctSlovoPreklad.Location = new System.Drawing.Point(17, 59);
            this.lctSlovoPreklad.Name = "lctSlovoPreklad";
            this.lctSlovoPreklad.Size = new System.Drawing.Size(174, 27);
            this.lctSlovoPreklad.TabIndex = 1;
            // 
            // lctSlovoOriginal
            // 
            this.lctSlovoOriginal.Location = new System.Drawing.Point(17, 19);
            this.lctSlovoOriginal.Name = "lctSlovoOriginal";
            this.lctSlovoOriginal.Size = new System.Drawing.Size(174, 27);
            this.lctSlovoOriginal.TabIndex = 0;
            // 
            // SlovoUpravy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(391, 174);
            this.Controls.Add(this.butVyslovnostOriginaluSymbol);
            this.Controls.Add(this.butVyslovnostPrekladuSymbol);
            this.Controls.Add(this.labPoznamky);
            this.Controls.Add(this.labVyslovnostPrekladu);
            this.Controls.Add(this.labSlovoPreklad);
            this.Controls.Add(this.labVyslovnostOriginal);
            this.Controls.Add(this.labSlovoOriginal);
            this.Controls.Add(this.butClose);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.butClear);
            this.Controls.Add(this.lctPoznamky);
            this.Controls.Add(this.lctVyslovnostOriginalu);
            this.Controls.Add(this.lctVyslovnostPrekladu);
            this.Controls.Add(this.lctSlovoPreklad);
            this.Controls.Add(this.lctSlovoOriginal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SlovoUpravy";
            this.Text = "Slovo";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private LanguCheckTextBox lctSlovoOriginal;
        private LanguCheckTextBox lctSlovoPreklad;
        private LanguCheckTextBox lctVyslovnostPrekladu;
        private LanguCheckTextBox lctVyslovnostOriginalu;
        private LanguCheckTextBox lctPoznamky;
        private System.Windows.Forms.Button butClear;
        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.Button butClose;
        private System.Windows.Forms.Label labSlovoOriginal;
        private System.Windows.Forms.Label labVyslovnostOriginal;
        private System.Windows.Forms.Label labSlovoPreklad;
        private System.Windows.Forms.Label labVyslovnostPrekladu;
        private System.Windows.Forms.Label labPoznamky;
        private System.Windows.Forms.Button butVyslovnostPrekladuSymbol;
        private System.Windows.Forms.Button butVyslovnostOriginaluSymbol;
    }
}
