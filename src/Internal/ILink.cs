/*
 * ILinkHost turns URLs and postback parameters into final URLs and expands macros for an owning UI
 * object; ILink exposes one link's resolved target and behaviour.
 */
namespace DravoTec.WinForms.Internal
{
  public interface ILinkHost
  {
    bool HasUrls { get; set; }
    string GetCrossPostUrl(string url, string postbackParams);
    string GetPostBackUrl(string postbackParams, bool forceCallback);
    string ExpandMacros(string url, IUIObject owner);
    string ResolveUrl(string relativeUrl);
    int GetExtensionIndex(object extension);
  }

  public interface ILink
  {
    string Target { get; }
    string FinalUrl { get; }
    bool Reload { get; }
    bool IsEmpty { get; }
    bool PostBack { get; }
  }
}
