namespace Langu.app.gui
{
    partial class Exportovat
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Exportovat));
            this.labExportInfo = new System.Windows.Forms.Label();
            this.butExportovat = new System.Windows.Forms.Button();
            this.butZavrit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labExportInfo
            // 
            this.labExportInfo.AutoSize = true;
            this.labExportInfo.Location = new System.Drawing.Point(15, 10);
            this.labExportInfo.Name = "labExportInfo";
            this.labExportInfo.Size = new System.Drawing.Size(388, 13);
            this.labExportInfo.TabIndex = 0;
            this.labExportInfo.Text = "Exportovány budou pouze slova, která jste sami do slovníku přidali nebo upravili.";
            // 
            // butExportovat
            // 
            this.butExportovat.Location = new System.Drawing.Point(13, 32);
            this.butExportovat.Name = "butExportovat";
            this.butExportovat.Size = new System.Drawing.Size(103, 23);
            this.butExportovat.TabIndex = 1;
            this.butExportovat.Text = "Exportovat";
            this.butExportovat.UseVisualStyleBackColor = true;
            this.butExportovat.Click += new System.EventHandler(this.butExportovat_Click);
            // 
            // butZavrit
            // 
            this.butZavrit.Location = new System.Drawing.Point(315, 32);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new System.Drawing.Size(88, 23);
            this.butZavrit.TabIndex = 2;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = true;
            this.butZavrit.Click += new System.EventHandler(this.butZavrit_Click);
            // 
            // Exportovat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(416, 64);
            this.Controls.Add(this.butZavrit);
            this.Controls.Add(this.butExportovat);
            this.Controls.Add(this.labExportInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Exportovat";
            this.Text = "Exportovat";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labExportInfo;
        private System.Windows.Forms.Button butExportovat;
        private System.Windows.Forms.Button butZavrit;
    }
}
