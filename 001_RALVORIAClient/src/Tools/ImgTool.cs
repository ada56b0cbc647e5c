/*
 * Chooses an icon bitmap from the application resources by a file name's extension. Extensions are
 * grouped into images, audio, video, archives, plain text and the office formats, and a generic
 * icon covers everything else.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace RALVORIA.Client.Tools
{
    public class ImgTool
    {
        public static Bitmap GetFileTypeImg(string fileName)
        {
            // GetExtension keeps the leading dot, and lower-casing makes the match
            // case-insensitive, so "Report.DOCX" gives ".docx". A name without an extension gives
            // an empty string.
            string extensionName = System.IO.Path.GetExtension(fileName).ToLower();
            switch (extensionName)
            {
                case ".bmp":
                case ".pic":
                case ".tif":
                case ".jpg":
                case ".jpeg":
                case ".png":
                case ".gif":
                    return Properties.Resources.img;
                case ".mp3":
                case ".wav":
                case ".wma":
                case ".amr":
                case ".aac":
                case ".flac":
                    return Properties.Resources.yy;
                case ".mp4":
                case ".avi":
                case ".mov":
                case ".mpg":
                case ".mpeg":
                case ".wmv":
                case ".qt":
                case ".rmvb":
                case ".aiff":
                case ".swf":
                    return Properties.Resources.sp;

                case ".zip":
                case ".rar":
                case ".iso":
                case ".gz":
                    return Properties.Resources.ys;

                case ".txt":
                    return Properties.Resources.wb;

                case ".doc":
                case ".docx":
                    return Properties.Resources._word_s;
                case ".xls":
                case ".xlsx":
                    return Properties.Resources._excel_s;
                case ".ppt":
                case ".pptx":
                    return Properties.Resources._ppt_s;
                // Unknown and empty extensions fall through to the generic icon.
                default:
                    return Properties.Resources.wz;
            }
        }
    }
}
