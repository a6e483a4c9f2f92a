/*
 * The contract a chart area implements so that adornments can query and set element information,
 * draw elements, paint the background and request a repaint or layout. DrawElement takes the
 * position by reference, so the implementer may move or resize the element and the caller sees the
 * result. PaintBackground likewise receives the paint info and rectangle by reference, with a
 * DockBorder choosing no border, an external one or an internal one. OnAdornmentDirty separates
 * two questions: whether layout must be recomputed even when size and position are unchanged, and
 * whether a full or only a local layout is needed.
 */
using System.Drawing;

namespace DravoTec.WinForms.Internal
{
	/// <summary>
	/// Encapsulated the paintable area where grid lines and series are plotted.
	/// </summary>
	public interface IAdornmentHost
	{
		/// <summary>
		/// Affects how the title shall appear
		/// </summary>
		/// <param name="gx">graphics context we're working at</param>
		/// <param name="element">which element information are we asking for?</param>
		/// <returns></returns>
		object GetElementInfo( IGraphicsEx gx, AdornmentElement element );
		/// <summary>
		/// Affects how the title shall appear
		/// </summary>
		/// <param name="element">which element shall we set info for?</param>
		/// <param name="data">new data description</param>
		void SetElementInfo( AdornmentElement element, object data );
		/// <summary>
		/// We have to draw something, what is it and where?
		/// </summary>
		/// <param name="gx">graphics context we're working at</param>
		/// <param name="element">what is the element that we're drawing?</param>
		/// <param name="rPos">A Rectangle that you need to update. This is the position where element will be drawn. You can change it if you need to</param>
		void DrawElement( IGraphicsEx gx, AdornmentElement element, ref Rectangle rPos );
		/// <summary>
		/// Should the edge area be colored within the background color (otherwise no color will be drawn in the unused pixels)
		/// </summary>
		/// <param name="paintInfo">paint area we're dealing with</param>
		/// <param name="r">position of the pixels in the bitmap to be drawn border in. Only those pixels not filled with other colors will be filled. Also, DockArea could be completely undefined and ignored</param>
        /// <param name="dockBorder">type/view of border to be drawn (internal, external, or no border at all)</param>
        void PaintBackground(ref PaintInfo paintInfo, ref Rectangle r, DockBorder dockBorder);
		/// <summary>
		/// Forces a repaint of the data chart area
		/// </summary>
		void Refresh();
		/// <summary>
		/// Forces a full repaint of the data chart area
		/// </summary>
		void RecalcLayout(bool fullLayout);
		/// <summary>
		/// Called by <see cref="IAdornment"/> interface when dirty
		/// </summary>
		/// <param name="recalcLayout">true if the layout must be forcibly recalculated even if the size/position haven't changed</param>
		/// <param name="fullLayout">true if a full layout is required, false if a local layout measurement suffices (i.e. a single corner, or title, etc..)</param>
		void OnAdornmentDirty( bool recalcLayout, bool fullLayout );
		/// <summary>
		/// ambient related properties host
		/// </summary>
		IFrameAmbient FrameAmbient
		{
			// Read-only. The enclosing IFrameAmbient extends IAmbientDisplay, so through it an
			// adornment also reaches element colours, the ambient font, margins and the
			// serialization state.
			get;
		}
	}
}
