/*
 * Tests GenerateCertainMaths directly. Generate takes a limit, a no-repeat window, a count and an
 * optional type. It fills AllPerfects with blank questions and AllPerfectsWithAnswers with the
 * same questions answered. The tests parse those strings to check sums, bounds, signs, the window,
 * the refusal of a limit below one and the operand width. Calls that may not finish run on
 * Task.Run with a 30-second wait, so a hang fails the test instead of stalling the run.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GenerateCertainMathsTools.Utils;
using Xunit;

namespace GenerateCertainMathsTools.Tests
{
    public class GenerateCertainMathsTests
    {
        /// <summary>
        /// Parses an answered question such as " 7 +  5 =(12)" into left operand, sign, right
        /// operand and answer; the spaces allow for padded operands.
        /// </summary>
        private static readonly Regex Answered = new Regex(@"^ *(\d+) ([+-]) +(\d+) =\((\d+)\)$");

        [Fact]
        public void EachKindKeepsItsBoundsCountAndAnswers()
        {
            foreach (EnumGenerateType type in new[] { EnumGenerateType.GenerateTypeAdd, EnumGenerateType.GenerateTypeReduce, EnumGenerateType.GenerateTypeAddAndReduce })
            {
                GenerateCertainMaths maths = new GenerateCertainMaths();
                Assert.True(maths.Generate(20, 10, 60, type));

                Assert.Equal(60, maths.AllPerfects.Count);
                // Blanking each answer back to "(   )" must give the matching blank question, so
                // the two lists line up index by index.
                Assert.Equal(maths.AllPerfects, maths.AllPerfectsWithAnswers.Select(a => Regex.Replace(a, @"\(\d+\)$", "(   )")));
                var sums = maths.AllPerfectsWithAnswers.Select(a => Answered.Match(a)).ToList();
                Assert.All(sums, m => Assert.True(m.Success));
                foreach (Match m in sums)
                {
                    int left = int.Parse(m.Groups[1].Value), right = int.Parse(m.Groups[3].Value), answer = int.Parse(m.Groups[4].Value);
                    Assert.Equal(m.Groups[2].Value == "+" ? left + right : left - right, answer);
                    // Every answer lies from 0 to the limit of 20: subtraction never goes below
                    // zero and addition never passes the limit.
                    Assert.InRange(answer, 0, 20);
                }
                var signs = sums.Select(m => m.Groups[2].Value).Distinct().OrderBy(s => s, System.StringComparer.Ordinal);
                string[] expected = type == EnumGenerateType.GenerateTypeAdd ? new[] { "+" } : type == EnumGenerateType.GenerateTypeReduce ? new[] { "-" } : new[] { "+", "-" };
                Assert.Equal(expected, signs);
            }

            // A count of 0, and a list that already holds the count, get nothing more.
            GenerateCertainMaths again = new GenerateCertainMaths();
            // The three-argument overload is used here, with no type given.
            Task<bool> calls = Task.Run(() => again.Generate(10, 10, 0) && again.Generate(10, 10, 20) && again.Generate(10, 10, 20));
            Assert.True(calls.Wait(30000) && calls.Result);
            Assert.Equal(20, again.AllPerfects.Count);
        }

        [Fact]
        public void NoRepeatInsideTheWindow_AndZeroTurnsItOff()
        {
            GenerateCertainMaths maths = new GenerateCertainMaths();
            Assert.True(maths.Generate(10, 10, 100, EnumGenerateType.GenerateTypeAdd));
            var questions = maths.AllPerfects;
            for (int i = 0; i < questions.Count; i++)
            {
                // Each question is compared with up to the ten before it, the same window that was
                // passed to Generate.
                for (int j = System.Math.Max(0, i - 10); j < i; j++)
                {
                    Assert.NotEqual(questions[j], questions[i]);
                }
            }

            // Under a limit of 1 every question is 0 + 0, which only an off window lets through.
            GenerateCertainMaths off = new GenerateCertainMaths();
            Assert.True(off.Generate(1, 0, 5, EnumGenerateType.GenerateTypeAdd));
            Assert.Equal(Enumerable.Repeat("0 + 0 =(   )", 5), off.AllPerfects);

            // Under a limit of 2 only four sums exist, so a window of 10 keeps three and the fifth
            // question is the first again.
            GenerateCertainMaths tooFew = new GenerateCertainMaths();
            Task<bool> generate = Task.Run(() => tooFew.Generate(2, 10, 5, EnumGenerateType.GenerateTypeAdd));
            Assert.True(generate.Wait(30000) && generate.Result);
            Assert.Equal(4, tooFew.AllPerfects.Take(4).Distinct().Count());
            Assert.Equal(tooFew.AllPerfects[0], tooFew.AllPerfects[4]);
        }

        [Fact]
        public void LimitBelowOne_ReturnsFalseAndGeneratesNothing()
        {
            GenerateCertainMaths maths = new GenerateCertainMaths();
            // A limit of 0 is refused before any question is added.
            Assert.False(maths.Generate(0, 10, 5, EnumGenerateType.GenerateTypeAdd));
            Assert.Empty(maths.AllPerfects);
        }

        [Theory]
        [InlineData(10, @"^\d \+ \d =\(   \)$")]
        [InlineData(100, @"^[ \d]\d \+ [ \d]\d =\(   \)$")]
        [InlineData(101, @"^[ \d]{2}\d \+ [ \d]{2}\d =\(   \)$")]
        public void OperandWidthFollowsTheLimit(int limit, string pattern)
        {
            // Operands are padded to the digits of the limit minus one: 10 gives one digit (0 to
            // 9), 100 gives two and 101 gives three, with spaces in front of shorter numbers.
            GenerateCertainMaths maths = new GenerateCertainMaths();
            Assert.True(maths.Generate(limit, 10, 20, EnumGenerateType.GenerateTypeAdd));
            Assert.All(maths.AllPerfects, q => Assert.Matches(pattern, q));
        }
    }
}
