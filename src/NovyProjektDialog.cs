/*
 * Modal dialog that starts a new project either from a background image file or from a blank
 * canvas of typed width and height. The radio handler enables whichever input panel applies,
 * OnFormClosing validates the choice and blocks closing on error, and OnFormClosed then publishes
 * the result through RozmerPlatna or BitMapPozadi, so callers read those properties after the
 * dialog has closed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BakPokus
{
	public class NovyProjektDialog : Form
	{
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
		private System.ComponentModel.IContainer components;

		#region Windows Form Designer generated code

		/// <summary>
		/// Metoda vyžadovaná pro podporu Návrháře - neupravovat
		/// obsah této metody v editoru kódu.
		/// </summary>
		private void InitializeComponent()
		{
			this.ZrusButton = new System.Windows.Forms.Button();
			this.WidthHeightPanel = new System.Windows.Forms.Panel();
			this.HeightTextBox = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.WidthTextBox = new System.Windows.Forms.TextBox();
			this.bitmapPanel = new System.Windows.Forms.Panel();
			this.BitmapBrowse = new System.Windows.Forms.Button();
			this.FilePathTextBox = new System.Windows.Forms.TextBox();
			this.NoBackgroundRadio = new System.Windows.Forms.RadioButton();
			this.FromFileRadio = new System.Windows.Forms.RadioButton();
			this.OkButton = new System.Windows.Forms.Button();
			this.WidthHeightPanel.SuspendLayout();
			this.bitmapPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// ZrusButton
			// 
			this.ZrusButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ZrusButton.Location = new System.Drawing.Point(269, 136);
			this.ZrusButton.Name = "ZrusButton";
			this.ZrusButton.Size = new System.Drawing.Size(75, 23);
			this.ZrusButton.TabIndex = 11;
			this.ZrusButton.Text = "Cancel";
			this.ZrusButton.UseVisualStyleBackColor = true;
			// 
			// WidthHeightPanel
			// 
			this.WidthHeightPanel.Controls.Add(this.HeightTextBox);
			this.WidthHeightPanel.Controls.Add(this.label2);
			this.WidthHeightPanel.Controls.Add(this.label1);
			this.WidthHeightPanel.Controls.Add(this.WidthTextBox);
			this.WidthHeightPanel.Enabled = false;
			this.WidthHeightPanel.Location = new System.Drawing.Point(149, 69);
			this.WidthHeightPanel.Name = "WidthHeightPanel";
			this.WidthHeightPanel.Size = new System.Drawing.Size(320, 41);
			this.WidthHeightPanel.TabIndex = 9;
			// 
			// HeightTextBox
			// 
			this.HeightTextBox.Location = new System.Drawing.Point(161, 9);
			this.HeightTextBox.Name = "HeightTextBox";
			this.HeightTextBox.Size = new System.Drawing.Size(43, 20);
			this.HeightTextBox.TabIndex = 4;
			this.HeightTextBox.Text = "400";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 12);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(34, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Šířka";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(117, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Délka";
			// 
			// WidthTextBox
			// 
			this.WidthTextBox.Location = new System.Drawing.Point(49, 9);
			this.WidthTextBox.Name = "WidthTextBox";
			this.WidthTextBox.Size = new System.Drawing.Size(43, 20);
			this.WidthTextBox.TabIndex = 1;
			this.WidthTextBox.Text = "400";
			// 
			// bitmapPanel
			// 
			this.bitmapPanel.Controls.Add(this.BitmapBrowse);
			this.bitmapPanel.Controls.Add(this.FilePathTextBox);
			this.bitmapPanel.Location = new System.Drawing.Point(149, 22);
			this.bitmapPanel.Name = "bitmapPanel";
			this.bitmapPanel.Size = new System.Drawing.Size(320, 41);
			this.bitmapPanel.TabIndex = 8;
			// 
			// BitmapBrowse
			// 
			this.BitmapBrowse.Location = new System.Drawing.Point(238, 9);
			this.BitmapBrowse.Name = "BitmapBrowse";
			this.BitmapBrowse.Size = new System.Drawing.Size(75, 23);
			this.BitmapBrowse.TabIndex = 2;
			this.BitmapBrowse.Text = "Procházet";
			this.BitmapBrowse.UseVisualStyleBackColor = true;
			this.BitmapBrowse.Click += new System.EventHandler(this.BitmapBrowse_Click);
			// 
			// FilePathTextBox
			// 
			this.FilePathTextBox.Location = new System.Drawing.Point(7, 9);
			this.FilePathTextBox.Name = "FilePathTextBox";
			this.FilePathTextBox.Size = new System.Drawing.Size(225, 20);
			this.FilePathTextBox.TabIndex = 1;
			// 
			// NoBackgroundRadio
			// 
			this.NoBackgroundRadio.AutoSize = true;
			this.NoBackgroundRadio.Location = new System.Drawing.Point(26, 79);
			this.NoBackgroundRadio.Name = "NoBackgroundRadio";
			this.NoBackgroundRadio.Size = new System.Drawing.Size(79, 17);
			this.NoBackgroundRadio.TabIndex = 7;
			this.NoBackgroundRadio.TabStop = true;
			this.NoBackgroundRadio.Text = "Bez pozadí";
			this.NoBackgroundRadio.UseVisualStyleBackColor = true;
			this.NoBackgroundRadio.CheckedChanged += new System.EventHandler(this.NoBackgroundRadio_CheckedChanged);
			// 
			// FromFileRadio
			// 
			this.FromFileRadio.AutoSize = true;
			this.FromFileRadio.Location = new System.Drawing.Point(26, 34);
			this.FromFileRadio.Name = "FromFileRadio";
			this.FromFileRadio.Size = new System.Drawing.Size(116, 17);
			this.FromFileRadio.TabIndex = 6;
			this.FromFileRadio.TabStop = true;
			this.FromFileRadio.Text = "Pozadí s obrázkem";
			this.FromFileRadio.UseVisualStyleBackColor = true;
			// 
			// OkButton
			// 
			this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OkButton.Location = new System.Drawing.Point(166, 136);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(75, 23);
			this.OkButton.TabIndex = 12;
			this.OkButton.Text = "Ok";
			this.OkButton.UseVisualStyleBackColor = true;
			// 
			// NovyProjektDialog
			// 
			this.AcceptButton = this.OkButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(495, 171);
			this.Controls.Add(this.OkButton);
			this.Controls.Add(this.ZrusButton);
			this.Controls.Add(this.WidthHeightPanel);
			this.Controls.Add(this.bitmapPanel);
			this.Controls.Add(this.NoBackgroundRadio);
			this.Controls.Add(this.FromFileRadio);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NovyProjektDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Nový projekt";
			this.WidthHeightPanel.ResumeLayout(false);
			this.WidthHeightPanel.PerformLayout();
			this.bitmapPanel.ResumeLayout(false);
			this.bitmapPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}


		#endregion

		public Size RozmerPlatna { get; private set; }
		public Image BitMapPozadi { get; private set; }

		public NovyProjektDialog()
		{
			InitializeComponent();
			BitMapPozadi = null;
		}

		private Button ZrusButton;
		private Panel WidthHeightPanel;
		private TextBox HeightTextBox;
		private Label label2;
		private Label label1;
		private TextBox WidthTextBox;
		private Panel bitmapPanel;
		private Button BitmapBrowse;
		private RadioButton NoBackgroundRadio;
		private RadioButton FromFileRadio;
		private TextBox FilePathTextBox;
		private Button OkButton;


		private void BitmapBrowse_Click(object sender, EventArgs e)
		{
			OpenFileDialog d = new OpenFileDialog();
			d.Filter = "All image files (*.bmp;*.jpg;*.png;*.tif)|*.bmp;*.jpg;*.png;*.tif|Bitmap Files (*.bmp)|*.bmp|JPEG Files (*.jpg)|*.jpg|PNG Files (*.png)|*.png|TIFF Files (*.tif)|*.tif";
			if (d.ShowDialog() == DialogResult.OK)
			{
				FilePathTextBox.Text = d.FileName;
 			}
		}

		/// <summary>
		/// Only the no-background radio has this handler; each change swaps which panel is enabled,
		/// so either the size inputs or the file inputs can be edited, not both.
		/// </summary>
		private void NoBackgroundRadio_CheckedChanged(object sender, EventArgs e)
		{
			if (NoBackgroundRadio.Checked == true)
			{
				FromFileRadio.Checked = false;
				WidthHeightPanel.Enabled = true;
				bitmapPanel.Enabled = false;
			}
			else
			{
				NoBackgroundRadio.Checked = false;
				bitmapPanel.Enabled = true;
				WidthHeightPanel.Enabled = false;
			}
		}

		/// <summary>
		/// Holds the image loaded during validation so OnFormClosed can hand it out without reading
		/// the file again.
		/// </summary>
		private Image hlpImg;
 		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);

			// A cancelled dialog, or a close already vetoed by an earlier handler, skips
			// validation.
			if (this.DialogResult == DialogResult.Cancel || e.Cancel == true)
				return;

			// Closing stays blocked unless every check below passes and the final reset is
			// reached; each error branch shows a message and returns, keeping the dialog open.
			e.Cancel = true;

			// With neither radio checked, the file branch runs.
			if (NoBackgroundRadio.Checked == true)
			{
				int w, h;
				if (Int32.TryParse(WidthTextBox.Text, out w) == false || Int32.TryParse(HeightTextBox.Text, out h) == false)
				{
					Hlaseni.Chyba("Špatně vyplněná šířka nebo délka",WidthTextBox);
					return;
				}
				// Both sides must lie in 400..4000; for example 500 by 300 fails here.
				if (w < 400 || h < 400)
				{
					Hlaseni.Chyba("Minimální rozměr je 400x400!", WidthTextBox);
					return;
				}
				if (w > 4000 || h > 4000)
				{
					Hlaseni.Chyba("Maximální rozměr je 4000x4000!", WidthTextBox);
					return;
				}
			}
			else
			{
				try
				{
					hlpImg = Image.FromFile(FilePathTextBox.Text);

					if (hlpImg.Width < 400 || hlpImg.Height < 400)
					{
						hlpImg.Dispose();
						Hlaseni.Chyba("Minimální rozměr je 400x400!", FilePathTextBox);
						return;
					}
					if (hlpImg.Width > 4000 || hlpImg.Height > 4000)
					{
						hlpImg.Dispose();
						Hlaseni.Chyba("Maximální rozměr je 4000x4000!", FilePathTextBox);
						return;
					}
				}
				catch (OutOfMemoryException)
				{
					// Image.FromFile reports a file that is not a valid image this way.
					Hlaseni.Chyba("Špatný formát souboru!", FilePathTextBox);
					return;
				}
				catch (System.IO.IOException)
				{
					Hlaseni.Chyba("Neplatná cesta nebo neexistující soubor!", FilePathTextBox);
					return;
				}
				catch (Exception ex)
				{
					Hlaseni.Chyba(ex.Message, FilePathTextBox);
					return;
				}
			}

			e.Cancel = false;
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			base.OnFormClosed(e);

			// Only one result is set: the canvas size for no background, or the loaded image
			// otherwise; the other keeps its default, Size.Empty or null.
			if (this.DialogResult == DialogResult.Cancel)
				return;

			if (NoBackgroundRadio.Checked == true)
			{
				RozmerPlatna = new Size(Int32.Parse(WidthTextBox.Text), Int32.Parse(HeightTextBox.Text));
			}
			else
			{
				BitMapPozadi = hlpImg;	 
			}

		}
	}
}
