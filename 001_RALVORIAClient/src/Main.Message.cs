/*
 * Handlers for the message icon and the GIS button on the main window. The message handler
 * switches to the main tab and asks fm to list files others have shared with the user. The GIS
 * handler calls CfgHelper to start the GIS client.
 */
using RALVORIA.Client.Entity;
using RALVORIA.Client.Helper;
using RALVORIA.Client.Tools;
using System;

namespace RALVORIA.Client
{
    public partial class Main
    {
        /// <summary>
        /// 消息：打开他人分享给我的文件
        /// </summary>
        private void skinPicbox_msg_Click(object sender, EventArgs e)
        {
            skinTabControl_menu.SelectedTab = skinTabPage_main;
            fm.MsgClick(new FileurlMange.Fileurl_Param { Type = UrlType.Default, FileName = "他人分享", Level = FileLevel.sharing });
        }

        /// <summary>
        /// 启动GIS客户端
        /// </summary>
        private void skinBtn_gis_Click(object sender, EventArgs e)
        {
            CfgHelper.StartGisClient();
        }
    }
}
