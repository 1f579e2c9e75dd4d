/*
 * Builds a Word worksheet through COM automation. It starts a hidden Word instance and writes a
 * bold, centered title carrying nMaxNumber, then a header line with blanks, then the generated
 * items packed several to a paragraph. It then applies one font and 1.5 line spacing to all the
 * text and saves the file under a name formatted from nMaxNumber. It returns true only when SaveAs
 * completes; any exception is caught and yields false, and the finally block still closes the
 * document and quits Word.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Word;

namespace GenerateCertainMathsTools.GenerateFile
{
    /// <summary>
    /// 生成Word文件
    /// </summary>
    public class GenerateWord : FileGenerateBehavior
    {
        public override bool Generate(int nMaxNumber, int nMaxCount, List<String> generatedMaths, String fileSavePath, String fileOutputNameFormat)
        {
            bool result = false;
            Application myApp = null;
            Document myDoc = null;
            String strLineContent = String.Empty;
            try
            {
                // Word runs without a window, and the finally block quits it on every path,
                // including failures.
                myApp = new Application();
                myApp.Visible = false;
                Documents myDocs = myApp.Documents;
                // Missing.Value passed by ref tells Word to use the default for an optional
                // argument; it is reassigned before each later call because a ref argument could
                // come back changed.
                object defaultT = System.Reflection.Missing.Value;
                myDoc = myDocs.Add(ref defaultT, ref defaultT, ref defaultT, ref defaultT);
                Paragraphs paraParagraphs = myDoc.Paragraphs;
                defaultT = System.Reflection.Missing.Value;
                paraParagraphs.Add(ref defaultT).Range.InsertAfter(String.Format("{0}以内整数加减法", nMaxNumber));
                // Word collections are 1-based, so the index Count gives the paragraph just added.
                Paragraph paraTemp = myDoc.Paragraphs[myDoc.Paragraphs.Count];
                paraTemp.Range.Font.Bold = 1;
                paraTemp.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                
                paraParagraphs = myDoc.Paragraphs;
                defaultT = System.Reflection.Missing.Value;
                paraParagraphs.Add(ref defaultT);
                paraTemp = myDoc.Paragraphs[myDoc.Paragraphs.Count];
                // Bold and alignment are set explicitly so the header line does not take on the
                // title's bold, centered format.
                paraTemp.Range.Font.Bold = 0;
                paraTemp.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                paraTemp.Range.InsertAfter("       姓名__________      ____年____月____日     分数____");
                
                paraParagraphs = myDoc.Paragraphs;
                defaultT = System.Reflection.Missing.Value;
                paraParagraphs.Add(ref defaultT);
                // Clamping keeps the loop from indexing past the list: nMaxCount 50 with 30 items
                // writes 30 items, and a zero or negative count writes none.
                if (nMaxCount > generatedMaths.Count)
                {
                    nMaxCount = generatedMaths.Count;
                }
                for (int i = 0; i < nMaxCount; i++)
                {
                    strLineContent += String.Format("{0}{1}", generatedMaths[i], SeperateMark);
                    // Items are joined until EachLineHasMarkCount of them are collected, and then
                    // they become one new paragraph; with a count of 4 and 10 items, paragraphs
                    // hold items 1-4 and 5-8, and items 9-10 are left for the check below.
                    if ((i + 1) % EachLineHasMarkCount == 0)
                    {
                        paraParagraphs = myDoc.Paragraphs;
                        defaultT = System.Reflection.Missing.Value;
                        paraParagraphs.Add(ref defaultT);

                        myDoc.Paragraphs[myDoc.Paragraphs.Count].Range.Text = strLineContent;
                        strLineContent = String.Empty;

                    }
                }
                // Writes the last partial group, which exists whenever the item count is not a
                // multiple of EachLineHasMarkCount.
                if (!String.IsNullOrEmpty(strLineContent))
                {
                    paraParagraphs = myDoc.Paragraphs;
                    defaultT = System.Reflection.Missing.Value;
                    paraParagraphs.Add(ref defaultT);

                    myDoc.Paragraphs[myDoc.Paragraphs.Count].Range.Text = strLineContent;
                    strLineContent = String.Empty;
                }

                // "out" with format "{0}.docx" and nMaxNumber 20 gives "out\20.docx".
                if (!fileSavePath.EndsWith("\\"))
                {
                    fileSavePath += "\\";
                }
                fileSavePath += String.Format(fileOutputNameFormat, nMaxNumber);
                //Word设置
                myDoc.Content.Select();
                // The whole content was selected just above, so the font, size and spacing set
                // here reach the title, the header and every item paragraph.
                myApp.ActiveWindow.Selection.Font.Name = "宋体";
                myApp.ActiveWindow.Selection.Font.Size = 12;
                myApp.ActiveWindow.Selection.ParagraphFormat.LineSpacingRule = WdLineSpacing.wdLineSpace1pt5;
                // Only the file name is given; every other SaveAs option, including the format, is
                // left to Word's default.
                myDoc.SaveAs(fileSavePath, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);

                result = true;
            }
            catch (Exception)
            {
            }
            finally
            {
                // The document is closed before Word quits; a reference stays null if creation
                // failed before it was assigned, and the check then skips that cleanup.
                if (myDoc != null)
                {
                    myDoc.Close(System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                }
                if (myApp != null)
                {
                    myApp.Quit(System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                }
            }
            return result;
        }
    }
}
