/*
 * IUIObject adds commands, strings, values and mouse tracking to a hit-test element.
 * IUIObjectTrack adds a begin, track and end mouse sequence, and IUIObjPaint reports where an
 * object is painted.
 */
using System.Drawing;


namespace DravoTec.WinForms.Internal
{
	public interface IUIObjectTrack : IUIObject
  {
    UITrackDirection BeginMouseTrack(int x, int y);
    void MouseTracking(int x, int y);
    void EndMouseTrack(int x, int y);
  }

  
  public interface IUIObject : IHitTestElement
  {
    int GetCommandMenu();
    void OnCommandEvent(object sender, CommandsEventArgs command, ref bool changed);
    string GetString(UIString uiString);
    object GetValue(UIValue uiValue);
    bool MouseTrack(int x, int y);
  }


  public interface IUIObjPaint
  {
    void GetPaintLocation(out object control, out Rectangle r);
  }
}
