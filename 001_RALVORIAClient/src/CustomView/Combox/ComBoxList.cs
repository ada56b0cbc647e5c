/*
 * A ComboBox that its constructor restricts to picking from the list. It has helpers that add one
 * string item or clear all items; listheight maps straight onto DropDownHeight, and showdown is
 * only stored.
 */
using System.Windows.Forms;

namespace RALVORIA.Client.CustomView.Combox
{
    /// <summary>
    /// 下拉选择框：计划界面的周期、日、时、分、保存天数和文件类型都用它，只能从列表中选择。
    /// </summary>
    public class ComBoxList : ComboBox
    {
        public ComBoxList()
        {
            // DropDownList forbids typed text, so the selection is always an entry from Items or
            // nothing.
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// 列表是否向下展开（由系统决定展开方向，此处只保存）
        /// </summary>
        public bool showdown { get; set; }

        /// <summary>
        /// 展开列表的高度
        /// </summary>
        public int listheight
        {
            get { return DropDownHeight; }
            set { DropDownHeight = value; }
        }

        public void AddItems(string value)
        {
            Items.Add(value);
        }

        public void ClearItems()
        {
            Items.Clear();
        }
    }
}
