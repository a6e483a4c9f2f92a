using System.Drawing;

namespace DravoTec.WinForms.Internal
{
	/// <summary>
	/// Represents the implementation of the most enclosing chart object used to contain all objects to be processed.
	/// </summary>
	public interface IFrameAmbient:IAmbientDisplay
	{
		/// <summary>
		/// Notifies that a margin must be updated
		/// </summary>
		/// <param name="margins"></param>
		void UpdateMargin( RepaintFlags margins );
		/// <summary>
		/// a serialization operation is pending
		/// </summary>
		bool IsSerializing{ get; }
        /// <summary>
        /// Sizes including some carefully maintained safe margins for glyphs
        /// </summary>
        /// <param name="szLeftTop"></param>
        /// <param name="szRightBottom"></param>
		void GetMargins( ref Size szLeftTop, ref Size szRightBottom );
	}
}
