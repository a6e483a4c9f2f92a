namespace DravoTec.WinForms
{
	/// <summary>
	/// Defines the applicable docking areas in a chart
	/// </summary>
	public enum DockArea
	{
		/// <summary>
		/// Left area
		/// </summary>
		Left,
		/// <summary>
		/// Top area
		/// </summary>
		Top,
		/// <summary>
		/// Right area
		/// </summary>
		Right,
		/// <summary>
		/// Bottom area
		/// </summary>
		Bottom
	}


	/// <summary>
	/// Defines the type of borders that can be drawn around a chart which prevent chart elements from reaching the physical chart limits
	/// </summary>
	public enum DockBorder
	{
		/// <summary>
		/// No borders
		/// </summary>
		None,
		/// <summary>
		/// Black external border
		/// </summary>
		External,
		/// <summary>
		/// White internal border to be used with <see cref="External"/> to design up to three-dimensional effects
		/// </summary>
		Internal
	}


}
