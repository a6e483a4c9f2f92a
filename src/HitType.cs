namespace DravoTec.WinForms
{
	/// <summary>
	/// Defines the elements of the chart as hit by the mouse
	/// </summary>
	public enum HitType
	{
		/// <summary>
		/// No hit
		/// </summary>
		None,
		/// <summary>
		/// Background 
		/// </summary>
		Background,
		/// <summary>
		/// Inside-area which contains <see cref="DravoTec.WinForms.Plotting.ISeries"/>
		/// </summary>
		InsideArea,
		/// <summary>
		/// Between <see cref="DravoTec.WinForms.Plotting.Series.Points"/>
		/// </summary>
		Between,
		/// <summary>
		/// Individual <see cref="DravoTec.WinForms.Plotting.ISeries"/> point
		/// </summary>
		Point,
		/// <summary>
		/// <see cref="DravoTec.WinForms.Axis"/> line
		/// </summary>
		Axis,
		/// <summary>
		/// Chart title
		/// </summary>
		Title,
		/// <summary>
		/// Custom grid line
		/// </summary>
		CustomGridLine,
		/// <summary>
		/// Drag and drop operation
		/// </summary>
		Drag,
		/// <summary>
		/// Crosshair cursor
		/// </summary>
		Crosshair,
		/// <summary>
		/// Zoom area selection
		/// </summary>
		Zoom,
		/// <summary>
		/// Scrollbar
		/// </summary>
		Scroll,
		/// <summary>
		/// Legend box area
		/// </summary>
		LegendBox,
		/// <summary>
		/// Data grid cells
		/// </summary>
		DataGrid,
		/// <summary>
		/// Complex object, currently unavailable to the programmer
		/// </summary>
		Other,
		/// <summary>
		/// Axis section
		/// </summary>
		AxisSection
	}
}
