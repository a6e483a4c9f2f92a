/*
 * Lists the colour roles the chart can ask for, one per kind of element: backgrounds, borders,
 * axes and gridlines, section lines, labels, markers, titles, legend, the data chart, and
 * highlight and light or vivid borders. IAmbientDisplay.GetElementColor takes one of these values
 * and returns the colour for it. No member has an explicit value, so they count up from 0 in
 * declaration order: Background is 0, Border is 3 and BorderVivid is 27. Inserting or reordering a
 * member therefore renumbers every member after it, which matters for any code that stores these
 * values as numbers.
 */
namespace DravoTec.WinForms.Internal
{
	/// <summary>
	/// The enumeration <see cref="ElementColor"/> creates colors suitable for any element
	/// drawn on the chart (and therefore theme compliant)
	/// </summary>
	public enum ElementColor
	{
		/// <summary>
		/// Color used to paint backgrounds
		/// </summary>
		Background,
		/// <summary>
		/// Alternate color used to paint backgrounds
		/// </summary>
		AlternateBackground,
		/// <summary>
		/// Color used to paint inside backgrounds
		/// </summary>
		InsideBackground,
		/// <summary>
		/// Border color
		/// </summary>
		Border,
		/// <summary>
		/// Color used to paint axes and gridlines
		/// </summary>
        AxesAndGridlines,
        /// <summary>
        /// Color for alternating axes
        /// </summary>
        AxesAlternate,
		/// <summary>
		/// Color used to paint custom grid lines
		/// </summary>
		CustomGridLines,
        /// <summary>
        /// Color used to paint axis section lines
        /// </summary>
        AxisSections,
		/// <summary>
		/// Color used to paint axis labels
		/// </summary>
		AxisLabels,
		/// <summary>
		/// Color used to paint the point labels
		/// </summary>
		PointLabels,
		/// <summary>
		/// Color used to paint the marker borders
		/// </summary>
		MarkerBorder,
		/// <summary>
		/// Color used to paint titles foreground
		/// </summary>
		TitlesFore,
		/// <summary>
		/// Color used to paint titles background
		/// </summary>
		TitlesBack,
		/// <summary>
		/// Color used to paint the label legend text
		/// </summary>
        LegendText,
        /// <summary>
        /// Color used to paint the label legend background
        /// </summary>
		LegendBackground,
		/// <summary>
		/// Color used to paint the background of the data chart
		/// </summary>
		DataBack,
		/// <summary>
		/// Color used to paint the foreground of the data chart
		/// </summary>
		DataFore,
		/// <summary>
		/// Color used to paint the alternate background of the data chart
		/// </summary>
		DataBackAlternate,
		/// <summary>
		/// Color used to paint the alternate foreground of the data chart
		/// </summary>
		DataForeAlternate,
		/// <summary>
		/// Color used to paint the title background of the data chart
		/// </summary>
		DataTitlesBack,
		/// <summary>
		/// Color used to paint the title foreground of the data chart
		/// </summary>
        DataTitlesFore,
        /// <summary>
        /// Color of the gridlines in the data chart
        /// </summary>
		DataGridlines,
		/// <summary>
		/// Color of the background in the data chart
		/// </summary>
        DataBackground,

        /// <summary>
        /// Highlighted border
        /// </summary>
        HighlightBorder,
        /// <summary>
        /// Highlight text color
        /// </summary>
        HighlightText,
        /// <summary>
        /// Highlight background color
        /// </summary>
        HighlightBackText,
        /// <summary>
        /// Light border, color won't stand out
        /// </summary>
        BorderLight,
        /// <summary>
        /// Color stands out, same as border color
        /// </summary>
        BorderVivid,

		/// <summary>
		/// Not a colour role. Because the members count up from 0, its value equals the number of
		/// roles above it, 28, which bounds a loop or an array over all roles; new roles must be
		/// added above it to keep that true.
		/// </summary>
		NumElements
	};

}
