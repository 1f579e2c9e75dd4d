/*
 * Helpers shared by the tests. NewFolder makes an empty directory under the temp path, named by a
 * fresh GUID. Read opens a saved .docx read-only and returns deep copies of its body paragraphs.
 * Row builds the text that one row of questions is expected to have.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace GenerateCertainMathsTools.Tests
{
    /// <summary>
    /// Reads back what the program saved, and gives each test a folder of its own.
    /// </summary>
    internal static class Docx
    {
        internal static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        internal static List<Paragraph> Read(string path)
        {
            using (WordprocessingDocument document = WordprocessingDocument.Open(path, false))
            {
                return document.MainDocumentPart.Document.Body.Elements<Paragraph>().Select(p => (Paragraph)p.CloneNode(true)).ToList();
            }
        }

        internal static string Row(IEnumerable<string> questions)
        {
            // Each question is followed by two spaces, the last one too, so four questions give "a
            // b  c  d  ".
            return string.Concat(questions.Select(q => q + "  "));
        }
    }
}
