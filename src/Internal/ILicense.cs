/*
 * Read-only licence status: trial or expired state, serial, message and days remaining.
 */
namespace DravoTec.WinForms.Internal
{
  public interface ILicense
  {
    bool Trial { get; }
    bool Expired { get; }
    string Extra { get; }
    string Serial { get; }
    string Message { get; }
    int DaysRemaining { get; }
  }
}
