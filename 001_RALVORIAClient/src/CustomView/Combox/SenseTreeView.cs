using System.Drawing;
using System.Windows.Forms;

namespace RALVORIA.Client.CustomView.Combox
{
    /// <summary>
    /// Folder tree drawn by itself (DrawMode OwnerDrawAll, no lines or plus/minus): each node is
    /// indented by its level, shows NodeExpandedImage or NodeCollapseImage when it has children,
    /// then its text in NodeFont. A click on the image opens or closes the node.
    /// </summary>
    public class SenseTreeView : TreeView
    {
        public Image NodeCollapseImage { get; set; }

        public Image NodeExpandedImage { get; set; }

        public Font NodeFont { get; set; }

        public Size NodeImageSize { get; set; } = new Size(16, 16);

        /// <summary>Space between the image and the text.</summary>
        public int NodeOffset { get; set; }

        public SenseTreeView()
        {
            ItemHeight = 26;
            FullRowSelect = true;
            HideSelection = false;
        }

        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            if (e.Node == null || e.Bounds.IsEmpty)
                return;
            Rectangle row = new Rectangle(0, e.Bounds.Y, Width, e.Bounds.Height);
            bool selected = (e.State & TreeNodeStates.Selected) != 0;
            using (Brush back = new SolidBrush(selected ? Color.FromArgb(229, 243, 255) : BackColor))
                e.Graphics.FillRectangle(back, row);
            Rectangle image = ImageBounds(e.Node);
            Image nodeImage = e.Node.IsExpanded ? NodeExpandedImage : NodeCollapseImage;
            if (e.Node.Nodes.Count > 0 && nodeImage != null)
                e.Graphics.DrawImage(nodeImage, image);
            TextRenderer.DrawText(e.Graphics, e.Node.Text, NodeFont ?? Font, new Point(image.Right + NodeOffset, e.Bounds.Y + (e.Bounds.Height - (NodeFont ?? Font).Height) / 2), ForeColor);
        }

        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            if (e.Node.Nodes.Count > 0 && ImageBounds(e.Node).Contains(e.Location))
                e.Node.Toggle();
        }

        private Rectangle ImageBounds(TreeNode node)
        {
            return new Rectangle(NodeOffset + node.Level * Indent, node.Bounds.Y + (ItemHeight - NodeImageSize.Height) / 2, NodeImageSize.Width, NodeImageSize.Height);
        }
    }
}
