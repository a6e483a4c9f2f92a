/*
 * Bit flags that describe what a drawing surface can do. The values are powers of two so they
 * combine, and None means no capability; GraphicsEx reports Curve.
 */
using System;

namespace DravoTec.WinForms.Internal
{
	[Flags]
	public enum GraphicsExCaps
	{
		None = 0x00000000,
		/// <summary>
		/// supports drawing curves (on GraphicsExGDI should use DrawCurve(), otherwise must be a Bezier curve)
		/// </summary>
		Curve = 0x00000001,
        /// <summary>
        /// supports curve as a path
        /// </summary>
        CurveAsPath = 0x00000002
	}
}
