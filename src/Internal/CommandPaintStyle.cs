/*
 * Combinable flags that choose how disabled toolbar commands are painted: Faded dims them and
 * Alpha blends them into the background.
 */
using System;

namespace DravoTec.WinForms.Internal
{
	/// <summary>
	/// The enumeration <see cref="CommandPaintStyle"/> defines options for painting toolbar command buttons.
	/// </summary>
	[Flags]
	public enum CommandPaintStyle
	{
		/// <summary>
		/// Zero, meaning neither treatment; it is the value a default CommandPaintStyle holds.
		/// </summary>
		None			= 0x00000000,
		/// <summary>
		/// Shall disabled commands be drawn with reduced brightness?
		/// </summary>
		Faded			= 0x00000001,
		/// <summary>
		/// Shall disabled commands be drawn fading them into background?
		/// </summary>
		Alpha			= 0x00000002
	}
}
