namespace DravoTec.WinForms.Internal
{
	/// <summary>
	/// Describes the type of element to be drawn.
	/// </summary>
   public enum AdornmentElement
	{
		/// <summary>
		/// main title (Title = "" ?)
		/// </summary>
		MainTitle,
        /// <summary>
        /// background color; usually called when drawing is needed.  for lines
        /// it is the AlternatingColor.  You can use this for your designs, for
        /// example a distinctive titling, as long as you need to write a
        /// position and a value, the other information described in the code
        /// is optional.
        /// </summary>
		BackColor
	}
}
