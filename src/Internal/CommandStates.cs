/*
 * Combinable bit flags for a toolbar command's state: checked, disabled, menu title, needing
 * repaint, having a selector list, and selector list changed. Each value is a distinct power of
 * two. There is no zero member, so an empty state has no named value.
 */
using System;

namespace DravoTec.WinForms.Internal
{
	[Flags]
	public enum CommandStates
	{
		/// <summary>
		/// command is in checked (highlighted) state
		/// </summary>
		Checked =	0x00000001,
		/// <summary>
		/// command is disabled
		/// </summary>
		Disabled =	0x00000002,
		/// <summary>
		/// command label is a menu title
		/// </summary>
		MenuTitle =	0x00000004,
		/// <summary>
		/// current command appearance has changed and should be repainted
		/// </summary>
		Dirty =		0x00000008,
		/// <summary>
		/// command has a selector list associated (i.e. set of sub-commands all related to a command category - subcategory selection, for example)
		/// </summary>
		SelectorList	= 0x00000010,
		/// <summary>
		/// selector list has changed (layout or count) 
		/// </summary>
		DirtyList	=	0x00000020
	}
}
