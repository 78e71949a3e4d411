/*
 * Defines an exception type derived from ZipException using its default constructor.
 */
using Ionic.Zip;
using System.Windows.Forms;

namespace Excel_2010_Measure_Reader
{
  public class ExcelException : ZipException { public ExcelException() : base() { } }
}
