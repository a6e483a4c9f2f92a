using System;

namespace DravoTec.WinForms.Internal
{
	/// <summary>
	/// Defines how an adornment shall be drawn (they can be somewhat combined, not all are sensible)
	/// </summary>
	[Flags]
	public enum AdornmentFlags
	{
		/// <summary>
		/// Request paint
		/// </summary>
		Paint =					0x00000001,
		/// <summary>
		/// Request advanced DIB
		/// </summary>
		AdvancedDIB	=			0x00000002,
		/// <summary>
		/// Request to draw the whole border, not only external or internal lines
		/// </summary>
		FullBorder = 0x00000004,
		/// <summary>
		/// Request to draw the internal border
		/// </summary>
		InternalLine = 0x00000008,
		/// <summary>
		/// Request double buffer drawing (popular parlance)
		/// </summary>
		DoubleBuffer =			0x00000010,
		/// <summary>
		/// Request printing
		/// </summary>
		Printable =				0x00000020
	}
}
