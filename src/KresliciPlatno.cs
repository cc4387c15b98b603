/*
 * Panel that hosts one white PictureBox at its top-left corner. The panel and picture are sized
 * either to a given blank size or to a loaded image, which becomes the picture's zoomed
 * background.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.VisualStyles;

namespace BakPokus
{
	public class KresliciPlatno : Panel
	{
		public PictureBox Picture { get; private set; }
		public KresliciPlatno()
		{
		  
			this.DoubleBuffered = true;

			Picture = new PictureBox();
	 		Picture.BackgroundImageLayout = ImageLayout.Zoom;
			Picture.Location = new Point(0, 0);
			Picture.SizeMode = PictureBoxSizeMode.Zoom;
			Picture.BackColor = Color.White;
			this.Controls.Add(Picture);
		}
		public void InicializujRozmer(Size s)
		{
			this.Size = s;
			Picture.BackgroundImage = null;
			Picture.Size = s;
		}
		public void PridejObrazek(Image bmp)
		{
			this.Size = bmp.Size;

			Picture.BackgroundImage = bmp;
			Picture.Size = bmp.Size;
		}
		/// <summary>
		/// Resizes only the picture and not the panel; with Zoom layout the background image scales
		/// to fit the new size.
		/// </summary>
		public void ZmenVelikost(Size s)
		{
			Picture.Size = s;
		}
	}
}
