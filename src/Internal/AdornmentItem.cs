namespace DravoTec.WinForms.Internal
{
	/// <remarks>On interfaces with multiple functions of the same type (such
	/// as drawing background), the order of the functions being called is
	/// undefined - best is to consider the system random.</remarks>
   public enum AdornmentItem
	{
		/// <summary>
		/// Border adornment; MeasureLayout() and RecalcLayout()
		/// </summary>
		Border,
		
        /// <summary>
		/// Another border adornment (internal); RecalcLayout(); called to
		/// help calculating the inner-border position, depending on its own
		/// design; internal borders presume external borders are fully draw
		/// obviously.
		/// </summary>
		InternalBorder,
		
        /// <summary>
        /// Yet another border adornment (rectangle, precisely); like an
		/// internal border, but an area can be calculated and transmitted
		/// to the chart inside area.
        /// </summary>
		InternalRectBorder,
		
        /// <summary>
        /// Adornment that deals with background operations; if you're using
		/// borders without an outer background to draw onto, changing the
		/// outer borders color will have no noticeable effect.
        /// </summary>
		Background
	}


}
