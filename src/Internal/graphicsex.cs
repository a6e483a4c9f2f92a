/*
 * Wraps one GDI+ Graphics surface and forwards drawing calls to it, adding per-call anti-aliasing
 * for fills, text rotated about a pivot, a polygon outline drawn edge by edge, and image helpers.
 * The Smooth setter is where smoothing state is decided: it writes the surface's SmoothingMode and
 * TextRenderingHint and the private bSmooth flag, and the fill methods read bSmooth to switch
 * anti-aliasing on for just that one fill. The rotated-text methods save the transform, then
 * translate and rotate it, draw, and assign the saved matrix back. Dispose frees the surface only
 * when the wrapper owns it, and it also frees an image attached by FromImage.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Drawing.Imaging;

namespace DravoTec.WinForms.Internal
{
   /// <summary>
   /// GraphicsEx replaces Graphics, using drawing primitives that are not available in System.Drawing.Graphics.
   /// </summary>
   public sealed class GraphicsEx: IGraphicsEx
   {
		/// <summary>
		/// Starts with no fill smoothing and takes ownership, so Dispose will dispose the Graphics
		/// passed in.
		/// </summary>
		public GraphicsEx(Graphics graphics)
		{
			this.graphics = graphics;
			this.bSmooth = false;
			this.bOwner = true;
		}

		/// <summary>
		/// Runs the one-argument constructor first and then overrides ownership; pass false when
		/// the caller goes on using or disposing the Graphics itself.
		/// </summary>
		public GraphicsEx(Graphics graphics, bool owner): this(graphics)
		{
			this.bOwner = owner;
		}

		/// <summary>
		/// The result owns both the new Graphics and img, so disposing it disposes img as well and
		/// img must not be used after that.
		/// </summary>
		public static GraphicsEx FromImage(Image img)
		{
			Graphics g = Graphics.FromImage(img);
			GraphicsEx gx = new GraphicsEx(g);
			gx.image = img;
			return gx;
		}

      public GraphicsExCaps Caps
      {
         // Always reports Curve alone; CurveAsPath is never set here.
         get { return GraphicsExCaps.Curve; }
      }
      /// <summary>
      /// The Graphics is disposed and the field cleared only when owned, while an attached image is
      /// disposed whatever bOwner says.
      /// </summary>
      public void Dispose()
      {
         if (graphics != null)
         {
            if (bOwner)
            {
               graphics.Dispose();
               graphics = null;
            }
         }
			if(image != null)
			{
				image.Dispose();
			}
      }

      #region Graphics

      public Graphics Graphics
      {
         get { return graphics; }
         // Only swaps the reference: the old surface is not disposed, and the smoothing, text hint
         // and clip set earlier through Smooth and Clip are not applied to the new one.
         set { graphics = value; }
      }

      public void FillRectangle(Brush brush, Rectangle r)
      {
         // Goes through the int overload so that the bSmooth anti-aliasing switch applies to this
         // fill too.
         FillRectangle(brush, r.X, r.Y, r.Width, r.Height);
      }

      public void FillRectangle(Brush brush, RectangleF r)
      {
	     // Goes through the float overload, which keeps fractional coordinates and the bSmooth
	     // switch.
	     FillRectangle(brush, r.X, r.Y, r.Width, r.Height);
      }

      public SizeF MeasureString(string s, Font font)
      {
         return graphics.MeasureString(s, font);
      }

      public void DrawLine(Pen pen, int x, int y, int x2, int y2)
      {
         graphics.DrawLine(pen, x, y, x2, y2);
      }

      public void DrawLine(Pen pen, float x, float y, float x2, float y2)
      {
         graphics.DrawLine(pen, x, y, x2, y2);
      }

      public void DrawRectangle(Pen pen, int x, int y, int w, int h)
      {
         graphics.DrawRectangle(pen, x, y, w, h);
      }

      public void DrawRectangle(Pen pen, float x, float y, float w, float h)
      {
         graphics.DrawRectangle(pen, x, y, w, h);
      }

      public void DrawRectangle(Pen pen, Rectangle r)
      {
         graphics.DrawRectangle(pen, r);
      }

      /// <summary>
      /// The casts truncate rather than round, so a rectangle at (10.7, 5.2) sized 20.9 by 8.5 is
      /// drawn at (10, 5) sized 20 by 8.
      /// </summary>
      public void DrawRectangle(Pen pen, RectangleF r)
      {
		 // .NET 1.1 and prior had a bug where floats drawn
		 // with Graphics.DrawRectangle(Pen, RectangleF)
		 // were clipped the first pixel. Let's just work
		 // around that.
		 DrawRectangle(pen, (int) r.X, (int) r.Y, (int) r.Width, (int) r.Height);
      }

      public void FillRectangle(Brush brush, int x, int y, int w, int h)
      {
		  // bSmooth is true only when Smooth was given Fill without Border, and in that case this
		  // fill alone is anti-aliased while lines stay as they are.
		  if (bSmooth)
            graphics.SmoothingMode = SmoothingMode.AntiAlias;

         graphics.FillRectangle(brush, x, y, w, h);
	
		  // Sets None afterwards rather than restoring the mode that was in effect before the
		  // fill.
		  if (bSmooth)
            graphics.SmoothingMode = SmoothingMode.None;
      }

      public void FillRectangle(Brush brush, float x, float y, float w, float h)
      {
		  if (bSmooth)
            graphics.SmoothingMode = SmoothingMode.AntiAlias;

         graphics.FillRectangle(brush, x, y, w, h);
		  
		  if (bSmooth)
			  graphics.SmoothingMode = SmoothingMode.None;
      }

      public void FillRectangles(Brush brush, Rectangle[] rects)
      {
         // Does not consult bSmooth; it uses whatever smoothing mode the surface currently has.
         graphics.FillRectangles(brush, rects);
      }

      public void DrawEllipse(Pen pen, int x, int y, int w, int h)
      {
         graphics.DrawEllipse(pen, x, y, w, h);
      }

      public void DrawEllipse(Pen pen, float x, float y, float w, float h)
      {
         graphics.DrawEllipse(pen, x, y, w, h);
      }


      public float GetFontHeight(Font font)
      {
	      // The height is measured in the surface's own unit and resolution, so the same font can
	      // give different heights on screen and printer surfaces.
	      return font.GetHeight(graphics);
      }

      public void DrawString(string s, Font font, Brush brush, RectangleF r, StringFormat format)
      {
		 graphics.DrawString(s, font, brush, r, format);
      }

      public void DrawString(string s, Font font, Brush brush, float x, float y, StringFormat format)
      {
		 graphics.DrawString(s, font, brush, x, y, format);
      }

      public void DrawString(string s, Font font, Brush brush, int x, int y, StringFormat format)
      {
	     graphics.DrawString(s, font, brush, x, y, format);
      }

      /// <summary>
      /// Rotates about ptCenter. After the origin is moved to the pivot and rotated, rect is
      /// shifted by minus the pivot so that it keeps its place relative to the pivot. With rect
      /// (100, 50, 40, 20) and pivot (120, 60), rect becomes (-20, -10, 40, 20), centred on the new
      /// origin, so the text turns about its own centre. The angle is in degrees, clockwise on the
      /// usual y-down surface. rect is a copy, so the caller's rectangle is unchanged.
      /// </summary>
      public void DrawStringAngle(string s, Font font, Brush brush, RectangleF rect, StringFormat format, 
		                                      float angle, PointF ptCenter)
      {
		// Graphics.Transform returns a copy, so this keeps the pre-rotation matrix intact for the
		// restore below.
		Matrix matrixSave = graphics.Transform;

		graphics.TranslateTransform(ptCenter.X, ptCenter.Y);
		graphics.RotateTransform(angle);

		rect.Offset(-ptCenter.X, -ptCenter.Y);
		graphics.DrawString(s, font, brush, rect, format);

		// Puts the saved matrix back so that later drawing is not rotated; any transform set
		// before the call is kept.
		graphics.Transform = matrixSave;
      }

      /// <summary>
      /// The text is drawn at the origin of a frame that has been translated to p and rotated, so p
      /// is both the anchor and the rotation pivot, and format's alignment decides how the text
      /// sits around p.
      /// </summary>
      public void DrawStringAngle(string s, Font font, Brush brush, PointF p, StringFormat format, float angle)
      {
		 Matrix matrixSave = graphics.Transform;

		 graphics.TranslateTransform(p.X, p.Y);
		 graphics.RotateTransform(angle);

		 graphics.DrawString(s, font, brush, PointF.Empty, format);
		 graphics.Transform = matrixSave;		
      }

      public void FillPolygon(Brush brush, Point[] p)
      {
		  if (bSmooth)
            graphics.SmoothingMode = SmoothingMode.AntiAlias;

         graphics.FillPolygon(brush, p);

		  if (bSmooth)
            graphics.SmoothingMode = SmoothingMode.None;
      }

      public void FillPolygon(Brush brush, PointF[] p)
      {
		  if (bSmooth)
            graphics.SmoothingMode = SmoothingMode.AntiAlias;

         graphics.FillPolygon(brush, p);

		  if (bSmooth)
            graphics.SmoothingMode = SmoothingMode.None;
      }

      public void FillEllipse(Brush brush, int x, int y, int w, int h)
      {
		 if (bSmooth)
            graphics.SmoothingMode = SmoothingMode.AntiAlias;

         graphics.FillEllipse(brush, x, y, w, h);
		  
		 if (bSmooth)
            graphics.SmoothingMode = SmoothingMode.None;
      }

      public void FillEllipse(Brush brush, float x, float y, float w, float h)
      {
         if ( bSmooth )
            graphics.SmoothingMode = SmoothingMode.AntiAlias;

         graphics.FillEllipse(brush, x, y, w, h);
		  
		 if ( bSmooth )
            graphics.SmoothingMode = SmoothingMode.None;
      }


      public void DrawArc(Pen pen, int x, int y, int w, int h, double dStartAngle, double dSweepAngle )
      {
         // The double angles are narrowed to float before they reach GDI+, so any precision beyond
         // float is lost.
         graphics.DrawArc(pen, x, y, w, h, (float)dStartAngle, (float)dSweepAngle );
      }

      public void DrawArc(Pen pen, float x, float y, float w, float h, double dStartAngle, double dSweepAngle )
      {
         graphics.DrawArc(pen, x, y, w, h, (float)dStartAngle, (float)dSweepAngle );
      }

      public void DrawPie(Pen pen, Rectangle r, double dStartAngle, double dSweepAngle)
      {
         // Draws the outline only; unlike FillPie, it does not switch smoothing.
         graphics.DrawPie(pen, r, (float)dStartAngle, (float)dSweepAngle );
      }

      public void FillPie(Brush brush, Rectangle r, double dStartAngle, double dSweepAngle)
      {
		 if(bSmooth)
            graphics.SmoothingMode = SmoothingMode.AntiAlias;

         graphics.FillPie(brush, r, (float)dStartAngle, (float)dSweepAngle);
		  
		 if(bSmooth)
            graphics.SmoothingMode = SmoothingMode.None;
      }

      public void FillPath(Brush brush, GraphicsPath path)
      {
        graphics.FillPath(brush, path);
      }

      public void DrawPath(Pen pen, GraphicsPath path)
      {
        graphics.DrawPath(pen, path);
      }

      public void DrawCurve(Pen pen, Point[] pt, int nStart, int nCount, float fTension)
      {
        graphics.DrawCurve(pen, pt, nStart, nCount, fTension);
      }

      public void SetOrigin(int x, int y)
      {
        // Adds to the current transform instead of replacing it, so two calls with (10, 0) shift
        // later drawing by 20. Nothing here undoes it; use Transform or Save and Restore to go
        // back.
        graphics.TranslateTransform(x, y);
      }

      public void DrawPolygon(Pen pen, PointF[] p)
      {
        graphics.DrawPolygon(pen, p);
      }

		public void DrawImage( Image image, float x, float y )
		{
			graphics.DrawImage(image, x, y);
		}

		public void DrawImage( Image image, RectangleF r )
		{
			// The source is the whole image in pixels, so the image is stretched to fill r
			// whatever its stored resolution.
			graphics.DrawImage(image, r, new RectangleF( 0, 0, image.Width, image.Height ), GraphicsUnit.Pixel);
		}

		public void DrawImage( Image image, float x, float y, RectangleF src )
		{
			// Draws the src part of the image, measured in pixels, with its top-left corner at (x,
			// y).
			graphics.DrawImage(image, x, y, src, GraphicsUnit.Pixel);
		}

		public void DrawImage(Image image, RectangleF rTarget, float x, float y, float w, float h, GraphicsUnit graphicsUnit, ImageAttributes imgAttr )
		{
			// The target rectangle is truncated to whole pixels, so (2.9, 3.9, 10.5, 4.5) becomes
			// (2, 3, 10, 4); the source stays fractional.
			graphics.DrawImage( image, new Rectangle( (int) rTarget.X, (int) rTarget.Y, (int) rTarget.Width, (int) rTarget.Height ), x, y, w, h, graphicsUnit, imgAttr );
		}
		#endregion


		#region IGraphicsEx

		/// <summary>
		/// Picks the pivot from format's alignment, then rotates the whole rectangle about it.
		/// Horizontally, Center takes the middle, Near takes the left edge unless
		/// DirectionRightToLeft is set, and every other case takes the right edge. Vertically,
		/// Center, Near and Far map to the middle, top and bottom. For rect (10, 20, 30, 11)
		/// centred both ways, x = 10 + 31 / 2 = 25.5 and y = 20 + 12 / 2 = 26.
		/// </summary>
		public void DrawStringAngle(string s, Font font, Brush brush, RectangleF rect, StringFormat format, float angle)
		{
	           float x, y;
	           StringAlignment alignment = format.Alignment;
	           StringAlignment lineAlignment = format.LineAlignment;

	           if (alignment == StringAlignment.Center)
	               x = rect.X + (rect.Width + 1f) / 2f;
	           else if (alignment == StringAlignment.Near && (format.FormatFlags & StringFormatFlags.DirectionRightToLeft) == 0)
	               x = rect.X;
	           else
	               x = rect.Right;

	           if (lineAlignment == StringAlignment.Center)
	               y = rect.Y + (rect.Height + 1f) / 2f;
	           else if (lineAlignment == StringAlignment.Near)
	               y = rect.Y;
	           else
	               y = rect.Bottom;

		   DrawStringAngle(s, font, brush, rect, format, angle, new PointF(x, y));
		}

        public void DrawPolygon(Pen pen, Point[] p )
        {
            graphics.DrawPolygon( pen, p );
        }

        public void DrawPolygonBorder( Pen pen, Point[] p )
        {
			// Draws each edge from p[i-1] to p[i], then closes from the last point back to p[0].
			// An empty array throws IndexOutOfRangeException on the closing line, and a single
			// point gives one zero-length line.
			int nEnd = p.Length;
            for( int nIndex = 1; nIndex < nEnd; nIndex++ )
				graphics.DrawLine( pen, p[nIndex-1].X, p[nIndex-1].Y, p[nIndex].X, p[nIndex].Y );
            graphics.DrawLine( pen, p[nEnd-1].X, p[nEnd-1].Y, p[0].X, p[0].Y );
        }

	     public void DrawPolyLine(Pen pen, PointF[] ptsF)
	     {
		 // Draws an open polyline, so no segment joins the last point to the first.
		 graphics.DrawLines(pen, ptsF);
	     }

	     public void DrawPolyLine(Pen pen, Point[] pts)
	     {
		 graphics.DrawLines(pen, pts);
	     }
						
        public void DrawImage( Image image, int x, int y )
        {
                graphics.DrawImage( image, x, y );
        }

        public void DrawImage( Image image, int x, int y, Rectangle src )
        {
	              graphics.DrawImage(image, x, y, src, GraphicsUnit.Pixel);
        }		

		public void DrawImage(Image image, Rectangle rTarget, int x, int y, int w, int h, GraphicsUnit graphicsUnit, ImageAttributes imgAttr)
		{
	              graphics.DrawImage(image, rTarget, x, y, w, h, graphicsUnit, imgAttr);
		}	


		public void RenderToolBarCommand( int commandId, IUIObject uiObject, Rectangle bounds )
		{
		}


		#endregion


		#region IGraphicsEx Properties

	    public SmoothFlags Smooth
	    {
		get{ return smooth; }
		set
		{
		    // Border turns on surface anti-aliasing for lines and fills alike and clears bSmooth,
		    // so no fill switches it off. Fill alone sets the mode to None and sets bSmooth, so
		    // each fill anti-aliases itself alone. With neither flag, the mode is set to None and
		    // bSmooth is cleared.
		    smooth = value;

		    if((smooth & SmoothFlags.Border) != 0)
		    {
			graphics.SmoothingMode = SmoothingMode.AntiAlias;
			bSmooth = false;
		    }
		    else
		    {
			graphics.SmoothingMode = SmoothingMode.None;
			bSmooth = (smooth & SmoothFlags.Fill) != 0;
		    }

		    // TextSystem wins over Text. TextSystem gives SystemDefault, Text alone gives
		    // ClearTypeGridFit, and neither gives SingleBitPerPixelGridFit. A hint is always
		    // written, so an earlier hint never lingers.
		    TextRenderingHint hint;
			if((smooth & SmoothFlags.TextSystem) != 0)
			    hint = TextRenderingHint.SystemDefault;
		    else
			    if((smooth & SmoothFlags.Text) != 0)
				    hint = TextRenderingHint.ClearTypeGridFit;
			    else
				    hint = TextRenderingHint.SingleBitPerPixelGridFit;

		    graphics.TextRenderingHint = hint;
		}
	    }

	    /// <summary>
	    /// This property and CurrentHost always read null and discard anything assigned to them.
	    /// </summary>
	    public object CurrentObject
	    {
		get{ return null; }
		set{ }
	    }

		public IPaintDCHost CurrentHost
		{
			get{ return null; }
			set{}
		}

	    /// <summary>
	    /// Null resets the surface to an unlimited clip. The getter returns the last Region
	    /// assigned here rather than the surface's current clip, so a clip changed directly on
	    /// Graphics is not reflected.
	    /// </summary>
	    public Region Clip
	    {
		get{ return clip; }
		set
		{
		    if(value != null)
		    {
			graphics.Clip = value;
		    }
		    else
			graphics.ResetClip();

		    clip = value;
		}
		}

	    /// <summary>
	    /// These four forward to the surface with an explicit order: Prepend applies the new
	    /// operation before the existing transform, and Append applies it after.
	    /// </summary>
	    public void MultiplyTransform(Matrix matrix, MatrixOrder matrixOrder)
	    {
		graphics.MultiplyTransform(matrix, matrixOrder);
	    }

	    public void RotateTransform(float angle, MatrixOrder matrixOrder)
	    {
		graphics.RotateTransform(angle, matrixOrder);
	    }

	    public void ScaleTransform(float sx, float sy, MatrixOrder matrixOrder)
	    {
		graphics.ScaleTransform(sx, sy,matrixOrder);
	    }

	    public void TranslateTransform(float dx, float dy, MatrixOrder matrixOrder)
	    {
		graphics.TranslateTransform(dx, dy, matrixOrder);
	    }

	    public Matrix Transform
	    {
		get
		{
		    // Returns a copy; changing the returned matrix has no effect until it is assigned
		    // back.
		    return graphics.Transform;
		}
		set
		{
		    graphics.Transform = value;
		}
	    }

        /// <summary>
        /// Saves the surface's own state, including transform, clip and smoothing mode. The
        /// wrapper's smooth, bSmooth and clip fields are not part of it and keep their values
        /// across Restore.
        /// </summary>
        public GraphicsState Save()
        {
            return graphics.Save();
        }

        public void Restore( GraphicsState state )
        {
            graphics.Restore( state );
        }

        #endregion

       #region Internal members
	    private Graphics graphics;
	    /// <summary>
	    /// Holds the last flags given to Smooth, which the getter returns as they are.
	    /// </summary>
	    private SmoothFlags smooth;
	    /// <summary>
	    /// Set only when Smooth had Fill without Border; each fill method checks it to anti-alias
	    /// that fill.
	    /// </summary>
	    private bool bSmooth;
	    /// <summary>
	    /// Holds the Region last assigned through Clip, or null after a reset.
	    /// </summary>
	    private Region clip;
		/// <summary>
		/// Set only by FromImage, and disposed by Dispose.
		/// </summary>
		private Image image;
		/// <summary>
		/// Decides whether Dispose disposes graphics.
		/// </summary>
		private bool bOwner;
       #endregion

   }
}
