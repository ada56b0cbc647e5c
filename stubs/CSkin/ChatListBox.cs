// Stand-in for the CSkin skin library's contact list (CCWin.SkinControl.ChatListBox, ChatListItem,
// ChatListSubItem, ChatListEventArgs). A drawn list of groups (ChatListItem) and their entries
// (ChatListSubItem): a click on a group opens or closes it, a click selects an entry, a double-click on an
// entry raises DoubleClickSubItem; the mouse wheel scrolls.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace CCWin.SkinControl
{
    public class ChatListEventArgs : EventArgs
    {
        public ChatListEventArgs(ChatListSubItem mouseOnSubItem)
        {
            MouseOnSubItem = mouseOnSubItem;
        }

        public ChatListSubItem MouseOnSubItem { get; private set; }
    }

    public class ChatListSubItem
    {
        public enum UserStatus { Online, Away, Busy, HIDDEN, OffLine }

        internal readonly string PersonalMsg;
        internal readonly Image Head;

        /// <summary>
        /// id, displayName and status are dropped in this stub, unlike CSkin, whose sub-item keeps
        /// them as properties. Only the nickname, the personal message and the head image are kept
        /// and drawn here.
        /// </summary>
        public ChatListSubItem(int id, string nicName, string displayName, string personalMsg, UserStatus status, Image head)
        {
            NicName = nicName;
            PersonalMsg = personalMsg;
            Head = head;
        }

        public string NicName { get; private set; }

        public object Tag { get; set; }
    }

    public class ChatListItem
    {
        internal readonly string Text;
        internal bool IsOpen;
        internal ChatListBox Owner;

        public ChatListItem(string text) : this(text, false)
        {
        }

        public ChatListItem(string text, bool isOpen)
        {
            Text = text;
            IsOpen = isOpen;
            SubItems = new ChangeCollection<ChatListSubItem>(sub => Owner?.Invalidate());
        }

        public Collection<ChatListSubItem> SubItems { get; private set; }
    }

    /// <summary>A collection that reports each change, so the list redraws.</summary>
    internal class ChangeCollection<T> : Collection<T>
    {
        private readonly Action<T> changed;

        public ChangeCollection(Action<T> changed)
        {
            this.changed = changed;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            changed(item);
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            changed(item);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            changed(default(T));
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            changed(default(T));
        }
    }

    public class ChatListBox : Control
    {
        private const int ItemHeight = 26, SubItemHeight = 40;
        private int scroll;

        public delegate void ChatListEventHandler(object sender, ChatListEventArgs e, MouseEventArgs es);

        public event ChatListEventHandler DoubleClickSubItem;

        public ChatListBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            Items = new ChangeCollection<ChatListItem>(item =>
            {
                if (item != null)
                    item.Owner = this;
                Invalidate();
            });
        }

        public Collection<ChatListItem> Items { get; private set; }
        public bool FriendsMobile { get; set; }
        public ChatListItemIcon IconSizeMode { get; set; }
        public ContextMenuStrip ListSubItemMenu { get; set; }
        public ChatListSubItem SelectSubItem { get; set; }
        public ContextMenuStrip SubItemMenu { get; set; }
        public Color SubItemMouseOnColor { get; set; }
        public Color SubItemSelectColor { get; set; }

        /// <summary>The group or entry at a point: sub is null for a group's title.</summary>
        private void HitTest(Point p, out ChatListItem item, out ChatListSubItem sub)
        {
            item = null;
            sub = null;
            int y = -scroll;
            foreach (ChatListItem it in Items)
            {
                if (p.Y >= y && p.Y < y + ItemHeight)
                {
                    item = it;
                    return;
                }
                y += ItemHeight;
                if (!it.IsOpen)
                    continue;
                foreach (ChatListSubItem si in it.SubItems)
                {
                    if (p.Y >= y && p.Y < y + SubItemHeight)
                    {
                        item = it;
                        sub = si;
                        return;
                    }
                    y += SubItemHeight;
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            ChatListItem item;
            ChatListSubItem sub;
            HitTest(e.Location, out item, out sub);
            if (item != null && sub == null)
                item.IsOpen = !item.IsOpen;
            else if (sub != null)
                SelectSubItem = sub;
            Invalidate();
            base.OnMouseClick(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            ChatListItem item;
            ChatListSubItem sub;
            HitTest(e.Location, out item, out sub);
            if (sub != null)
                DoubleClickSubItem?.Invoke(this, new ChatListEventArgs(sub), e);
            base.OnMouseDoubleClick(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            int total = 0;
            foreach (ChatListItem it in Items)
                total += ItemHeight + (it.IsOpen ? it.SubItems.Count * SubItemHeight : 0);
            scroll = Math.Max(0, Math.Min(scroll - e.Delta / 4, total - Height));
            Invalidate();
            base.OnMouseWheel(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int y = -scroll;
            foreach (ChatListItem it in Items)
            {
                TextRenderer.DrawText(g, (it.IsOpen ? "▼ " : "▶ ") + it.Text, Font, new Rectangle(4, y, Width - 4, ItemHeight), ForeColor, TextFormatFlags.VerticalCenter);
                y += ItemHeight;
                if (!it.IsOpen)
                    continue;
                foreach (ChatListSubItem si in it.SubItems)
                {
                    if (si == SelectSubItem)
                        using (Brush b = new SolidBrush(SubItemSelectColor))
                            g.FillRectangle(b, 0, y, Width, SubItemHeight);
                    if (si.Head != null)
                        g.DrawImage(si.Head, 8, y + 4, SubItemHeight - 8, SubItemHeight - 8);
                    TextRenderer.DrawText(g, si.NicName, Font, new Rectangle(SubItemHeight + 4, y, Width, SubItemHeight / 2), ForeColor, TextFormatFlags.Bottom);
                    TextRenderer.DrawText(g, si.PersonalMsg, Font, new Rectangle(SubItemHeight + 4, y + SubItemHeight / 2, Width, SubItemHeight / 2), Color.Gray, TextFormatFlags.Top);
                    y += SubItemHeight;
                }
            }
        }
    }
}
