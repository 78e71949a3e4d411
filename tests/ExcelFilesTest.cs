/*
 * Creates a temp folder holding a zip with two measures and an empty file, expands the tree down
 * to it, then checks that nothing is read before any box is checked, and afterwards the good
 * file's measures and the bad file's error.
 */
using Ionic.Zip;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.IO;

namespace Excel_2010_Measure_Reader
{
  /// <summary>
  /// Reads checked files.
  /// </summary>
  [TestClass]
  public class ExcelFilesTest
  {
    [TestMethod]
    public void ReadsCheckedFiles()
    {
      string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
      Directory.CreateDirectory(Folder);
      ZipFile Zip = new ZipFile();
      // "CALCULATE;" yields no measure, and the XML loader turns &gt; into >.
      Zip.AddEntry("customXml/item1.xml", "<A><Text>CALCULATE; CREATE MEASURE M=1; CREATE MEASURE N=[M] &gt; 1;</Text></A>");
      Zip.Save(Folder + "/ok.xlsx");
      File.WriteAllText(Folder + "/bad.xlsx", "");
      ExcelTreeView Tree = new ExcelTreeView();
      string Current = "/";
      // Expands one folder at a time from the root, so each Find sees children already loaded.
      foreach (string Part in Folder.Split('/'))
      {
        Current = Path.Combine(Current, Part);
        Tree.Nodes.Find(Current, true)[0].Expand();
      }
      Assert.AreEqual(0, ExcelFiles.ReadAllMeasures(Tree).Count);
      Tree.Nodes.Find(Folder + "/ok.xlsx", true)[0].Checked = true;
      Tree.Nodes.Find(Folder + "/bad.xlsx", true)[0].Checked = true;
      FileMeasureSetList Sets = ExcelFiles.ReadAllMeasures(Tree);
      CollectionAssert.AreEqual(new[] { "M=1", "N=[M] > 1" }, Sets.Find(Set => Set.FileName == "ok.xlsx").Measures);
      Assert.IsNotNull(Sets.Find(Set => Set.FileName == "bad.xlsx").ErrorMessage);
    }
  }
}
