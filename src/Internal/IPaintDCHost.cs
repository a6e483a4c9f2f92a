/*
 * Holds shared painting types. IPaintDCHost builds UI objects, and PaintInfo bundles the surface,
 * rectangles, adornments and bar flags for a paint pass. Flag enums steer persistence, smoothing,
 * layout refresh, object serialization and mouse tracking.
 */
using System;
using System.Drawing;


namespace DravoTec.WinForms.Internal
{
  public interface IPaintDCHost
  {
    IUIObject BuildUIObject(object obj);
  }

  /// <summary>
  /// PaintInfo is a struct, so assigning or passing it copies every field; changes to a copy do not
  /// reach the caller's value.
  /// </summary>
  public struct PaintInfo
  {
    public IGraphicsEx gx;
    public Rectangle r; 
    public Rectangle rClient; 
    public Rectangle rAll; 
    public Rectangle rMain; 
    public IAdornment adornment; 
    public IAdornment adornmentBack; 
    public AdornmentInfo adornmentInfo; 
    public PaintBar paintBar;
  }

  /// <summary>
  /// Keys for IUIObject.GetValue.
  /// </summary>
  public enum UIValue
  {
    Point,
    Series,
    Link,
    DefaultColor,
    TextColor,
    OwnerExtension,
    CommandCollection
  }

  /// <summary>
  /// Keys for IUIObject.GetString.
  /// </summary>
  public enum UIString
  {
    Title,
    ID
  }

  /// <summary>
  /// Used by IPersistBase.Flags and by Start's flagsInit; bit value 8 is not assigned.
  /// </summary>
  [Flags]
  public enum PersFlags
  {
    KeepOldValues = 1, 
    User = 2, 
    FullName = 4, 
    Java = 16
  }

  [Flags] 
  public enum SmoothFlags
  {
    None = 0, 
    Fill = 1 << 0, 
    Border = 1 << 1, 
    Text = 1 << 2,  
    TextSystem = 1 << 3,  
    /// <summary>
    /// Default is 1 + 2 + 8 = 11, so it leaves out Text.
    /// </summary>
    Default = Fill | Border | TextSystem
  }

  /// <summary>
  /// These flags request adjustments in chart layout before next redraw
  /// </summary>
  [Flags] 
  public enum RepaintFlags
  {
    None = 0, 
    /// <summary>
    /// margins
    /// </summary>
    LeftMargin = 1 << 0, 
    TopMargin = 1 << 1, 
    RightMargin = 1 << 2, 
    BottomMargin = 1 << 3, 
    /// <summary>
    /// Margins is 15, covering all four sides.
    /// </summary>
    Margins = LeftMargin | TopMargin | RightMargin | BottomMargin, 
    SizeChanged = 1 << 4, 
    Invalidate = 1 << 5, 
    /// <summary>
    /// re-calculation of perspective
    /// </summary>
    Update3D = 1 << 6, 
    ReorderSeries = 1 << 7, 
    DataGrid = 1 << 8, 
    LegendBox = 1 << 9, 
    ToolBar = 1 << 10, 
    MenuBar = 1 << 11, 
    /// <summary>
    /// layout calculations
    /// </summary>
    RecalcLayout = 1 << 12, 
    InvalidateFrame = 1 << 13, 
    DataBind = 1 << 14, 
    GalleryCheck = 1 << 15, 
    CommandsOther = 1 << 16, 
    CommandsGallery = 1 << 17, 
    Commands3D = 1 << 18, 
    CommandsAxis = 1 << 19, 
    /// <summary>
    /// CommandsAll covers bits 16 to 19, which gives 983040.
    /// </summary>
    CommandsAll = CommandsOther | CommandsGallery | Commands3D | CommandsAxis, 
    ApplyToAll = 1 << 20, 
    RecalcScale = 1 << 21, 
    /// <summary>
    /// this change won't count for Dirty state
    /// </summary>
    NoDirty = 1 << 22, 
    /// <summary>
    /// reload series and axis data members from ADO objects  
    /// </summary>
    ReloadDesignTimeData = 1 << 23, 
    RefreshSpecialObjects = 1 << 24, 
    AttributesChanged = 1 << 25, 
    /// <summary>
    /// Bit 26 has no name of its own, so RecalcLayoutFull always includes RecalcLayout; a test for
    /// RecalcLayout is true for both. Its value is 4096 + 67108864 = 67112960.
    /// </summary>
    RecalcLayoutFull = RecalcLayout | (1 << 26), 
    /// <summary>
    /// The two bits are distinct, so the sum equals the OR: 1048576 + 32 = 1048608.
    /// </summary>
    InvalidateAll = ApplyToAll + Invalidate
  }

  /// <summary>
  /// Passed as the flags argument of IPersistBase.Serialize for objects.
  /// </summary>
  [Flags] 
  public enum ObjFlags
  {
    None = 0, 
    PrefixName = 1 << 0, 
    Reference = 1 << 1, 
    Collection = 1 << 2, 
    NoCode = 1 << 3, 
    NoName = 1 << 4, 
    Array = 1 << 5, 
    External = 1 << 6, 
    NoType = 1 << 7, 
    Reuse = 1 << 8, 
    ItemType = 1 << 9, 
    NoChildType = 1 << 10
  }

  public enum UITrackDirection
  {
    None = 0,
    Horizontal = 1 << 0,
    Vertical = 1 << 1,
    /// <summary>
    /// Both is 3, the same as Horizontal combined with Vertical; Splitter takes bit value 4.
    /// </summary>
    Both = Horizontal | Vertical,
    Splitter = 1 << 2
  }
}
