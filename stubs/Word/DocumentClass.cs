// Stand-in for Microsoft Word, which this machine lacks (no Word, no COM): a document held as a
// list of paragraphs, each with its own text and format, that SaveAs writes as a real .docx
// through DocumentFormat.OpenXml.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The comments on the stub below show how it differs from Word itself.
    /// </summary>
    public class DocumentClass : Document
    {
        internal readonly ApplicationClass Application;
        private readonly ParagraphsClass paragraphs;

        internal DocumentClass(ApplicationClass application, string name)
        {
            Application = application;
            Name = name;
            paragraphs = new ParagraphsClass(this);
        }

        public string Name { get; private set; }

        public Paragraphs Paragraphs
        {
            get { return paragraphs; }
        }

        /// <summary>
        /// Covers every paragraph the document holds.
        /// </summary>
        public Range Content
        {
            get { return new RangeClass(this, paragraphs.Items); }
        }

        /// <summary>
        /// SaveChanges is ignored and the document is only dropped from the list; Word saves it
        /// first when asked to.
        /// </summary>
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            ((DocumentsClass)Application.Documents).Items.Remove(this);
        }

        /// <summary>
        /// Writes the document as a .docx at FileName, one Word paragraph for each paragraph, with
        /// its text, bold, alignment, font, size and line spacing. The other arguments are ignored.
        /// </summary>
        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password, ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts, ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding, ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
        {
            string fileName = (string)FileName;
            W.Body body = new W.Body();
            foreach (ParagraphClass paragraph in paragraphs.Items)
            {
                W.RunProperties runProperties = new W.RunProperties();
                if (paragraph.FontName != null)
                {
                    runProperties.Append(new W.RunFonts { Ascii = paragraph.FontName, HighAnsi = paragraph.FontName, EastAsia = paragraph.FontName });
                }
                if (paragraph.Bold != 0)
                {
                    runProperties.Append(new W.Bold());
                }
                if (paragraph.FontSize > 0)
                {
                    runProperties.Append(new W.FontSize { Val = ((int)(paragraph.FontSize * 2)).ToString() });
                }
                W.ParagraphProperties paragraphProperties = new W.ParagraphProperties();
                paragraphProperties.Append(new W.SpacingBetweenLines { Line = LineSpacing(paragraph.LineSpacingRule), LineRule = W.LineSpacingRuleValues.Auto });
                paragraphProperties.Append(new W.Justification { Val = Justification(paragraph.Alignment) });
                body.Append(new W.Paragraph(paragraphProperties, new W.Run(runProperties, new W.Text(paragraph.Text) { Space = SpaceProcessingModeValues.Preserve })));
            }
            using (WordprocessingDocument package = WordprocessingDocument.Create(fileName, WordprocessingDocumentType.Document))
            {
                package.AddMainDocumentPart().Document = new W.Document(body);
            }
            Name = Path.GetFileName(fileName);
        }

        /// <summary>
        /// At-least, exactly and multiple spacing rules all become single spacing here, while Word
        /// keeps them.
        /// </summary>
        private static string LineSpacing(WdLineSpacing rule)
        {
            switch (rule)
            {
                case WdLineSpacing.wdLineSpace1pt5:
                    return "360";
                case WdLineSpacing.wdLineSpaceDouble:
                    return "480";
                default:
                    return "240";
            }
        }

        private static W.JustificationValues Justification(WdParagraphAlignment alignment)
        {
            switch (alignment)
            {
                case WdParagraphAlignment.wdAlignParagraphCenter:
                    return W.JustificationValues.Center;
                case WdParagraphAlignment.wdAlignParagraphRight:
                    return W.JustificationValues.Right;
                case WdParagraphAlignment.wdAlignParagraphLeft:
                    return W.JustificationValues.Left;
                default:
                    return W.JustificationValues.Both;
            }
        }
    }

    public class ParagraphsClass : Paragraphs
    {
        internal readonly List<ParagraphClass> Items = new List<ParagraphClass>();
        private readonly DocumentClass document;

        internal ParagraphsClass(DocumentClass document)
        {
            this.document = document;
        }

        /// <summary>
        /// Appends an empty paragraph at the end, which takes the format of the paragraph before it.
        /// </summary>
        public Paragraph Add(ref object Range)
        {
            // The Range argument is ignored and the paragraph always goes at the end; Word adds it
            // before the given range.
            ParagraphClass paragraph = new ParagraphClass(document);
            if (Items.Count > 0)
            {
                paragraph.CopyFormat(Items[Items.Count - 1]);
            }
            Items.Add(paragraph);
            return paragraph;
        }

        /// <summary>
        /// Counts from 1, as Word does.
        /// </summary>
        public Paragraph this[int Index]
        {
            get { return Items[Index - 1]; }
        }

        public int Count
        {
            get { return Items.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }

    public class ParagraphClass : Paragraph
    {
        private readonly DocumentClass document;
        internal string Text = string.Empty;
        internal int Bold;
        internal string FontName;
        internal float FontSize;
        internal WdParagraphAlignment Alignment;
        internal WdLineSpacing LineSpacingRule;

        internal ParagraphClass(DocumentClass document)
        {
            this.document = document;
        }

        public Range Range
        {
            get { return new RangeClass(document, new List<ParagraphClass> { this }); }
        }

        internal void CopyFormat(ParagraphClass other)
        {
            Bold = other.Bold;
            FontName = other.FontName;
            FontSize = other.FontSize;
            Alignment = other.Alignment;
            LineSpacingRule = other.LineSpacingRule;
        }
    }

    /// <summary>
    /// A run of whole paragraphs. Selecting it makes it the active window's Selection, so it serves
    /// as the Selection too; its Font and ParagraphFormat apply to every paragraph it covers.
    /// </summary>
    public class RangeClass : Range, Selection
    {
        private readonly DocumentClass document;
        private readonly List<ParagraphClass> paragraphs;

        internal RangeClass(DocumentClass document, List<ParagraphClass> paragraphs)
        {
            this.document = document;
            this.paragraphs = paragraphs;
        }

        /// <summary>
        /// Setting the text puts it into the first paragraph and empties the others.
        /// </summary>
        public string Text
        {
            get { return string.Join("\r", paragraphs.Select(p => p.Text)); }
            // A carriage return in the value stays in the first paragraph's text; Word would split
            // it into new paragraphs.
            set
            {
                for (int i = 0; i < paragraphs.Count; i++)
                {
                    paragraphs[i].Text = i == 0 ? value : string.Empty;
                }
            }
        }

        public Font Font
        {
            get { return new FontClass(paragraphs); }
            set
            {
                Font font = new FontClass(paragraphs);
                font.Bold = value.Bold;
                font.Name = value.Name;
                font.Size = value.Size;
            }
        }

        public ParagraphFormat ParagraphFormat
        {
            get { return new ParagraphFormatClass(paragraphs); }
            set
            {
                ParagraphFormat format = new ParagraphFormatClass(paragraphs);
                format.Alignment = value.Alignment;
                format.LineSpacingRule = value.LineSpacingRule;
            }
        }

        public void Select()
        {
            ((WindowClass)document.Application.ActiveWindow).CurrentSelection = this;
        }

        public void InsertAfter(string Text)
        {
            ParagraphClass last = paragraphs[paragraphs.Count - 1];
            last.Text += Text;
        }
    }

    /// <summary>
    /// Reads from the first paragraph it covers, and writes to all of them.
    /// </summary>
    public class FontClass : Font
    {
        private readonly List<ParagraphClass> paragraphs;

        internal FontClass(List<ParagraphClass> paragraphs)
        {
            this.paragraphs = paragraphs;
        }

        public int Bold
        {
            // With mixed values across paragraphs this gives the first paragraph's value, the same
            // for Size and Name; Word reports such values as undefined.
            get { return paragraphs.Count > 0 ? paragraphs[0].Bold : 0; }
            set { paragraphs.ForEach(p => p.Bold = value); }
        }

        public float Size
        {
            get { return paragraphs.Count > 0 ? paragraphs[0].FontSize : 0; }
            set { paragraphs.ForEach(p => p.FontSize = value); }
        }

        public string Name
        {
            get { return paragraphs.Count > 0 ? paragraphs[0].FontName : null; }
            set { paragraphs.ForEach(p => p.FontName = value); }
        }
    }

    public class ParagraphFormatClass : ParagraphFormat
    {
        private readonly List<ParagraphClass> paragraphs;

        internal ParagraphFormatClass(List<ParagraphClass> paragraphs)
        {
            this.paragraphs = paragraphs;
        }

        public WdParagraphAlignment Alignment
        {
            get { return paragraphs.Count > 0 ? paragraphs[0].Alignment : WdParagraphAlignment.wdAlignParagraphLeft; }
            set { paragraphs.ForEach(p => p.Alignment = value); }
        }

        public WdLineSpacing LineSpacingRule
        {
            get { return paragraphs.Count > 0 ? paragraphs[0].LineSpacingRule : WdLineSpacing.wdLineSpaceSingle; }
            set { paragraphs.ForEach(p => p.LineSpacingRule = value); }
        }
    }
}
