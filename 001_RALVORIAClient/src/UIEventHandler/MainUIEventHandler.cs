/*
 * Holds shared WinForms event handlers for skinned controls: a cell painter that draws a progress
 * bar with its percentage in a grid column, a FormClosed handler that marks a closed dialog as OK,
 * and a helper that attaches mouse hover handlers to a picture box. The handlers are static, so
 * forms can attach them directly with +=.
 */
using CCWin;
using CCWin.SkinControl;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RALVORIA.Client.UIEventHandler
{
    public class MainUIEventHandler
    {
        /// <summary>
        ///各种事件处理
        /// </summary>
        public static void skinDataGridViewCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            SkinDataGridView gridView = (SkinDataGridView)sender;
            // Only data rows in column index 1 are custom drawn; the header row (-1) and other
            // columns keep the default painting.
            if (e.RowIndex >= 0 && e.ColumnIndex == 1)
            {
                // The Rate cell text must end in one extra character, such as "%", which is
                // dropped before conversion: "45.5%" gives 45.5.
                double done = Convert.ToDouble(gridView.Rows[e.RowIndex].Cells["Rate"].Value.ToString()
                    .Substring(0, gridView.Rows[e.RowIndex].Cells["Rate"].Value.ToString().Length - 1));
                // Bar width scales with the cell: a 200-pixel cell at 45.5 gives floor(91.0) = 91
                // pixels.
                Rectangle rec = new Rectangle(e.CellBounds.X, e.CellBounds.Y, (int)Math.Floor(e.CellBounds.Width * (done / 100)), e.CellBounds.Height);

                using (Brush gridBrush = new SolidBrush(gridView.GridColor), backColorBrush = new SolidBrush(e.CellStyle.BackColor))
                {
                    using (Pen gridLinePen = new Pen(gridBrush, 2))
                    {
                        // Erase the cell.
                        e.Graphics.FillRectangle(backColorBrush, e.CellBounds);
                        // Draw the grid lines (only the right and bottom lines; DataGridView takes care of the others).
                        Point pb1 = new Point(e.CellBounds.Left + e.CellBounds.Width, e.CellBounds.Top);
                        Point pb2 = new Point(e.CellBounds.Left + e.CellBounds.Width, e.CellBounds.Top + e.CellBounds.Height);
                        Point pb3 = new Point(e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height);
                        Point[] pbs = new Point[] { pb1, pb2, pb3 };
                        // The 2-pixel grid lines follow only the right and bottom edges.
                        e.Graphics.DrawLines(gridLinePen, pbs);
                        e.Graphics.DrawRectangle(System.Drawing.Pens.LightBlue, rec);
                        e.Graphics.FillRectangle(Brushes.LightBlue, rec);
                        // Draw the percentage.
                        e.Graphics.DrawString(done.ToString() + "%", e.CellStyle.Font,
                            Brushes.Crimson, e.CellBounds.Left + (e.CellBounds.Width - 60) / 2, e.CellBounds.Top + 5, StringFormat.GenericDefault);
                        // Marking the event handled stops the grid from painting its default cell
                        // over the custom drawing.
                        e.Handled = true;
                    }
                }
            }
        }

        public static void ShowDialogFormClosed(object sender, FormClosedEventArgs e)
        {
            CCSkinMain skinMain = (CCSkinMain)sender;
            // The sender must be a CCSkinMain, and setting OK here makes ShowDialog return OK
            // however the form was closed.
            skinMain.DialogResult = DialogResult.OK;
        }

        public static void SkinPictureBoxEventHandler(CCWin.SkinControl.SkinPictureBox btn)
        {
            // The handlers come from LoginUIEventHandler, so picture boxes on any form share the
            // login screen's hover behaviour; calling this twice attaches them twice.
            btn.MouseMove += LoginUIEventHandler.SkinPictureBoxMouseMove;
            btn.MouseLeave += LoginUIEventHandler.SkinPictureBoxMouseLeave;
        }
    }
}
