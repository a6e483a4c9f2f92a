/*
 * Contract for a custom external border built from pieces. Corners are drawn at a point and middle
 * segments fill a rectangle, each chosen by a ContentAlignment, and GetSize reports each piece's
 * size so callers can lay the pieces out.
 */
using System.Drawing;

namespace DravoTec.WinForms.Internal
{
	/// <summary>
	/// Interface that that represents a custom external border that has corners defined at top/left,
	/// top/right, bottom/right, bottom/left and medium parts as well.
	/// </summary>
	/// <example>
	/// <code>
	/// <chart runat="server" ID="chart1" >
	///   <ExternalBorder BorderPainter="System.Windows.Forms.Integration.GripBorger,System.Windows.Forms.Integration" />
	///  </chart>
	/// </code>
	/// </example>
	public interface IBorderPainter
	{
		void DrawCorner( Graphics g, Point location, ContentAlignment alignment );
		void DrawMiddle( Graphics g, Rectangle target, ContentAlignment alignment );
		Size GetSize( ContentAlignment alignment );
	}
}
