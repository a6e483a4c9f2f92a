/*
 * Each test draws through GraphicsEx.FromImage on a small black bitmap and reads the pixels where
 * the job draws, before the surface is disposed (disposing it disposes the bitmap too).
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using DravoTec.WinForms.Internal;
using Xunit;

namespace DravoTec.WinForms.Tests
{
	public class GraphicsExTests
	{
		/// <summary>
		/// A black bitmap of the given size wrapped by FromImage; the caller reads the image through
		/// bmp and disposes the surface.
		/// </summary>
		static GraphicsEx Surface(int nWidth, int nHeight, out Bitmap bmp)
		{
			// Clearing to opaque black sets every pixel's red channel to 0, so any red above 0
			// comes from the call under test and grey anti-aliased edges can be counted.
			bmp = new Bitmap(nWidth, nHeight);
			GraphicsEx gx = GraphicsEx.FromImage(bmp);
			gx.Graphics.Clear(Color.Black);
			return gx;
		}

		static bool Lit(Bitmap bmp, int x, int y)
		{
			// A pixel counts as lit only when its red channel is past half, e.g. R 200 is lit and
			// R 100 is not, so faint anti-aliased fringes do not count.
			return bmp.GetPixel(x, y).R > 128;
		}

		[Fact]
		public void PolygonBorderClosesWherePolyLineStaysOpen()
		{
			Point[] pts = { new Point(2, 2), new Point(15, 2), new Point(15, 15), new Point(2, 15) };
			Bitmap bmp;
			using (GraphicsEx gx = Surface(40, 20, out bmp))
			{
				// The left edge from (2,15) back to (2,2) is not among the three listed segments,
				// so a lit (2,8) shows the border closes the shape.
				gx.DrawPolygonBorder(Pens.White, pts);
				Assert.True(Lit(bmp, 2, 8));
				gx.Graphics.Clear(Color.Black);
				// The open line draws only the top, right and bottom segments, so the bottom edge
				// at (8,15) lights while the left edge stays dark.
				gx.DrawPolyLine(Pens.White, pts);
				Assert.True(Lit(bmp, 8, 15));
				Assert.False(Lit(bmp, 2, 8));
				// An empty point array is expected to throw rather than draw nothing.
				Assert.Throws<IndexOutOfRangeException>(() => gx.DrawPolygonBorder(Pens.White, new Point[0]));

				gx.Graphics.Clear(Color.Black);
				// The asserts match x, y, width and height each truncated: 10.7 and 20.9 give
				// columns 10 and 30, and 5.2 and 8.5 give rows 5 and 13, so column 11 and row 14
				// stay dark.
				gx.DrawRectangle(Pens.White, new RectangleF(10.7f, 5.2f, 20.9f, 8.5f));
				Assert.True(Lit(bmp, 10, 8));
				Assert.False(Lit(bmp, 11, 8));
				Assert.True(Lit(bmp, 30, 8));
				Assert.True(Lit(bmp, 20, 5));
				Assert.True(Lit(bmp, 20, 13));
				Assert.False(Lit(bmp, 20, 14));
			}
		}

		[Fact]
		public void StringAngleTurnsAboutThePointTheAlignmentPicks()
		{
			RectangleF rect = new RectangleF(20, 30, 60, 20);
			using (Font font = new Font(FontFamily.GenericSansSerif, 12))
			{
				foreach (StringAlignment align in new[] { StringAlignment.Center, StringAlignment.Near })
				{
					StringFormat format = new StringFormat { Alignment = align, LineAlignment = align };
					// Center alignment picks the rectangle's middle plus half a pixel, (20 + 60/2
					// + 0.5, 30 + 20/2 + 0.5) = (50.5, 40.5), while Near picks its top-left corner
					// (20, 30).
					PointF ptCenter = align == StringAlignment.Center ? new PointF(50.5f, 40.5f) : new PointF(20, 30);
					Bitmap bmpPicked, bmpGiven;
					using (GraphicsEx gx = Surface(100, 100, out bmpPicked))
					using (GraphicsEx gx2 = Surface(100, 100, out bmpGiven))
					{
						gx.DrawStringAngle("Title", font, Brushes.White, rect, format, 90);
						gx2.DrawStringAngle("Title", font, Brushes.White, rect, format, 90, ptCenter);
						int nLit = 0;
						for (int y = 0; y < 100; y++)
							for (int x = 0; x < 100; x++)
							{
								// Pixel-for-pixel equality shows the overload without a point
								// turns about exactly that computed point.
								Assert.Equal(bmpGiven.GetPixel(x, y), bmpPicked.GetPixel(x, y));
								if (Lit(bmpPicked, x, y))
									nLit++;
							}
						// Two blank images would also match, so some text must have been drawn.
						Assert.True(nLit > 0);
					}
				}
			}
		}

		[Fact]
		public void ImageIsStretchedOverTheWholeRectangle()
		{
			using (Bitmap picture = new Bitmap(4, 4))
			{
				for (int x = 0; x < 4; x++)
					for (int y = 0; y < 4; y++)
						picture.SetPixel(x, y, x < 2 ? Color.Red : Color.Blue);
				// The resolution is set so the test shows that the destination rectangle, not the
				// image's resolution, decides the drawn size.
				picture.SetResolution(300, 300);
				Bitmap bmp;
				using (GraphicsEx gx = Surface(40, 40, out bmp))
				{
					gx.DrawImage(picture, new RectangleF(0, 0, 40, 40));
					// Samples sit deep in each half and near the bottom, where an unstretched
					// 4-pixel image would leave black.
					Color cLeft = bmp.GetPixel(5, 35), cRight = bmp.GetPixel(35, 35);
					Assert.True(cLeft.R > 200 && cLeft.B < 50, cLeft.ToString());
					Assert.True(cRight.B > 200 && cRight.R < 50, cRight.ToString());
				}
			}
		}

		[Fact]
		public void OriginsAddUpAndRestoreAndClipResetUndoThem()
		{
			Bitmap bmp;
			using (GraphicsEx gx = Surface(20, 20, out bmp))
			{
				GraphicsState state = gx.Save();
				// Origins add up, so two shifts of 5 move the 1x1 fill at (0,0) to pixel (10,0),
				// not (5,0).
				gx.SetOrigin(5, 0);
				gx.SetOrigin(5, 0);
				gx.FillRectangle(Brushes.White, 0, 0, 1, 1);
				Assert.True(Lit(bmp, 10, 0));
				Assert.False(Lit(bmp, 5, 0));

				// Restoring the saved state drops both shifts, so the next fill lands at (0,0).
				gx.Restore(state);
				gx.FillRectangle(Brushes.White, 0, 0, 1, 1);
				Assert.True(Lit(bmp, 0, 0));

				gx.Clip = new Region(new Rectangle(0, 0, 1, 1));
				// Assigning null removes the 1x1 clip and leaves an unbounded one, so a full fill
				// reaches (15,15).
				gx.Clip = null;
				Assert.True(gx.Graphics.Clip.IsInfinite(gx.Graphics));
				gx.FillRectangle(Brushes.White, 0, 0, 20, 20);
				Assert.True(Lit(bmp, 15, 15));
			}
		}

		[Fact]
		public void DisposeFreesOnlyWhatTheSurfaceOwns()
		{
			using (Bitmap bmp = new Bitmap(4, 4))
			{
				Graphics graphics = Graphics.FromImage(bmp);
				// With false the surface leaves the Graphics open, so Clear still works, whereas
				// the one-argument constructor disposes it.
				new GraphicsEx(graphics, false).Dispose();
				graphics.Clear(Color.White);
				new GraphicsEx(graphics).Dispose();
				Assert.ThrowsAny<Exception>(() => graphics.Clear(Color.White));
			}
			Bitmap image = new Bitmap(4, 4);
			// A surface made by FromImage also disposes the image it wraps.
			GraphicsEx.FromImage(image).Dispose();
			Assert.ThrowsAny<Exception>(() => image.GetPixel(0, 0));
		}

		[Fact]
		public void SmoothBorderKeepsAntiAliasAndFillSmoothsEachFill()
		{
			// Each case gives the flags set first, then the flags under test.
			SmoothFlags[][] cases = {
				new[] { SmoothFlags.None, SmoothFlags.Border },
				new[] { SmoothFlags.None, SmoothFlags.Fill },
				new[] { SmoothFlags.Border, SmoothFlags.Border | SmoothFlags.Fill } };
			foreach (SmoothFlags[] smooths in cases)
			{
				SmoothFlags flags = smooths[1];
				Bitmap bmp;
				using (GraphicsEx gx = Surface(40, 40, out bmp))
				{
					gx.Smooth = smooths[0];
					gx.Smooth = flags;
					gx.FillEllipse(Brushes.White, 2, 2, 30, 30);
					int nGrey = 0;
					for (int y = 0; y < 40; y++)
						for (int x = 0; x < 40; x++)
						{
							int nRed = bmp.GetPixel(x, y).R;
							// Only partial coverage yields red strictly between 0 and 255, since a
							// hard-edged white fill gives just 0 or 255.
							if (nRed > 0 && nRed < 255)
								nGrey++;
						}
					Assert.True(nGrey > 0, flags + " left no grey edge pixel");
					// Only the Border flag leaves AntiAlias on the Graphics; under Fill alone the
					// ellipse still gets grey edges, yet the mode reads None after the fill.
					SmoothingMode mode = (flags & SmoothFlags.Border) != 0 ? SmoothingMode.AntiAlias : SmoothingMode.None;
					Assert.Equal(mode, gx.Graphics.SmoothingMode);
				}
			}
		}
	}
}
