/*
 * Saves and loads settings through one set of calls. The Serialize overloads take values by ref,
 * so a load can write results back into the caller's variables. IPersistable objects implement
 * Serialize(saving, pers) against this interface. Start begins a pass on a main object, and
 * OpenElement and CloseElement mark named sections.
 */
using System;
using System.Drawing;
using System.Globalization;


namespace DravoTec.WinForms.Internal
{
  public interface IPersistBase : IDisposable
  {
    bool Serialize(string propertyName, ref bool b, bool defaultValue);
    bool Serialize(string propertyName, ref short n, short defaultValue);
    bool Serialize(string propertyName, ref int n, int defaultValue);
    bool Serialize(string propertyName, ref double d, double defaultValue);
    bool Serialize(string propertyName, ref float f, float defaultValue);
    bool Serialize(string propertyName, ref string s);
    bool Serialize(string propertyName, ref Color color);
    bool Serialize(string propertyName, ref Font font);
    bool Serialize(string propertyName, ref Image image);
    bool Serialize(string propertyName, ref Point point);
    
    /// <summary>
    /// Enum values come back as the return value instead of through ref, so callers assign the
    /// result.
    /// </summary>
    Enum Serialize(string propertyName, Enum obj, Enum defaultValue);

    object Serialize(string propertyName, object obj, string typeName, ObjFlags flags);

    PersFlags Flags
    {
      get;
      set;
    }

    int FileContents
    {
      get;
      set;
    }

    int FileVersion
    {
      get;
      set;
    }

    CultureInfo Culture
    {
      get;
      set;
    }

    EventHandler CreateObjectDelegate
    {
      get;
      set;
    }

    bool Start(object objMain, string signature, PersFlags flagsInit);

    bool CanSerialize(string propertyName);
    bool OpenElement(string name);
    void CloseElement();
  }

  public interface IPersistable
  {
    void Serialize(bool saving, IPersistBase pers);
  }
}
