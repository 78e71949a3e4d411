/*
 * Opens each file path from the tree view as an ExcelFile and collects its measures into one
 * FileMeasureSet per file. Errors from opening or reading are caught and stored as that set's
 * error message, so a failing file still shows up in the result.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Excel_2010_Measure_Reader
{
  public static class ExcelFiles
  {
    public static FileMeasureSetList ReadAllMeasures(ExcelTreeView directoryTree)
    {
      FileMeasureSetList FileMeasureSetList;
      FileMeasureSet FileMeasureSet;
      ExcelFile Excel;

      FileMeasureSetList = new FileMeasureSetList();

      foreach (string FileName in directoryTree.GetFilePaths())
      {
        FileMeasureSet = new FileMeasureSet();
        FileMeasureSet.FileName = Path.GetFileName(FileName);
        FileMeasureSet.DirectoryName = Path.GetDirectoryName(FileName);

        try
        {
          Excel = new ExcelFile(FileName);

          Excel.GetMeasures(FileMeasureSet.Measures);
        }
        catch (ExcelException Ex)
        {
          FileMeasureSet.ErrorMessage = Ex.Message;
        }
        catch (Exception Ex)
        {
          FileMeasureSet.ErrorMessage = Ex.Message;
        }

        // The set is added whether or not reading succeeded, so the list follows GetFilePaths
        // order.
        FileMeasureSetList.Add(FileMeasureSet);
      }

      return FileMeasureSetList;
    }
  }
}
