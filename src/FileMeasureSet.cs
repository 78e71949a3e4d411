using System.Collections.Generic;

namespace Excel_2010_Measure_Reader
{
  /// <summary>
  /// One file's measures, or why it could not be read.
  /// </summary>
  public class FileMeasureSet
  {
    public string FileName, DirectoryName, ErrorMessage;
    public List<string> Measures = new List<string>();
  }
}
