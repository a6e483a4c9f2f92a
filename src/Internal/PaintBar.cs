/*
 * Combinable flags for a paint pass, such as background, border, metafile, print or interactive
 * drawing; bit 15 is unassigned, so PlotArea is 65536.
 */
using System;


namespace DravoTec.WinForms.Internal
{
	[Flags] 
  public enum PaintBar
  {
    None = 0,
    Normal = 1 << 0, 
    Background = 1 << 1, 
    Dispatch = 1 << 2, 
    FullBackground = 1 << 3, 
		Border = 1 << 4,
    UseBorder = 1 << 5, 
    DrawLike = 1 << 6, 
		FullBorder = 1 << 7,
    Metafile = 1 << 8, 
    PaintingFrame = 1 << 9, 
    IgnoreBars = 1 << 10, 
    ForceAntiAlias = 1 << 11, 
    Print = 1 << 12, 
    PrintLike = 1 << 13, 
    Interactive = 1 << 14, 
    PlotArea = 1 << 16, 
    DrawArea = 1 << 17
	}
}
