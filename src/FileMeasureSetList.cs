/*
 * A named list type that holds FileMeasureSet entries in insertion order.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Excel_2010_Measure_Reader
{
  public class FileMeasureSetList : List<FileMeasureSet>
  {
    public FileMeasureSetList() : base() { }
  }
}
