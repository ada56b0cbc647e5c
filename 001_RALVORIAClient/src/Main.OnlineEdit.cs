/*
 * Menu handlers that create a blank Word, Excel or PowerPoint file in the folder urlparm currently
 * points at. NewOfficeDoc gives NewDoc_Form the target folder through its Tag. After the modal
 * dialog closes, it reads back the form's openFileParam. It then refreshes the catalog and opens
 * the new file in EditForm_Office, which refreshes the list again through putTextHandler.
 */
using CCWin;
using RALVORIA.Client.Model;
using RALVORIA.Client.Tools;
using RALVORIA.Common;
using System;

namespace RALVORIA.Client
{
    public partial class Main : CCSkinMain
    {
        #region 新建文档

        private void toolStripItem_NewWord_Click(object sender, EventArgs e)
        {
            NewOfficeDoc(".docx");
        }

        private void toolStripItem_NewExcel_Click(object sender, EventArgs e)
        {
            NewOfficeDoc(".xlsx");
        }

        private void toolStripItem_NewPpt_Click(object sender, EventArgs e)
        {
            NewOfficeDoc(".pptx");
        }

        /// <summary>
        /// 在当前文件夹新建空白文档，列出后在编辑器中打开
        /// </summary>
        private void NewOfficeDoc(string fileExt)
        {
            CreateFileParam param = new CreateFileParam { FileId = urlparm.FileId, OSSPath = urlparm.OssUrl, ParentUserId = FileTools.ReadSysSetIniString(FileCfgKey.ParentUserId) };
            OpenFileParam doc;
            using (NewDoc_Form frm = new NewDoc_Form(fileExt) { Tag = param })
            {
                frm.ShowDialog();
                doc = frm.openFileParam;
            }
            // When the dialog yields no document, the catalog is not refreshed and no editor
            // opens.
            if (doc == null) return;
            RefrenchCatlogList();
            using (EditForm_Office edit = new EditForm_Office(doc.FileUrl) { Tag = doc.FileObj, editAllow = doc.EditAllow, putTextHandler = () => RefrenchCatlogList() })
                edit.ShowDialog();
        }

        #endregion
    }
}
