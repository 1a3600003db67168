namespace Alrelia.SurroundSCM.API {
  #region Enumerations
  /// <summary>
  /// File types supported by SSCM
  /// </summary>
  public enum FileType
  {
    /// <summary>
    /// Attempt to determine the correct file type.
    /// </summary>
    AutoDetect = 0,

    /// <summary>
    /// Do not expand keywords and use proper file translation.
    /// </summary>
    UnknownType = 1,

    /// <summary>
    /// Expand keywords and use proper file translation.
    /// </summary>
    Text = 2,

    /// <summary>
    /// Do not expand keywords and translate files without modifying the file data.
    /// </summary>
    Binary = 3,

    /// <summary>
    /// Preserve Mac binary file format.
    /// </summary>
    MacBinary = 4,

    /// <summary>
    /// Expand keywords with UTF8 file translation.
    /// </summary>
    UTF8Text = 5,

    /// <summary>
    /// Expand keywords with UTF16 file translation.
    /// </summary>
    UTF16Text = 6,

    /// <summary>
    /// Indicates that the file is a symlink
    /// </summary>
    Symlink = 7
  };
  #endregion
}
