/*
 * Lists five choices for checking or unchecking, including recursive variants.
 */
namespace Excel_2010_Measure_Reader
{
  public enum CheckOptionEnum
  {
    Cancel,
    CheckAll,
    CheckAllRecursive,
    UncheckAll,
    UncheckAllRecursive
  }
}
