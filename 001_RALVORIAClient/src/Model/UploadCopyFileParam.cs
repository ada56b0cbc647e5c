/*
 * Name plus FileTypeEnum kind of a file to be copied.
 */
using RALVORIA.Client.SendHandler;
using System;

namespace RALVORIA.Client.Model
{
    public class UploadCopyFileParam
    {
        public String Name { get; set; }
        public FileTypeEnum Type { get; set; }

    }
}
