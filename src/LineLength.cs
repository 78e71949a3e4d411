/*
 * Declares an internal class that has only a public parameterless constructor.
 */
namespace Excel_2010_Measure_Reader
{
  class LineLength
  {
    public LineLength() { }
  }
}
