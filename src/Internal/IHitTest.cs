/*
 * Hit testing maps a point to an element that reports its HitType and context data.
 */
namespace DravoTec.WinForms.Internal
{
  public interface IHitTestElement
  {
    HitType HitType
    {
      get;
    }

    object ContextData
    {
      get;
    }
  }

  public interface IHitTest
  {
    IHitTestElement HitTest(int x, int y);
  }
}
