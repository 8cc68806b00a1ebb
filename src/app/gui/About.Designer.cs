namespace Langu.app.gui
{
    partial class About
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labAppName = new System.Windows.Forms.Label();
            this.labAppVerze = new System.Windows.Forms.Label();
            this.labAppDatum = new System.Windows.Forms.Label();
            this.labAppVerzeValue = new System.Windows.Forms.Label();
            this.labAppDatumValue = new System.Windows.Forms.Label();
            this.labAppAutor = new System.Windows.Forms.Label();
            this.lilAutorEmail = new System.Windows.Forms.LinkLabel();
            this.lilAutorWeb = new System.Windows.Forms.LinkLabel();
            this.butZavrit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(135, 105);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // labAppName
            // 
            this.labAppName.AutoSize = true;
            this.labAppName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labAppName.Location = new System.Drawing.Point(166, 12);
            this.labAppName.Name = "labAppName";
            this.labAppName.Size = new System.Drawing.Size(59, 20);
            this.labAppName.TabIndex = 1;
            this.labAppName.Text = "Langu";
            // 
            // labAppVerze
            // 
            this.labAppVerze.AutoSize = true;
            this.labAppVerze.Location = new System.Drawing.Point(157, 45);
            this.labAppVerze.Name = "labAppVerze";
            this.labAppVerze.Size = new System.Drawing.Size(46, 13);
            this.labAppVerze.TabIndex = 2;
            this.labAppVerze.Text = "VERZE:";
            // 
            // labAppDatum
            // 
            this.labAppDatum.AutoSize = true;
            this.labAppDatum.Location = new System.Drawing.Point(157, 69);
            this.labAppDatum.Name = "labAppDatum";
            this.labAppDatum.Size = new System.Drawing.Size(49, 13);
            this.labAppDatum.TabIndex = 3;
            this.labAppDatum.Text = "DATUM:";
            // 
            // labAppVerzeValue
            // 
            this.labAppVerzeValue.AutoSize = true;
            this.labAppVerzeValue.Location = new System.Drawing.Point(205, 45);
            this.labAppVerzeValue.Name = "labAppVerzeValue";
            this.labAppVerzeValue.Size = new System.Drawing.Size(44, 13);
            this.labAppVerzeValue.TabIndex = 4;
            this.labAppVerzeValue.Text = "X.X.X.X";
            // 
            // labAppDatumValue
            // 
            this.labAppDatumValue.AutoSize = true;
            this.labAppDatumValue.Location = new System.Drawing.Point(205, 69);
            this.labAppDatumValue.Name = "labAppDatumValue";
            this.labAppDatumValue.Size = new System.Drawing.Size(79, 13);
            this.labAppDatumValue.TabIndex = 5;
            this.labAppDatumValue.Text = "DD.MM.RRRR";
            // 
            // labAppAutor
            // 
            this.labAppAutor.AutoSize = true;
            this.labAppAutor.Location = new System.Drawing.Point(157, 93);
            this.labAppAutor.Name = "labAppAutor";
            this.labAppAutor.Size = new System.Drawing.Size(84, 13);
            this.labAppAutor.TabIndex = 6;
            this.labAppAutor.Text = "AUTOR: Zenlazo";
            // 
            // lilAutorEmail
            // 
            this.lilAutorEmail.AutoSize = true;
            this.lilAutorEmail.LinkArea = new System.Windows.Forms.LinkArea(8, 24);
            this.lilAutorEmail.Location = new System.Drawing.Point(157, 117);
            this.lilAutorEmail.Name = "lilAutorEmail";
            this.lilAutorEmail.Size = new System.Drawing.Size(146, 17);
            this.lilAutorEmail.TabIndex = 7;
            this.lilAutorEmail.TabStop = true;
            this.lilAutorEmail.Text = "E-MAIL: zenlazo@mail.example";
            this.lilAutorEmail.UseCompatibleTextRendering = true;
            this.lilAutorEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lilAutorEmail_LinkClicked);
            // 
            // lilAutorWeb
            // 
            this.lilAutorWeb.AutoSize = true;
            this.lilAutorWeb.LinkArea = new System.Windows.Forms.LinkArea(5, 27);
            this.lilAutorWeb.Location = new System.Drawing.Point(157, 145);
            this.lilAutorWeb.Name = "lilAutorWeb";
            this.lilAutorWeb.Size = new System.Drawing.Size(146, 17);
            this.lilAutorWeb.TabIndex = 8;
            this.lilAutorWeb.TabStop = true;
            this.lilAutorWeb.Text = "WEB: http://www.zenlazo.example/";
            this.lilAutorWeb.UseCompatibleTextRendering = true;
            this.lilAutorWeb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lilAutorWeb_LinkClicked);
            // 
            // butZavrit
            // 
            this.butZavrit.Location = new System.Drawing.Point(126, 174);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new System.Drawing.Size(75, 23);
            this.butZavrit.TabIndex = 9;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = true;
            this.butZavrit.Click += new System.EventHandler(this.butZavrit_Click);
            // 
            // About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 210);
            this.Controls.Add(this.butZavrit);
            this.Controls.Add(this.lilAutorWeb);
            this.Controls.Add(this.lilAutorEmail);
            this.Controls.Add(this.labAppAutor);
            this.Controls.Add(this.labAppDatumValue);
            this.Controls.Add(this.labAppVerzeValue);
            this.Controls.Add(this.labAppDatum);
            this.Controls.Add(this.labAppVerze);
            this.Controls.Add(this.labAppName);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.Text = "About";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labAppName;
        private System.Windows.Forms.Label labAppVerze;
        private System.Windows.Forms.Label labAppDatum;
        private System.Windows.Forms.Label labAppVerzeValue;
        private System.Windows.Forms.Label labAppDatumValue;
        private System.Windows.Forms.Label labAppAutor;
        private System.Windows.Forms.LinkLabel lilAutorEmail;
        private System.Windows.Forms.LinkLabel lilAutorWeb;
        private System.Windows.Forms.Button butZavrit;
    }
}
