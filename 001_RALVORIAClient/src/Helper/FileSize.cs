/*
 * Formats a size given in KB as a short string, moving to a larger unit at each power of 1024.
 */
using RALVORIA.Client.Tools;
using System;

namespace RALVORIA.Client.Helper
{
    public class FileSize
    {
        public static string Calculation(string sizestring, int floatnum = 2)
        {
            string sizeuse = "";
            try
            {
                int sizeint = int.Parse(sizestring);
                // The input is read as KB. For example, "2048" gives 2048 / 1024 = 2, so "2 MB",
                // and "1500000" exceeds 1024*1024, giving 1.43 G.
                if (sizeint > 1024 * 1024 * 1024)//T
                {
                    double sizeget = Math.Round(sizeint / 1073741824.0, floatnum);
                    sizeuse = String.Format("{0} T", sizeget);
                    return sizeuse;
                }
                else if (sizeint > 1024 * 1024)//G
                {
                    double sizeget = Math.Round(sizeint / 1048576.0, floatnum);
                    sizeuse = String.Format("{0} G", sizeget);
                    return sizeuse;
                }
                else if (sizeint > 1024)//MB
                {
                    double sizeget = Math.Round(sizeint / 1024.0, floatnum);
                    sizeuse = String.Format("{0} MB", sizeget);
                    return sizeuse;
                }
                else if (sizeint >= 0)//KB
                {
                    // Values from 0 to 1024 keep their number with "KB". Negative values fall
                    // through and return an empty string.
                    sizeuse = String.Format("{0} KB", sizeint);
                    return sizeuse;
                }
            }
            catch (Exception ex)
            {
                // Non-numeric input, or input outside the int range, is logged and also returns an
                // empty string.
                LogHelper.WriteParmLog(ex.ToString(), "转换以KB为大小的内存大小");
            }
            return sizeuse;
        }
    }
}
