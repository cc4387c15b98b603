namespace BakPokus
{
    partial class cekaniDialog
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
            this.vyzvaLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // vyzvaLabel
            // 
            this.vyzvaLabel.AutoSize = true;
            this.vyzvaLabel.Font = new System.Drawing.Font("Lucida Console", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vyzvaLabel.Location = new System.Drawing.Point(73, 25);
            this.vyzvaLabel.Name = "vyzvaLabel";
            this.vyzvaLabel.Size = new System.Drawing.Size(177, 15);
            this.vyzvaLabel.TabIndex = 0;
            this.vyzvaLabel.Text = "Čekejte prosím...";
            // 
            // cekaniDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(312, 64);
            this.Controls.Add(this.vyzvaLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cekaniDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label vyzvaLabel;



    }
}
