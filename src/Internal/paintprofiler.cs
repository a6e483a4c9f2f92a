/*
 * Keeps static counts of the brushes, pens, rectangle fills and draws, and polygon fills and draws
 * made in one paint pass, plus the pass's start time. Every method carries
 * Conditional("DEBUGPAINT"), so calls to them are left out wherever that symbol is not defined at
 * the call site. Start zeroes the counters and stamps the time, each New method adds one to its
 * counter, and End measures the elapsed time.
 */
using System;
using System.Diagnostics;

namespace DravoTec.WinForms.Internal
{
	public sealed class PaintProfiler
	{
		#region Private members
		static int nRectangleFill;
		static int nRectangleDraw;
		static int nPolygonFill;
		static int nPolygonDraw;
		static int nBrush;
		static int nPen;
		static DateTime dtStamp;
		#endregion


		#region Public members
		[Conditional("DEBUGPAINT")] public static void Start()
		{
       	    nRectangleFill = 0;
              nRectangleDraw = 0;
              nPolygonFill = 0;
              nPolygonDraw = 0;
              nBrush = 0;
              nPen = 0;
              dtStamp = DateTime.Now;
		}
		[Conditional("DEBUGPAINT")] public static void End()
		{
			TimeSpan ts = DateTime.Now.Subtract(dtStamp);
		}
		[Conditional("DEBUGPAINT")] public static void NewBrush()
		{
			nBrush++;
		}
		[Conditional("DEBUGPAINT")] public static void NewPen()
		{
			nPen++;
		}
		[Conditional("DEBUGPAINT")] public static void NewRectangleFill()
		{
			nRectangleFill++;
		}
		[Conditional("DEBUGPAINT")] public static void NewRectangleDraw()
		{
			nRectangleDraw++;
		}
		[Conditional("DEBUGPAINT")] public static void NewPolygonFill()
		{
			nPolygonFill++;
		}
		[Conditional("DEBUGPAINT")] public static void NewPolygonDraw()
		{
			nPolygonDraw++;
		}

		#endregion
	}
}
