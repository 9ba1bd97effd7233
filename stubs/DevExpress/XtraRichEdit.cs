// Stand-in for DevExpress.XtraRichEdit (RichEditControl and its namespaces), which is not served.
// No rich text renderer is rebuilt: the control keeps the RTF it loads, reads its plain text (MERGEFIELD fields
// filled from the mail-merge data source when merged data is shown) and exports that text as a plain, valid PDF;
// print calls do nothing without a printer. Only the members the project's files call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Office.Services;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat { Undefined, PlainText, Rtf, Html, OpenXml }

    public class RichEditMailMergeOptions
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public bool ViewMergedData { get; set; }
    }

    public class RichEditControlOptions
    {
        public RichEditMailMergeOptions MailMerge { get; } = new RichEditMailMergeOptions();
    }

    public class RichEditControl : Control
    {
        string rtf;
        string plainText = string.Empty;
        readonly UriStreamService uriStreamService = new UriStreamService();

        public RichEditControlOptions Options { get; } = new RichEditControlOptions();

        public void LoadDocument(Stream stream, DocumentFormat format)
        {
            var ms = new MemoryStream();
            stream.CopyTo(ms);
            LoadDocument(ms.ToArray(), format);
        }

        /// <summary>
        /// Any format other than Rtf, OpenXml and Html included, is decoded as Windows-1252 text
        /// and kept as plain text, whereas the DevExpress control parses each format into a
        /// formatted document.
        /// </summary>
        public void LoadDocument(byte[] buffer, DocumentFormat format)
        {
            string content = Encoding.GetEncoding(1252).GetString(buffer);
            if (format == DocumentFormat.Rtf)
                RtfText = content;
            else
                Text = content;
        }

        /// <summary>
        /// Gives null after Text is set or a non-RTF load, and otherwise the exact RTF last loaded,
        /// whereas the DevExpress control always writes its current document out as RTF.
        /// </summary>
        public string RtfText
        {
            get { return rtf; }
            set
            {
                rtf = value;
                plainText = RtfToText(value, null);
            }
        }

        public override string Text
        {
            get { return plainText; }
            set
            {
                rtf = null;
                plainText = value ?? string.Empty;
            }
        }

        public T GetService<T>() where T : class
        {
            if (typeof(T) == typeof(IUriStreamService)) return (T)(object)uriStreamService;
            return base.GetService(typeof(T)) as T;
        }

        /// <summary>The document's text as shown: with the first record's values in its merge fields when merged data is shown.</summary>
        string ShownText()
        {
            if (rtf == null || !Options.MailMerge.ViewMergedData || Options.MailMerge.DataSource == null)
                return plainText;
            object record = FirstRecord(Options.MailMerge.DataSource);
            if (record == null) return plainText;
            return RtfToText(rtf, name =>
            {
                PropertyDescriptor property = TypeDescriptor.GetProperties(record).Find(name, true);
                if (property == null) return null;
                object value = property.GetValue(record);
                return value == null ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
            });
        }

        static object FirstRecord(object dataSource)
        {
            var list = dataSource as IList;
            if (list == null) return dataSource;
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// The PDF holds only the plain shown text, with no fonts, layout or images, unlike the
        /// DevExpress export, which renders the formatted document.
        /// </summary>
        public void ExportToPdf(Stream stream)
        {
            DevExpress.XtraPrinting.PlainPdf.Write(stream, new[] { ShownText() });
        }

        public void ExportToPdf(string fileName)
        {
            using (var fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                ExportToPdf(fs);
        }

        /// <summary>
        /// All three print calls do nothing here; the DevExpress control prints the document, opens
        /// the print dialog or shows a print preview.
        /// </summary>
        public void Print() { }
        public void ShowPrintDialog() { }
        public void ShowPrintPreview() { }

        class RtfGroup
        {
            public bool Skip;
            public StringBuilder Instruction;       // collects a field's instruction text
            public RtfField Field;
        }

        class RtfField
        {
            public readonly StringBuilder Instruction = new StringBuilder();
        }

        static readonly HashSet<string> skippedDestinations = new HashSet<string>
        {
            "fonttbl", "colortbl", "stylesheet", "info", "pict", "header", "footer", "headerl", "headerr", "footerl", "footerr",
            "listtable", "listoverridetable", "rsidtbl", "generator", "xmlnstbl", "themedata", "colorschememapping",
            "latentstyles", "datastore", "object", "shp", "shppict", "nonshppict", "bkmkstart", "bkmkend"
        };

        /// <summary>
        /// The plain text of an RTF document. Fields show their result; when mergeValue gives a value for a
        /// MERGEFIELD's name, that value is shown instead.
        /// </summary>
        static string RtfToText(string rtf, Func<string, string> mergeValue)
        {
            var text = new StringBuilder();
            if (string.IsNullOrEmpty(rtf)) return string.Empty;
            var groups = new Stack<RtfGroup>();
            var group = new RtfGroup();
            bool ignorable = false;
            int skipChars = 0;
            var encoding = Encoding.GetEncoding(1252);

            Action<string> emit = s =>
            {
                if (group.Instruction != null) group.Instruction.Append(s);
                else if (!group.Skip) text.Append(s);
            };

            for (int i = 0; i < rtf.Length; i++)
            {
                char c = rtf[i];
                if (c == '{')
                {
                    groups.Push(group);
                    group = new RtfGroup { Skip = group.Skip, Instruction = group.Instruction, Field = group.Field };
                    continue;
                }
                if (c == '}')
                {
                    if (groups.Count > 0) group = groups.Pop();
                    continue;
                }
                if (c == '\r' || c == '\n') continue;
                if (c != '\\')
                {
                    if (skipChars > 0) { skipChars--; continue; }
                    emit(c.ToString());
                    continue;
                }
                if (++i >= rtf.Length) break;
                c = rtf[i];
                if (c == '\\' || c == '{' || c == '}') { emit(c.ToString()); continue; }
                if (c == '*') { ignorable = true; continue; }
                if (c == '~') { emit("\u00A0"); continue; }
                if (c == '\'')
                {
                    if (i + 2 < rtf.Length && int.TryParse(rtf.Substring(i + 1, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out int code))
                    {
                        if (skipChars > 0) skipChars--;
                        else emit(encoding.GetString(new[] { (byte)code }));
                    }
                    i += 2;
                    continue;
                }
                if (!char.IsLetter(c)) continue;

                int start = i;
                while (i < rtf.Length && char.IsLetter(rtf[i])) i++;
                string word = rtf.Substring(start, i - start);
                int paramStart = i;
                if (i < rtf.Length && (rtf[i] == '-' || char.IsDigit(rtf[i]))) i++;
                while (i < rtf.Length && char.IsDigit(rtf[i])) i++;
                int? param = i > paramStart ? int.Parse(rtf.Substring(paramStart, i - paramStart), CultureInfo.InvariantCulture) : (int?)null;
                if (i >= rtf.Length || rtf[i] != ' ') i--;

                bool wasIgnorable = ignorable;
                ignorable = false;
                switch (word)
                {
                    case "par":
                    case "line":
                        emit("\n");
                        break;
                    case "tab":
                        emit("\t");
                        break;
                    case "u":
                        if (param.HasValue) emit(((char)(param.Value < 0 ? param.Value + 65536 : param.Value)).ToString());
                        skipChars = 1;
                        break;
                    case "field":
                        group.Field = new RtfField();
                        break;
                    case "fldinst":
                        group.Instruction = group.Field != null ? group.Field.Instruction : new StringBuilder();
                        break;
                    case "fldrslt":
                        group.Instruction = null;
                        string name = MergeFieldName(group.Field);
                        string value = name != null && mergeValue != null ? mergeValue(name) : null;
                        if (value != null)
                        {
                            emit(value);
                            group.Skip = true;
                        }
                        break;
                    default:
                        if (wasIgnorable || skippedDestinations.Contains(word)) group.Skip = true;
                        break;
                }
            }
            return text.ToString();
        }

        static string MergeFieldName(RtfField field)
        {
            if (field == null) return null;
            string[] parts = field.Instruction.ToString().Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length < 2 || !string.Equals(parts[0], "MERGEFIELD", StringComparison.OrdinalIgnoreCase)) return null;
            return parts[1].Trim('"');
        }
    }
}

// Named in using directives by PromoEngine and RenviRen; nothing from them is called.
namespace DevExpress.XtraRichEdit.API.Native
{
    // A namespace shows in the built assembly only through a type in it.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraRichEdit.Model
{
    // A namespace shows in the built assembly only through a type in it.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraRichEdit.Internal
{
    // A namespace shows in the built assembly only through a type in it.
    internal static class NamespaceMarker { }
}
