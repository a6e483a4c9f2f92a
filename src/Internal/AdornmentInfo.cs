using System.Drawing;

namespace DravoTec.WinForms.Internal
{
	/// <summary>
	/// Defines the host with information about how the drawing will be made (such as DIB <see cref="PaintInfo"/>,
	/// border types, drawing area <see cref="Rectangle"/>, special information for the adornment <see cref="Param"/>,
	/// etc.)
	/// </summary>
	public struct AdornmentInfo
	{
		/// <summary>
		/// Adornment host
		/// </summary>
		public IAdornmentHost host;
		/// <summary>
		/// Adornment for the outside of the <c>Chart</c> element
		/// </summary>
		public IAdornment adornmentOutside;
		/// <summary>
		/// Adornment for the border boundaries of the <c>Chart</c> element
		/// </summary>
		public IAdornment adornmentBack;	// Parameter for Draw function
		/// <summary>
		/// Custom parameter
		/// </summary>
		public int nParam;
		/// <summary>
		/// Background color of the <c>Chart</c> element
		/// </summary>
		public Color clrBack;
		/// <summary>
		/// External color of the <c>Chart</c> element
		/// </summary>
		public Color clrExternal;
		/// <summary>
		/// Area of the <c>Chart</c> element
		/// </summary>
		public Rectangle rBack;
		/// <summary>
		/// No background
		/// </summary>
		public bool bNoBack;
		/// <summary>
		/// No adornment is specified
		/// </summary>
		public bool bNoAdornment;
		/// <summary>
		/// Offset for the <c>Chart</c> element
		/// </summary>
		public Point ptOffset;
		/// <summary>
		/// Chart style choice
		/// </summary>
		public DockBorder dockBorder;
	}
}
