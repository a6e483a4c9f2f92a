/*
 * Gives border adornments one read-write Color, documented as the external border colour.
 */
using System.Drawing;

namespace DravoTec.WinForms.Adornments
{
	public interface IBorderAdornment
	{
		/// <summary>
		/// main border color (external)
		/// </summary>
		Color Color
		{
			get; set;
		}
	}
}
