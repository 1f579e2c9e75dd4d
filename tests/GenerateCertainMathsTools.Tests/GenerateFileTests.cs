/*
 * Tests GenerateFile.GenerateFile with GenerateWord as its behavior. SetGenerateBehavior and
 * SetRowLimit are called before PerformGenerate, which lays the questions out in rows and saves a
 * .docx. The file name comes from a format string filled with the limit, or from a default name
 * when none is given. Each test reads the rows back and then deletes its folder.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GenerateCertainMathsTools.GenerateFile;
using Xunit;

namespace GenerateCertainMathsTools.Tests
{
    public class GenerateFileTests
    {
        /// <summary>
        /// Seven questions, "1 + 1 =(   )" through "7 + 1 =(   )".
        /// </summary>
        private static readonly List<string> Questions = Enumerable.Range(1, 7).Select(n => n + " + 1 =(   )").ToList();

        [Fact]
        public void RowsFollowTheRowLimit_LastRowShort_CountCappedAtTheList()
        {
            string folder = Docx.NewFolder();
            GenerateFile.GenerateFile generateFile = new GenerateFile.GenerateFile();
            Assert.True(generateFile.SetGenerateBehavior(new GenerateWord()));
            Assert.True(generateFile.SetRowLimit(3));

            // 20 are asked for but only seven exist, so all seven are written, in rows of 3, 3 and
            // 1, and "{0}" becomes 55 in the file name.
            Assert.True(generateFile.PerformGenerate(55, Questions, folder, 20, "{0}-sheet.docx"));

            var texts = Docx.Read(Path.Combine(folder, "55-sheet.docx")).Select(p => p.InnerText).ToList();
            Assert.Equal("55以内整数加减法", texts[0]);
            Assert.Contains("姓名", texts[1]);
            Assert.Equal(new[] { "", Docx.Row(Questions.Take(3)), Docx.Row(Questions.Skip(3).Take(3)), Docx.Row(Questions.Skip(6)) }, texts.Skip(2));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void RowLimitBelowOne_IsRefusedAndRowsStayAtFour()
        {
            string folder = Docx.NewFolder();
            GenerateFile.GenerateFile generateFile = new GenerateFile.GenerateFile();
            generateFile.SetGenerateBehavior(new GenerateWord());
            Assert.False(generateFile.SetRowLimit(0));

            // The refused limit leaves the default of four, and a count of 5 takes only the first
            // five questions: rows of 4 and 1.
            Assert.True(generateFile.PerformGenerate(10, Questions, folder, 5));

            var texts = Docx.Read(Path.Combine(folder, "10以内整数加减训练题.docx")).Select(p => p.InnerText).Skip(3);
            Assert.Equal(new[] { Docx.Row(Questions.Take(4)), Docx.Row(Questions.Skip(4).Take(1)) }, texts);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void WithoutABehavior_NothingIsGenerated()
        {
            string folder = Docx.NewFolder();
            GenerateFile.GenerateFile generateFile = new GenerateFile.GenerateFile();
            Assert.False(generateFile.SetGenerateBehavior(null));
            // The behavior was never set because SetGenerateBehavior refused null, so
            // PerformGenerate returns false without writing.
            Assert.False(generateFile.PerformGenerate(10, Questions, folder));
            Assert.Empty(Directory.GetFiles(folder));
            Directory.Delete(folder, true);
        }
    }
}
