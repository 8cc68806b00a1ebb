namespace Langu.app.gui
{
    partial class LanguDataGridView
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.labVyslovnostPrekladu = new System.Windows.Forms.Label();
            this.labSlovoPreklad = new System.Windows.Forms.Label();
            this.labVyslovnostOriginalu = new System.Windows.Forms.Label();
            this.labSlovoOriginal = new System.Windows.Forms.Label();
            this.labPoznamky = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(210, 235);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
            // 
            // labVyslovnostPrekladu
            // 
            this.labVyslovnostPrekladu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labVyslovnostPrekladu.AutoSize = true;
            this.labVyslovnostPrekladu.Location = new System.Drawing.Point(45, 255);
            this.labVyslovnostPrekladu.Name = "labVyslovnostPrekladu";
            this.labVyslovnostPrekladu.Size = new System.Drawing.Size(35, 13);
            this.labVyslovnostPrekladu.TabIndex = 10;
            this.labVyslovnostPrekladu.Text = "label4";
            // 
            // labSlovoPreklad
            // 
            this.labSlovoPreklad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labSlovoPreklad.AutoSize = true;
            this.labSlovoPreklad.Location = new System.Drawing.Point(4, 255);
            this.labSlovoPreklad.Name = "labSlovoPreklad";
            this.labSlovoPreklad.Size = new System.Drawing.Size(35, 13);
            this.labSlovoPreklad.TabIndex = 9;
            this.labSlovoPreklad.Text = "label3";
            // 
            // labVyslovnostOriginalu
            // 
            this.labVyslovnostOriginalu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labVyslovnostOriginalu.AutoSize = true;
            this.labVyslovnostOriginalu.Location = new System.Drawing.Point(45, 237);
            this.labVyslovnostOriginalu.Name = "labVyslovnostOriginalu";
            this.labVyslovnostOriginalu.Size = new System.Drawing.Size(35, 13);
            this.labVyslovnostOriginalu.TabIndex = 8;
            this.labVyslovnostOriginalu.Text = "label2";
            // 
            // labSlovoOriginal
            // 
            this.labSlovoOriginal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labSlovoOriginal.AutoSize = true;
            this.labSlovoOriginal.Location = new System.Drawing.Point(4, 237);
            this.labSlovoOriginal.Name = "labSlovoOriginal";
            this.labSlovoOriginal.Size = new System.Drawing.Size(35, 13);
            this.labSlovoOriginal.TabIndex = 7;
            this.labSlovoOriginal.Text = "label1";
            // 
            // labPoznamky
            // 
            this.labPoznamky.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labPoznamky.AutoSize = true;
            this.labPoznamky.Location = new System.Drawing.Point(4, 273);
            this.labPoznamky.Name = "labPoznamky";
            this.labPoznamky.Size = new System.Drawing.Size(35, 13);
            this.labPoznamky.TabIndex = 11;
            this.labPoznamky.Text = "label1";
            // 
            // LanguDataGridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labPoznamky);
            this.Controls.Add(this.labVyslovnostPrekladu);
            this.Controls.Add(this.labSlovoPreklad);
            this.Controls.Add(this.labVyslovnostOriginalu);
            this.Controls.Add(this.labSlovoOriginal);
            this.Controls.Add(this.dataGridView1);
            this.Name = "LanguDataGridView";
            this.Size = new System.Drawing.Size(210, 289);
            this.Load += new System.EventHandler(this.LanguDataGridView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label labVyslovnostPrekladu;
        private System.Windows.Forms.Label labSlovoPreklad;
        private System.Windows.Forms.Label labVyslovnostOriginalu;
        private System.Windows.Forms.Label labSlovoOriginal;
        private System.Windows.Forms.Label labPoznamky;
    }
}
