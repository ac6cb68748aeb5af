using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace JalbeTix.DotNet
{
  /// <summary>
  /// Title, version and release date of the software. A version text holds them in this order,
  /// one a line, e.g. "OCR Menu", "3.0.0", "2026-12-14".
  /// </summary>
  internal class SoftwareVersion
  {
    #region Constructors

    /// <summary>
    /// Takes the values from the program's own assembly: its name, its version and the date of
    /// its file.
    /// </summary>
    public SoftwareVersion()
    {
      var assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
      var name = assembly.GetName();
      mLines = new string[] { name.Name, name.Version.ToString(), File.GetLastWriteTime(assembly.Location).ToString("yyyy-MM-dd") };
    }

    /// <summary>
    /// Reads the version text embedded in this assembly under the given manifest resource name.
    /// </summary>
    public SoftwareVersion(string versionFileName)
      : this(Assembly.GetExecutingAssembly().GetManifestResourceStream(versionFileName))
    {
    }

    /// <summary>
    /// Reads the version text from the stream (UTF-8). A null stream, as for an unknown resource
    /// name, leaves no values, so each property then throws.
    /// </summary>
    public SoftwareVersion(Stream resourceStream)
    {
      if (null != resourceStream)
      {
        using (var reader = new StreamReader(resourceStream, Encoding.UTF8))
        {
          mLines = reader.ReadToEnd().Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
        }
      }
    }

    #endregion

    #region Properties

    public string Title
    {
      get { return Line(0); }
    }

    public string VersionId
    {
      get { return Line(1); }
    }

    public string ReleaseDate
    {
      get { return Line(2); }
    }

    #endregion

    #region Internal Methods

    private string Line(int index)
    {
      // Missing values throw here, where FormVersion turns them into its own message.
      if (null == mLines || mLines.Length <= index || 0 == mLines[index].Trim().Length)
      {
        throw new InvalidDataException("The version text has no line " + (index + 1) + ".");
      }
      return mLines[index].Trim();
    }

    #endregion

    #region Fields

    private string[] mLines;

    #endregion
  }
}
