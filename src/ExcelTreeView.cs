/*
 * Shows drives in a check-box tree that loads a folder's subfolders and Excel files only on first
 * expansion, and keeps every file node so the paths of checked files can be listed.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Excel_2010_Measure_Reader
{
  /// <summary>
  /// The drives, folders and Excel files, with check boxes.
  /// </summary>
  public class ExcelTreeView : TreeView
  {
    List<TreeNode> FileNodes = new List<TreeNode>();

    public ExcelTreeView()
    {
      CheckBoxes = true;
      foreach (string Drive in System.Environment.GetLogicalDrives())
      {
        // The empty child gives the node an expand button, and its null Tag marks it as a
        // placeholder.
        Nodes.Add(new TreeNode(Drive) { Name = Drive, Tag = NodeTypeEnum.Drive, Nodes = { "" } });
      }
      BeforeExpand += (Sender, Args) =>
      {
        TreeNode Node = Args.Node;
        // Real children always carry a Tag, so a loaded folder is not read again.
        if (Node.Nodes[0].Tag == null)
        {
          Node.Nodes.Clear();
          foreach (string Folder in Directory.GetDirectories(Node.Name))
          {
            Node.Nodes.Add(new TreeNode(Path.GetFileName(Folder)) { Name = Folder, Tag = NodeTypeEnum.Directory, Nodes = { "" } });
          }
          // The "?" wildcard lets this match both .xls and .xlsx names.
          foreach (string File in Directory.GetFiles(Node.Name, "*.xls?"))
          {
            FileNodes.Add(new TreeNode(Path.GetFileName(File)) { Name = File, Tag = NodeTypeEnum.File });
            Node.Nodes.Add(FileNodes.Last());
          }
        }
      };
    }

    public IEnumerable<string> GetFilePaths()
    {
      // Name was set to the full path when the node was built.
      return FileNodes.Where(Node => Node.Checked).Select(Node => Node.Name);
    }
  }
}
