/*
 * Reads a workbook as a zip archive and adds to the caller's list each measure definition found in
 * Text elements of XML parts under customXml.
 */
using Ionic.Zip;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Excel_2010_Measure_Reader
{
  /// <summary>
  /// A workbook, read as the zip it is.
  /// </summary>
  public class ExcelFile : ZipFile
  {
    public ExcelFile(string FileName) : base(FileName) { }

    public void GetMeasures(List<string> Measures)
    {
      foreach (XElement Text in SelectEntries("*.xml", "customXml").SelectMany(Entry => XDocument.Load(Entry.OpenReader()).Descendants("Text")))
      {
        // Captures everything after "CREATE MEASURE " up to the first semicolon, so a definition
        // with no closing semicolon is skipped.
        foreach (Match Measure in Regex.Matches(Text.Value, "CREATE MEASURE ([^;]*);"))
        {
          Measures.Add(Measure.Groups[1].Value.Trim());
        }
      }
    }
  }
}
