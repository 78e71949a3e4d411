/*
 * Enumerates tree node kinds, with Unknown set to -1, below the rest.
 */
using System.Windows.Forms;

namespace Excel_2010_Measure_Reader
{
  public enum NodeTypeEnum
  {
    Unknown = -1,
    Drive = 0,
    Directory = 1,
    File = 2
  }
}
