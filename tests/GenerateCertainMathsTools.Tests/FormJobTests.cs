/*
 * Drives the real GenerateMathsForm through its own code, reading the saved .docx files back with
 * Docx.Read. Generate reaches the non-public GenerateFile by reflection, picking the overload by
 * its six parameter types, and writes into the test's folder. The tests check the title, name
 * line, blank line and question rows of a sheet. They also check that the answer sheet, with its
 * answers blanked again, equals the question sheet. Finally they check that CheckManualSet tests
 * the path first and then each number box in turn.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Wordprocessing;
using GenerateCertainMathsTools.Utils;
using Xunit;

namespace GenerateCertainMathsTools.Tests
{
    /// <summary>
    /// The jobs through the window's own code: CheckManualSet, then the GenerateFile that every
    /// generate button runs after its checks. The form needs a display (xvfb-run).
    /// </summary>
    public class FormJobTests : IDisposable
    {
        private readonly GenerateMathsForm form = new GenerateMathsForm();
        private readonly string folder = Docx.NewFolder();

        /// <summary>
        /// xUnit makes a new instance of the class for each test and disposes it afterwards, so
        /// each test gets its own form and folder, and deleting recursively removes every file the
        /// test saved.
        /// </summary>
        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(folder, true);
        }

        private System.Windows.Forms.Control Box(string name)
        {
            // Passing true searches nested controls as well; Single throws when the name is
            // missing or found more than once.
            return form.Controls.Find(name, true).Single();
        }

        private bool Generate(int nMaxNumber, int nMinimumDifference, int nMaxCount, EnumGenerateType generateType, bool generateAnswer)
        {
            // Invoke wraps anything GenerateFile throws in a TargetInvocationException, so a
            // failure inside the job shows up as that exception rather than as a false result.
            MethodInfo generateFile = typeof(GenerateMathsForm).GetMethod("GenerateFile", BindingFlags.Instance | BindingFlags.NonPublic, null,
                new[] { typeof(string), typeof(int), typeof(int), typeof(int), typeof(EnumGenerateType), typeof(bool) }, null);
            // The window hands the folder on with a backslash after it.
            return (bool)generateFile.Invoke(form, new object[] { folder + "\\", nMaxNumber, nMinimumDifference, nMaxCount, generateType, generateAnswer });
        }

        [Fact]
        public void Start_ShowsTheDefaults()
        {
            Assert.Equal("生成X以内整数加减训练", form.Text);
            Assert.True(((RadioButton)Box("rdbBtnAdd")).Checked);
            Assert.Equal(new[] { "100", "10", "4", "10" }, new[] { "tbMaxCount", "tbNotRepeatCount", "tbRowLimit", "tbGenerateSelfDefine" }.Select(n => Box(n).Text));
        }

        [Fact]
        public void GenerateWithin10_WritesTitleNameLineAndRowsOfFour()
        {
            Assert.True(Generate(10, 10, 100, EnumGenerateType.GenerateTypeAdd, false));

            // The sheet is named from the limit, 10 here; the answer sheet's name adds _答案, and
            // with answers off it must not appear.
            var paragraphs = Docx.Read(Path.Combine(folder, "10以内整数加减训练题.docx"));
            Paragraph title = paragraphs[0];
            Assert.Equal("10以内整数加减法", title.InnerText);
            Assert.NotNull(title.Descendants<Bold>().SingleOrDefault());
            Assert.Equal(JustificationValues.Center, title.Descendants<Justification>().Single().Val.Value);
            Assert.Equal("       姓名__________      ____年____月____日     分数____", paragraphs[1].InnerText);
            Assert.Equal("", paragraphs[2].InnerText);
            // 100 questions at the default of four per row make 25 rows after the title, name line
            // and blank line.
            Assert.Equal(25, paragraphs.Count - 3);
            Assert.All(paragraphs.Skip(3), row => Assert.Equal(4, Regex.Matches(row.InnerText, @"=\(   \)").Count));
            Assert.False(File.Exists(Path.Combine(folder, "10以内整数加减训练题_答案.docx")));
        }

        [Fact]
        public void Answers_SameQuestionsInTheSameOrderWithAnswers()
        {
            Assert.True(Generate(20, 10, 30, EnumGenerateType.GenerateTypeAddAndReduce, true));

            var questions = Docx.Read(Path.Combine(folder, "20以内整数加减训练题.docx")).Select(p => p.InnerText).ToList();
            var answers = Docx.Read(Path.Combine(folder, "20以内整数加减训练题_答案.docx")).Select(p => p.InnerText).ToList();
            // 30 questions at four per row give 7 full rows and an eighth holding two, plus the
            // three head lines.
            Assert.Equal(3 + 8, answers.Count);
            Assert.Equal(questions, answers.Select(a => Regex.Replace(a, @"=\(\d+\)", "=(   )")));
            // The rows are joined so that every question on them is matched; " *" lets through the
            // padding that limit 20 puts before a one-digit right operand.
            foreach (Match m in Regex.Matches(string.Concat(answers.Skip(3)), @"(\d+) ([+-]) *(\d+) =\((\d+)\)"))
            {
                int left = int.Parse(m.Groups[1].Value), right = int.Parse(m.Groups[3].Value);
                Assert.Equal(m.Groups[2].Value == "+" ? left + right : left - right, int.Parse(m.Groups[4].Value));
            }
        }

        [Fact]
        public void CheckManualSet_EachBadFieldHasItsOwnMessage()
        {
            string message = string.Empty;
            // No save path is set yet, so the path check fails before any number box is looked at.
            Assert.False(form.CheckManualSet(ref message));
            Assert.Equal("请选择要保存生成整数加减法运算训练试题的路径", message);

            Box("tbFileSavePath").Text = Path.Combine(folder, "missing");
            Assert.False(form.CheckManualSet(ref message));
            Assert.Equal("您选择的保存生成整数加减法运算训练试题的路径不存在", message);

            Box("tbFileSavePath").Text = folder;
            string[] boxes = { "tbNotRepeatCount", "tbMaxCount", "tbRowLimit" };
            string[] messages = { "您选择的最少多少个内不能重复数值不合法", "您选择的生成多少试题数值不合法", "您选择的每行几道题数值不合法" };
            for (int i = 0; i < boxes.Length; i++)
            {
                // "1.5" is not a whole number, so each box in turn gives its own message; "-3" is
                // then accepted, which leaves the next box as the first bad one, and the final
                // call passes with all three at "-3".
                Box(boxes[i]).Text = "1.5";
                Assert.False(form.CheckManualSet(ref message));
                Assert.Equal(messages[i], message);
                Box(boxes[i]).Text = "-3";
            }
            Assert.True(form.CheckManualSet(ref message));
        }
    }
}
