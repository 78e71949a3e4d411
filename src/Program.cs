/*
 * Builds a form with the file tree, a results box and a Read button; Read lists each file's path,
 * then its measures, then its error message.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Excel_2010_Measure_Reader
{
  static class Program
  {
    [STAThread]
    static void Main()
    {
      ExcelTreeView Tree = new ExcelTreeView { Dock = DockStyle.Left, Width = 300 };
      TextBox Results = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Both };
      Button Read = new Button { Dock = DockStyle.Bottom, Text = "Read" };
      // Files with no error have a null ErrorMessage, which the Where filter removes.
      Read.Click += (Sender, Args) => Results.Lines = ExcelFiles.ReadAllMeasures(Tree)
        .SelectMany(Set => new[] { Path.Combine(Set.DirectoryName, Set.FileName) }.Concat(Set.Measures).Concat(new[] { Set.ErrorMessage }))
        .Where(Line => Line != null).ToArray();
      Application.Run(new Form { Controls = { Results, Read, Tree } });
    }
  }
}
