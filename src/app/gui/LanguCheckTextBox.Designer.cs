namespace Langu.app.gui
{
    partial class LanguCheckTextBox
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tebText = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // tebText
            // 
            this.tebText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tebText.Location = new System.Drawing.Point(0, 0);
            this.tebText.Name = "tebText";
            this.tebText.Size = new System.Drawing.Size(174, 20);
            this.tebText.TabIndex = 0;
            // 
            // LanguCheckTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tebText);
            this.Name = "LanguCheckTextBox";
            this.Size = new System.Drawing.Size(174, 27);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tebText;
    }
}
