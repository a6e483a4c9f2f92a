/*
 * Defines a drawing surface that wraps a System.Drawing Graphics object. It provides int and float
 * overloads for lines, rectangles, text, polygons, ellipses, arcs, images, pies, paths and curves.
 * It also holds per-paint state: smoothing flags, the object and host being painted, the clip
 * region and the transform. Save and Restore bracket changes to that state. Because it extends
 * IDisposable, whoever holds an instance must dispose it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;


namespace DravoTec.WinForms.Internal
{
    public interface IGraphicsEx : IDisposable
  {
    /// <summary>
    /// The setter allows the wrapped Graphics to be swapped after construction.
    /// </summary>
    Graphics Graphics
    {
      get;
      set;
    }

    GraphicsExCaps Caps
    {
      get;
    }

    void DrawLine(Pen pen, int x, int y, int x2, int y2);
    void DrawLine(Pen pen, float x, float y, float x2, float y2);
    void FillRectangle(Brush brush, Rectangle r);
    void FillRectangle(Brush brush, RectangleF r);
    void FillRectangle(Brush brush, int x, int y, int w, int h);
    void FillRectangle(Brush brush, float x, float y, float w, float h);
    void FillRectangles(Brush brush, Rectangle[] rects);
    void DrawRectangle(Pen pen, int x, int y, int w, int h);
    void DrawRectangle(Pen pen, float x, float y, float w, float h);
    void DrawRectangle(Pen pen, Rectangle r);
    void DrawRectangle(Pen pen, RectangleF r);

    float GetFontHeight(Font font);
    SizeF MeasureString(string s, Font font);
    void DrawString(string s, Font font, Brush brush, RectangleF r, StringFormat format);
    void DrawString(string s, Font font, Brush brush, float x, float y, StringFormat format);
    void DrawString(string s, Font font, Brush brush, int x, int y, StringFormat format);
    void DrawStringAngle(string s, Font font, Brush brush, RectangleF rect, StringFormat format, float angle);
    /// <summary>
    /// ptCenter gives an explicit point to rotate about, unlike the overload without it.
    /// </summary>
    void DrawStringAngle(string s, Font font, Brush brush, RectangleF rect, StringFormat format, float angle, PointF ptCenter);
    void DrawStringAngle(string s, Font font, Brush brush, PointF p, StringFormat format, float angle);

    void FillPolygon(Brush brush, PointF[] p);
    void DrawPolygon(Pen pen, PointF[] p);
    void FillPolygon(Brush brush, Point[] p);
    void DrawPolygon(Pen pen, Point[] p);
    void DrawPolygonBorder(Pen pen, Point[] p);

    void DrawPolyLine(Pen pen, PointF[] ptsF);
    void DrawPolyLine(Pen pen, Point[] pts);

    void FillEllipse(Brush brush, int x, int y, int w, int h);
    void FillEllipse(Brush brush, float x, float y, float w, float h);
    void DrawEllipse(Pen pen, int x, int y, int w, int h);
    void DrawEllipse(Pen pen, float x, float y, float w, float h);

		/// <summary>
		/// Angles are double here, while Graphics.DrawArc takes float.
		/// </summary>
		void DrawArc(Pen pen, int x, int y, int w, int h, double dStartAngle, double dSweepAngle);
		void DrawArc(Pen pen, float x, float y, float w, float h, double dStartAngle, double dSweepAngle);

		void DrawImage(Image image, float x, float y);
		void DrawImage(Image image, int x, int y);
    void DrawImage(Image image, RectangleF r);
    void DrawImage(Image image, float x, float y, RectangleF src);
    void DrawImage(Image image, int x, int y, Rectangle src);
    /// <summary>
    /// Draws the source area x, y, w, h of image into rTarget, using the unit and image attributes
    /// the way Graphics.DrawImage does.
    /// </summary>
    void DrawImage(Image image, Rectangle rTarget, int x, int y, int w, int h, GraphicsUnit graphicsUnit, ImageAttributes imgAttr);
    void DrawImage(Image image, RectangleF rTarget, float x, float y, float w, float h, GraphicsUnit graphicsUnit, ImageAttributes imgAttr);

    void DrawPie(Pen pen, Rectangle r, double dStartAngle, double dSweepAngle);
    void FillPie(Brush brush, Rectangle r,	double dStartAngle, double dSweepAngle);

    void FillPath(Brush brush, GraphicsPath path);
    void DrawPath(Pen pen, GraphicsPath path);

    /// <summary>
    /// nStart and nCount select which part of pt is drawn, and fTension sets how sharply the curve
    /// bends.
    /// </summary>
    void DrawCurve(Pen pen, Point[] pt, int nStart, int nCount, float fTension);

    void SetOrigin(int x, int y);

    void RenderToolBarCommand(int commandId, IUIObject uiObject, Rectangle bounds);

    SmoothFlags Smooth
    {
      get;
      set;
    }

    /// <summary>
    /// CurrentObject and CurrentHost travel with the drawing calls; the host's BuildUIObject turns
    /// an object into an IUIObject.
    /// </summary>
    object CurrentObject
    {
      get;
      set;
    }

    IPaintDCHost CurrentHost
    {
      get;
      set;
    }

    Region Clip
    {
      get;
      set;
    }

    /// <summary>
    /// As with Graphics, MatrixOrder chooses whether the new matrix is applied before or after the
    /// current transform.
    /// </summary>
    void MultiplyTransform(Matrix matrix, MatrixOrder matrixOrder);
    void RotateTransform(float angle, MatrixOrder matrixOrder);
    void ScaleTransform(float sx, float sy, MatrixOrder matrixOrder);
    void TranslateTransform(float dx, float dy, MatrixOrder matrixOrder);

    Matrix Transform
    {
      get;
      set;
    }

    /// <summary>
    /// Pass the returned GraphicsState to Restore to undo clip and transform changes made after the
    /// Save.
    /// </summary>
    GraphicsState Save();
    void Restore(GraphicsState state);
  }
}
