/*
 * Static mouse handlers that give WinForms skin controls hover and press feedback. Each one casts
 * sender to the expected control type and changes its cursor, image or text colour. They keep no
 * state, so one handler can be attached to any number of controls. Attaching a handler to a
 * control of another type makes the cast throw.
 */
using System.Windows.Forms;
using CCWin.SkinControl;
using System.Drawing;
using RALVORIA.Client.Tools;
using RALVORIA.Client.Properties;
using System;
using RALVORIA.Client.Entity;

namespace RALVORIA.Client.UIEventHandler
{
    public class LoginUIEventHandler
    {
        public LoginUIEventHandler()
        {
        }

        /// <summary>
        /// Shows the hand cursor and swaps in the hover image. skinPictureBoxMouseLeave restores
        /// both, so the two handlers belong together as a pair.
        /// </summary>
        public static void skinPictureBoxMouseMove(object sender, MouseEventArgs e)
        {
            SkinPictureBox temp = (SkinPictureBox)sender;
            temp.Cursor = Cursors.Hand;
            temp.Image = Resources.setclosenewmouse;
        }

        public static void skinPictureBoxMouseLeave(object sender, EventArgs e)
        {
            SkinPictureBox temp = (SkinPictureBox)sender;
            temp.Cursor = Cursors.Default;
            temp.Image = Resources.setclosenew;
        }

        public static void SkinLabelMouseMove(object sender, MouseEventArgs e)
        {
            SkinLabel temp = (SkinLabel)sender;
            temp.Cursor = Cursors.Hand;
        }

        public static void SkinLabelMouseLeave(object sender, EventArgs e)
        {
            SkinLabel temp = (SkinLabel)sender;
            temp.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Cursor-only version of the picture box hover pair; it leaves the image untouched.
        /// </summary>
        public static void SkinPictureBoxMouseMove(object sender, MouseEventArgs e)
        {
            SkinPictureBox temp = (SkinPictureBox)sender;
            temp.Cursor = Cursors.Hand;
        }

        public static void SkinPictureBoxMouseLeave(object sender, EventArgs e)
        {
            SkinPictureBox temp = (SkinPictureBox)sender;
            temp.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Colours the label green. SkinLabelMouseUp sets it back to black when both handlers are
        /// attached to the same label.
        /// </summary>
        public static void SkinLabelMouseClick(object sender, MouseEventArgs e)
        {
            SkinLabel temp = (SkinLabel)sender;
            temp.ForeColor = Color.SeaGreen;
        }

        public static void SkinLabelMouseUp(object sender, MouseEventArgs e)
        {
            SkinLabel temp = (SkinLabel)sender;
            temp.ForeColor = Color.Black;
        }
    }
}
