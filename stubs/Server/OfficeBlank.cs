// Part of the server stand-in (see Program.cs): the blank documents OnlineEdit/NewOfficeBlankDoc
// creates, each the smallest valid Office Open XML package of its kind (a zip of XML parts).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace RALVORIA.StubServer
{
    public static class OfficeBlank
    {
        private const string Rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        private const string Ct = "application/vnd.openxmlformats-officedocument.";
        private const string Pml = "xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\" xmlns:r=\"" + Rel + "\" xmlns:p=\"http://schemas.openxmlformats.org/presentationml/2006/main\"";
        private const string EmptyTree = "<p:cSld><p:spTree><p:nvGrpSpPr><p:cNvPr id=\"1\" name=\"\"/><p:cNvGrpSpPr/><p:nvPr/></p:nvGrpSpPr><p:grpSpPr/></p:spTree></p:cSld>";

        /// <summary>A blank .docx, .xlsx or .pptx (by extension, any case); null for another.</summary>
        public static byte[] Build(string extension)
        {
            switch ((extension ?? string.Empty).ToLowerInvariant())
            {
                case ".docx":
                    return Package("word/document.xml", "wordprocessingml.document.main+xml", new Dictionary<string, string>
                    {
                        { "word/document.xml", "<w:document xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\"><w:body><w:p/></w:body></w:document>" }
                    }, null);
                case ".xlsx":
                    return Package("xl/workbook.xml", "spreadsheetml.sheet.main+xml", new Dictionary<string, string>
                    {
                        { "xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"" + Rel + "\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>" },
                        { "xl/_rels/workbook.xml.rels", Rels(Tuple.Create("worksheet", "worksheets/sheet1.xml")) },
                        { "xl/worksheets/sheet1.xml", "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData/></worksheet>" }
                    }, new Dictionary<string, string> { { "/xl/worksheets/sheet1.xml", "spreadsheetml.worksheet+xml" } });
                case ".pptx":
                    return Package("ppt/presentation.xml", "presentationml.presentation.main+xml", new Dictionary<string, string>
                    {
                        { "ppt/presentation.xml", "<p:presentation " + Pml + "><p:sldMasterIdLst><p:sldMasterId id=\"2147483648\" r:id=\"rId1\"/></p:sldMasterIdLst>"
                            + "<p:sldSz cx=\"12192000\" cy=\"6858000\"/><p:notesSz cx=\"6858000\" cy=\"9144000\"/></p:presentation>" },
                        { "ppt/_rels/presentation.xml.rels", Rels(Tuple.Create("slideMaster", "slideMasters/slideMaster1.xml"), Tuple.Create("theme", "theme/theme1.xml")) },
                        { "ppt/slideMasters/slideMaster1.xml", "<p:sldMaster " + Pml + ">" + EmptyTree + "<p:clrMap bg1=\"lt1\" tx1=\"dk1\" bg2=\"lt2\" tx2=\"dk2\" accent1=\"accent1\" accent2=\"accent2\" "
                            + "accent3=\"accent3\" accent4=\"accent4\" accent5=\"accent5\" accent6=\"accent6\" hlink=\"hlink\" folHlink=\"folHlink\"/>"
                            + "<p:sldLayoutIdLst><p:sldLayoutId id=\"2147483649\" r:id=\"rId1\"/></p:sldLayoutIdLst></p:sldMaster>" },
                        { "ppt/slideMasters/_rels/slideMaster1.xml.rels", Rels(Tuple.Create("slideLayout", "../slideLayouts/slideLayout1.xml"), Tuple.Create("theme", "../theme/theme1.xml")) },
                        { "ppt/slideLayouts/slideLayout1.xml", "<p:sldLayout " + Pml + ">" + EmptyTree + "<p:clrMapOvr><a:masterClrMapping/></p:clrMapOvr></p:sldLayout>" },
                        { "ppt/slideLayouts/_rels/slideLayout1.xml.rels", Rels(Tuple.Create("slideMaster", "../slideMasters/slideMaster1.xml")) },
                        { "ppt/theme/theme1.xml", Theme() }
                    }, new Dictionary<string, string>
                    {
                        { "/ppt/slideMasters/slideMaster1.xml", "presentationml.slideMaster+xml" },
                        { "/ppt/slideLayouts/slideLayout1.xml", "presentationml.slideLayout+xml" },
                        { "/ppt/theme/theme1.xml", "theme+xml" }
                    });
                default:
                    return null;
            }
        }

        /// <summary>
        /// A zip of the parts, the package relationship to main and the content types: main's
        /// (Ct + mainType) and each of others (Ct + its type).
        /// </summary>
        private static byte[] Package(string main, string mainType, Dictionary<string, string> parts, Dictionary<string, string> others)
        {
            StringBuilder types = new StringBuilder("<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">"
                + "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>"
                + "<Override PartName=\"/" + main + "\" ContentType=\"" + Ct + mainType + "\"/>");
            foreach (KeyValuePair<string, string> o in others ?? new Dictionary<string, string>())
                types.Append("<Override PartName=\"" + o.Key + "\" ContentType=\"" + Ct + o.Value + "\"/>");
            parts.Add("[Content_Types].xml", types.Append("</Types>").ToString());
            parts.Add("_rels/.rels", Rels(Tuple.Create("officeDocument", main)));
            using (MemoryStream stream = new MemoryStream())
            {
                using (ZipArchive zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
                    foreach (KeyValuePair<string, string> part in parts.OrderBy(p => p.Key == "[Content_Types].xml" ? 0 : 1))
                        using (StreamWriter writer = new StreamWriter(zip.CreateEntry(part.Key).Open(), new UTF8Encoding(false)))
                            writer.Write("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n" + part.Value);
                return stream.ToArray();
            }
        }

        /// <summary>Relationships rId1, rId2, ... of the given (type, target)s.</summary>
        private static string Rels(params Tuple<string, string>[] rels)
        {
            return "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                + string.Concat(rels.Select((r, i) => "<Relationship Id=\"rId" + (i + 1) + "\" Type=\"" + Rel + "/" + r.Item1 + "\" Target=\"" + r.Item2 + "\"/>"))
                + "</Relationships>";
        }

        /// <summary>The theme a presentation's master needs: colours, fonts, three styles of each kind.</summary>
        private static string Theme()
        {
            string[] colours = { "dk2:44546A", "lt2:E7E6E6", "accent1:4472C4", "accent2:ED7D31", "accent3:A5A5A5", "accent4:FFC000", "accent5:5B9BD5", "accent6:70AD47", "hlink:0563C1", "folHlink:954F72" };
            string font = "<a:latin typeface=\"Calibri\"/><a:ea typeface=\"\"/><a:cs typeface=\"\"/>";
            string fill = "<a:solidFill><a:schemeClr val=\"phClr\"/></a:solidFill>";
            Func<string, string> three = s => s + s + s;
            return "<a:theme xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\" name=\"Office\"><a:themeElements><a:clrScheme name=\"Office\">"
                + "<a:dk1><a:sysClr val=\"windowText\" lastClr=\"000000\"/></a:dk1><a:lt1><a:sysClr val=\"window\" lastClr=\"FFFFFF\"/></a:lt1>"
                + string.Concat(colours.Select(c => c.Split(':')).Select(c => "<a:" + c[0] + "><a:srgbClr val=\"" + c[1] + "\"/></a:" + c[0] + ">"))
                + "</a:clrScheme><a:fontScheme name=\"Office\"><a:majorFont>" + font + "</a:majorFont><a:minorFont>" + font + "</a:minorFont></a:fontScheme>"
                + "<a:fmtScheme name=\"Office\"><a:fillStyleLst>" + three(fill) + "</a:fillStyleLst><a:lnStyleLst>" + three("<a:ln w=\"6350\">" + fill + "</a:ln>") + "</a:lnStyleLst>"
                + "<a:effectStyleLst>" + three("<a:effectStyle><a:effectLst/></a:effectStyle>") + "</a:effectStyleLst><a:bgFillStyleLst>" + three(fill) + "</a:bgFillStyleLst>"
                + "</a:fmtScheme></a:themeElements></a:theme>";
        }
    }
}
