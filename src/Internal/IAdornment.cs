/*
 * The contract every adornment implements, and it must be disposed. Draw is called once per
 * AdornmentItem with the drawing rectangle, the AdornmentInfo struct and the paint info all passed
 * by reference, so any changes the adornment makes reach the caller; it returns AdornmentFlags
 * describing how it wants to be drawn. RecalcLayout receives the full chart area and writes the
 * resulting inner area into rBack, which is how each border narrows the space left for the items
 * inside it. GetInternalOffset answers, per DockArea side, the span an adornment occupies, from
 * exclusive to inclusive. The second Draw overload paints onto a plain Graphics with an external
 * colour instead of going through IGraphicsEx.
 */
using System;
using System.Drawing;

namespace DravoTec.WinForms.Internal
{
	/// <summary>
	/// Sets a given offset output for a given inner border (you need to recall
	/// RecalcLayout in that case).
	/// </summary>
	public interface IAdornment:IDisposable
	{
		/// <summary>
		/// Major draw call, any element that is visible in the chart
		/// area/control will be handled by this function.
		/// </summary>
		/// <param name="adornment">adornment type to be drawn</param>
		/// <param name="gx">graphics object to be used</param>
		/// <param name="r">area to be drawn, it can be changed for limits
		/// required (nota bene, you must change and fill in <c>r</c> if you
		/// need a special area to be drawn in, otherwise the default chart area
		/// will be used.</param>
		/// <param name="info">chart adornment information, borders, background,
		/// chart, rect, area to be drawn, offset, etc.</param>
		/// <param name="paintInfo">paint buffer information: tells us if we're
		/// using DIB operations, client painting or not, logging shape and Z
		/// ordering information is also available, etc.</param>
		/// <returns>A boolean value combining <see cref="AdornmentFlags"/> to
		/// define the way in which the adornment wants to be drawn.</returns>
		AdornmentFlags Draw(AdornmentItem adornment, IGraphicsEx gx, ref Rectangle r, ref AdornmentInfo info, ref PaintInfo paintInfo);
		
        /// <summary>
        /// Whenever a chart region is changed, an adornment may have to review
		/// its layout (ie, recalculating its outside limits and its inner
		/// position); the user can influence this sort of thing by changing the
		/// position of an adornment, setting it to a fixed position, changing
		/// rules to define autolayout and so on.
        /// </summary>
		/// <param name="adornment">kind of adornment to be calculated</param>
		/// <param name="r">full area of the chart to recalculate, as given by
		/// <see cref="IAdornmentHost"/></param>
		/// <param name="rBack">resulting internal area (inside area) to be
		/// determined by this call; every adornment needs to inflate the
		/// rectangle so as to run other actions very well</param>
		/// <param name="nParam">optional parameter information</param>
		void RecalcLayout(AdornmentItem adornment,
                          ref Rectangle r,
                          ref Rectangle rBack,
                          int nParam);
		
        /// <summary>
		/// A query to check how much area an adornment will occupy inside;
		/// used to help position internal borders, etc.
		/// </summary>
		/// <param name="adornment">Adornment that the query is being asked</param>
		/// <param name="dockArea">Which border are we asking info about?</param>
		/// <param name="nFrom">reply, beginning of the area where inner items
		/// shall be drawn (exclusive from this area)</param>
		/// <param name="nTo">reply, end of the area (inclusive)</param>
		void GetInternalOffset(IAdornment adornment, DockArea dockArea, out int nFrom, out int nTo);

		/// <summary>
		/// controls which routines shall be called
		/// </summary>
		AdornmentFlags Flags
		{
			// Read-only and combinable; test each AdornmentFlags bit, such as Paint, DoubleBuffer
			// or Printable, with a bitwise and rather than by equality.
			get;
		}
		
        /// <summary>
		/// general color (if any is applicable, if not then what colors are
		/// used?)
		/// </summary>
		Color Color
		{
			// Returns the adornment's single general colour, where its design uses one.
			get;
			// Replaces that colour; it is separate from the clrExternal passed to the
			// Graphics-based Draw.
			set;
		}
		
        /// <summary>
		/// container object
		/// </summary>
		IAdornmentHost Host
		{
			// Returns the IAdornmentHost whose Refresh, RecalcLayout and OnAdornmentDirty the
			// adornment can call back.
			get;
			// Settable so that a container can attach itself as the host after the adornment is
			// created.
			set;
		}

		/// <summary>
		/// Extended draw function which allows a border to be drawn around the chart (deprecated).
		/// </summary>
		/// <param name="g">Graphics object where the border is to be drawn in.</param>
		/// <param name="r">Area that defines the border position; it can be changed for customization purposes</param>
		/// <param name="clrExternal">External color, for example (may never be used if design
		/// does not require such opportunity).</param>
		void Draw(Graphics g, Rectangle r, Color clrExternal);
	}
}
