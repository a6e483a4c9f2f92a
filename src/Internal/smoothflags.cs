/*
 * Bit flags that choose which drawing is anti-aliased. GraphicsEx.Smooth reads them: Border and
 * Fill drive the surface smoothing mode, while Text and TextSystem choose the text rendering hint,
 * with TextSystem taking precedence.
 */
using System;

namespace DravoTec.WinForms.Internal
{
	/// <summary>
	/// All shapes can be drawn smoothed out, but this has impact on performance and should be used only the render context type allows it
	/// </summary>
	[Flags]
	public enum SmoothFlags
	{
		None = 0x00000000,
		/// <summary>
		/// smooth (anti-aliased) line drawing
		/// </summary>
		Border = 0x00000001,
		/// <summary>
		/// smooth (anti-aliased) fills
		/// </summary>
		Fill = 0x00000002,
		/// <summary>
		/// smooth (anti-aliased) drawing of texts 
		/// </summary>
		Text = 0x00000004,
        /// <summary>
        /// smooth (anti-aliased) drawing of texts 
        /// </summary>
        TextSystem = 0x00000008
	}
}
