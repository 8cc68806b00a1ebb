namespace Langu.app.gui
{
    partial class OptimalizovatSlovnik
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptimalizovatSlovnik));
            this.labOptimalizaceInfo = new System.Windows.Forms.Label();
            this.butOptimalizovat = new System.Windows.Forms.Button();
            this.butZavrit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labOptimalizaceInfo
            // 
            this.labOptimalizaceInfo.AutoSize = true;
            this.labOptimalizaceInfo.Location = new System.Drawing.Point(12, 9);
            this.labOptimalizaceInfo.Name = "labOptimalizaceInfo";
            this.labOptimalizaceInfo.Size = new System.Drawing.Size(260, 39);
            this.labOptimalizaceInfo.TabIndex = 0;
            this.labOptimalizaceInfo.Text = "Optimalizace provede:\r\n - odstraní všechny záznamy, které byly odstraněny\r\n - u v" +
    "šech upravených položek se nastaví ORIGINAL";
            // 
            // butOptimalizovat
            // 
            this.butOptimalizovat.Location = new System.Drawing.Point(12, 80);
            this.butOptimalizovat.Name = "butOptimalizovat";
            this.butOptimalizovat.Size = new System.Drawing.Size(125, 23);
            this.butOptimalizovat.TabIndex = 1;
            this.butOptimalizovat.Text = "Optimalizovat";
            this.butOptimalizovat.UseVisualStyleBackColor = true;
            this.butOptimalizovat.Click += new System.EventHandler(this.butOptimalizovat_Click);
            // 
            // butZavrit
            // 
            this.butZavrit.Location = new System.Drawing.Point(259, 80);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new System.Drawing.Size(75, 23);
            this.butZavrit.TabIndex = 2;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = true;
            this.butZavrit.Click += new System.EventHandler(this.butZavrit_Click);
            // 
            // OptimalizovatSlovnik
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(346, 115);
            this.Controls.Add(this.butZavrit);
            this.Controls.Add(this.butOptimalizovat);
            this.Controls.Add(this.labOptimalizaceInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptimalizovatSlovnik";
            this.Text = "Optimalizovat slovník";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labOptimalizaceInfo;
        private System.Windows.Forms.Button butOptimalizovat;
        private System.Windows.Forms.Button butZavrit;
    }
}
