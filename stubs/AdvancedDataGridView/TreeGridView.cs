// Stand-in for the AdvancedDataGridView library's TreeGridView, which no package registry serves.
// It holds only what Dispatch uses: a DataGridView whose rows are nodes of a tree. A node's
// child rows follow its earlier children beneath it and are indented in the tree column.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AdvancedDataGridView
{
    public class TreeGridView : DataGridView
    {
        public TreeGridView()
        {
            this.Nodes = new TreeGridNodeCollection(this, null);
        }

        public TreeGridNodeCollection Nodes { get; private set; }
        public ImageList ImageList { get; set; }
        public bool ShowLines { get; set; }
    }

    public class TreeGridColumn : DataGridViewTextBoxColumn
    {
        public Image DefaultNodeImage { get; set; }
    }

    public class TreeGridNode : DataGridViewRow
    {
        internal TreeGridNode(TreeGridView grid, TreeGridNode parent)
        {
            this.Level = parent == null ? 0 : parent.Level + 1;
            this.Nodes = new TreeGridNodeCollection(grid, this);
        }

        public int Level { get; private set; }
        public TreeGridNodeCollection Nodes { get; private set; }

        /// <summary>
        /// The last row of this node's subtree: its own row when it has no children.
        /// </summary>
        internal TreeGridNode LastRow
        {
            get { return Nodes.Count == 0 ? this : Nodes[Nodes.Count - 1].LastRow; }
        }
    }

    public class TreeGridNodeCollection : List<TreeGridNode>
    {
        private readonly TreeGridView grid;
        private readonly TreeGridNode parent;

        internal TreeGridNodeCollection(TreeGridView grid, TreeGridNode parent)
        {
            this.grid = grid;
            this.parent = parent;
        }

        /// <summary>
        /// Adds a node with these cell values, in column order: a top-level node as the last
        /// row, a child node right after the rows of its parent's earlier children.
        /// </summary>
        public TreeGridNode Add(params object[] values)
        {
            TreeGridNode node = new TreeGridNode(grid, parent);
            node.CreateCells(grid, values);
            for (int i = 0; i < node.Cells.Count; i++)
            {
                if (grid.Columns[i] is TreeGridColumn)
                    node.Cells[i].Style.Padding = new Padding(node.Level * 20, 0, 0, 0);
            }
            grid.Rows.Insert(parent == null ? grid.Rows.Count : parent.LastRow.Index + 1, node);
            base.Add(node);
            return node;
        }

        /// <summary>
        /// Removes these nodes with the rows of their subtrees.
        /// </summary>
        public new void Clear()
        {
            foreach (TreeGridNode node in this)
            {
                for (int i = node.LastRow.Index; i >= node.Index; i--)
                    grid.Rows.RemoveAt(i);
            }
            base.Clear();
        }
    }
}
