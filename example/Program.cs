/*
 * Draws a small chart-like picture through GraphicsEx, as a caller of the library would, and saves
 * it as a PNG to the path given as the first argument.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms.Example
{
	static class Program
	{
		static int Main(string[] args)
		{
			if (args.Length != 1)
			{
				Console.Error.WriteLine("usage: Example.exe OUTPUT.png");
				return 1;
			}

			Bitmap bmp = new Bitmap(320, 200);
			using (GraphicsEx gx = GraphicsEx.FromImage(bmp))
			using (Font font = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold))
			using (Pen pen = new Pen(Color.Navy, 3))
			using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
			{
				gx.Smooth = SmoothFlags.Default;
				gx.FillRectangle(Brushes.WhiteSmoke, new Rectangle(0, 0, 320, 200));
				gx.FillEllipse(Brushes.Orange, 60, 40, 120, 120);

				Point[] pts = { new Point(200, 160), new Point(240, 40), new Point(300, 160) };
				gx.FillPolygon(Brushes.LightSkyBlue, pts);
				gx.DrawPolygonBorder(pen, pts);

				gx.DrawStringAngle("Sales", font, Brushes.Black, new RectangleF(-20, 80, 80, 40), format, -90);

				bmp.Save(args[0], ImageFormat.Png);
			}
			Console.WriteLine("wrote " + args[0]);
			return 0;
		}
	}
}
