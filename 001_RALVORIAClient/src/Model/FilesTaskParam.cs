/*
 * Extends the serializable FilesTaskEntity with a DownlandList in recordinfo. DownFilesParm and
 * UploadFilesParm carry it as taskinfo.
 */
using RALVORIA.Client.Entity;
using System;

namespace RALVORIA.Client.Model
{
    [Serializable]
    public class FilesTaskParam : FilesTaskEntity
    {
        /// <summary>
        /// 记录信息
        /// </summary>
        public DownlandList recordinfo { get; set; }

    }
}
