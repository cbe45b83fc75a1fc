using System;
using System.Drawing.Printing;


namespace TalvoNix.UserInterface
{
  /// <summary>
  /// Supplemental print page settings that can be stored to disk.
  /// </summary>
  [Serializable]
  public class PageSettingsEx
  {
    public int MarginLeft;
    public int MarginRight;
    public int MarginTop;
    public int MarginBottom;

    public bool Landscape;

    public PaperKind PaperKind;

    /// <summary>
    /// Not serialized, so a settings object loaded from disk always comes back with this set to
    /// false.
    /// </summary>
    [NonSerialized]
    public bool         IsDefault = false;

    /// <summary>
    /// Initializes a new instance of a PageSettingsEx.
    /// </summary>
    /// <param name="useDefaults">When true, populates the instance with default settings.</param>
    public PageSettingsEx ( bool useDefaults )
    {
      // When false, every field keeps its type default: zero margins, portrait, and the first
      // PaperKind value.
      if ( useDefaults )
      {
        this.MarginLeft   = 10;
        this.MarginRight  = 10;
        this.MarginTop    = 75;
        this.MarginBottom = 40;
        this.Landscape    = true;
        this.PaperKind    = PaperKind.Letter;
        this.IsDefault    = true;
      }
    }
  }
}
