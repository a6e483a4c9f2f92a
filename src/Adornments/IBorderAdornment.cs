/*
 * Gives border adornments one read-write Color, documented as the external border colour.
 */
using System.Drawing;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms.Adornments
{
	public interface IBorderAdornment
	{
		/// <summary>
		/// main border color (external)
		/// </summary>
		System.Drawing.Color Color
		{
			get; set;
		}
	}
}
