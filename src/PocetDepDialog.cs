/*
 * Modal dialog that asks for a count from 1 to 1000 through a NumericUpDown. After it closes with
 * anything other than Cancel, PocetDep holds the chosen value; otherwise it stays 0.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BakPokus
{
	public class PocetDepDialog : Form
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Uvolní všechny používané prostředky.
		/// </summary>
		/// <param name="disposing">pravda, když by se měly spravované prostředky odstranit; jinak nepravda.</param>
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
			this.OkButton = new System.Windows.Forms.Button();
			this.ZrusButton = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.numericDepa = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.numericDepa)).BeginInit();
			this.SuspendLayout();
			// 
			// OkButton
			// 
			this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OkButton.Location = new System.Drawing.Point(38, 110);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(75, 23);
			this.OkButton.TabIndex = 0;
			this.OkButton.Text = "Ok";
			this.OkButton.UseVisualStyleBackColor = true;
			// 
			// ZrusButton
			// 
			this.ZrusButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ZrusButton.Location = new System.Drawing.Point(119, 110);
			this.ZrusButton.Name = "ZrusButton";
			this.ZrusButton.Size = new System.Drawing.Size(75, 23);
			this.ZrusButton.TabIndex = 1;
			this.ZrusButton.Text = "Cancel";
			this.ZrusButton.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label1.Location = new System.Drawing.Point(24, 28);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(202, 16);
			this.label1.TabIndex = 2;
			this.label1.Text = "Zadejte požadovaný počet dep: ";
			// 
			// numericDepa
			// 
			this.numericDepa.Location = new System.Drawing.Point(84, 62);
			this.numericDepa.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.numericDepa.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericDepa.Name = "numericDepa";
			this.numericDepa.Size = new System.Drawing.Size(70, 20);
			this.numericDepa.TabIndex = 3;
			this.numericDepa.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// PocetDepDialog
			// 
			this.AcceptButton = this.OkButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.ZrusButton;
			this.ClientSize = new System.Drawing.Size(243, 165);
			this.Controls.Add(this.numericDepa);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.ZrusButton);
			this.Controls.Add(this.OkButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PocetDepDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Počet dep";
			((System.ComponentModel.ISupportInitialize)(this.numericDepa)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		public PocetDepDialog()
		{
			InitializeComponent();
		}
		public int PocetDep { get; private set; }

		private Button OkButton;
		private Button ZrusButton;
		private Label label1;
		private NumericUpDown numericDepa;

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			base.OnFormClosed(e);
		
			if (this.DialogResult == DialogResult.Cancel)
				return;

			// The control's Minimum and Maximum keep the value within 1..1000, so the cast to int
			// loses nothing.
			PocetDep = (int)numericDepa.Value;
		}
	}
}
