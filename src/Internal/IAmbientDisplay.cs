/*
 * The services the outermost chart supplies to its parts: a colour for each ElementColor role, the
 * ambient font, repaint and layout requests, logical-to-physical size conversion, and a context
 * menu shown at a point.
 */
using System.Drawing;

namespace DravoTec.WinForms.Internal
{
	/// <summary>
	/// Represents the implementation of the most enclosing chart object required to complete layout.
	/// </summary>
	public interface IAmbientDisplay
	{
		Color GetElementColor( ElementColor element );
		Font AmbientFont{ get; }
		void Repaint();

		int LogicalToPhysical( int n );

        void ShowContextMenu( Point location, IUIObject uiObject, bool screenCoordinates );

		void RecalcLayout();
	}
}
