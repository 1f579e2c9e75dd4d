/*
 * Builds random one-step integer addition and subtraction questions within a limit. Generate draws
 * rounds of random operand pairs and drops sums above the limit and negative differences. It also
 * drops any question already among the most recently accepted ones, and stops once the requested
 * count is reached. Each accepted question goes to AllPerfects with empty parentheses and, at the
 * same index, to AllPerfectsWithAnswers with its result. Both lists keep growing across calls on
 * one instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace GenerateCertainMathsTools.Utils
{
    /// <summary>
    /// 生成整数加减法运算试题
    /// </summary>
    public class GenerateCertainMaths
    {
        public List<string> AllPerfects = new List<string>();

        /// <summary>
        /// Same questions as AllPerfects with the answer in the parentheses, always at the same
        /// index.
        /// </summary>
        public List<string> AllPerfectsWithAnswers = new List<string>();

        public int GenerateMaxNumber = 10;
        public int GenerateMaxCount = 100;
        /// <summary>
        /// 连续出现的间隔至少为MinimumDifferenceNumber，即出现MinimumDifferenceNumber个数后，后续的不能里面的出现
        /// </summary>
        public int MinimumDifferenceNumber = 10;
        /// <summary>
        /// Placed between each operand and the operator, and before the equals sign.
        /// </summary>
        public string SeperateMark = " ";

        public string AddMark = "+";
        public string ReduceMark = "-";

        /// <summary>
        /// Never set in this class, so each WaitOne(5) below waits out its full 5 ms.
        /// </summary>
        public ManualResetEvent EventWait = new ManualResetEvent(false);

        #region 生成方式枚举
        public EnumGenerateType GenerateType;
        #endregion
        public bool Generate()
        {
            return Generate(GenerateMaxNumber, MinimumDifferenceNumber, GenerateMaxCount, GenerateType);
        }
        //默认加法运算生成
        public bool Generate(int nGenerateMaxNumber, int nMinimumDifferenceNumber, int generateMaxCount, EnumGenerateType generateType = EnumGenerateType.GenerateTypeAdd)
        {
            // A limit below 1 returns false with nothing added.
            if (nGenerateMaxNumber < 1)
            {
                return false;
            }
            // A list that already holds the requested count gets nothing more, since the end test
            // below only runs after a question is added.
            if (AllPerfects.Count >= generateMaxCount)
            {
                // A requested count of zero or below also returns true here with nothing
                // generated.
                return true;
            }
            // Only so many different questions exist under the limit (mixed mode draws no minus
            // under a limit of 1). A window that holds them all would never take another, so it is
            // kept one short of that.
            long nSums = (long)nGenerateMaxNumber * nGenerateMaxNumber - (long)(nGenerateMaxNumber - 1) * (nGenerateMaxNumber - 2) / 2;
            // With a limit of 10 there are 100 - 36 = 64 sums and 55 differences, 119 in mixed
            // mode.
            long nDifferences = (long)nGenerateMaxNumber * (nGenerateMaxNumber + 1) / 2;
            long nDistinct = generateType == EnumGenerateType.GenerateTypeAdd || nGenerateMaxNumber == 1 && generateType == EnumGenerateType.GenerateTypeAddAndReduce ? nSums
                : generateType == EnumGenerateType.GenerateTypeReduce ? nDifferences : nSums + nDifferences;
            if (nMinimumDifferenceNumber >= nDistinct)
            {
                // For example, addition up to 10 with a window of 100 is cut to 63; a single
                // possible question gives 0, which turns the window off.
                nMinimumDifferenceNumber = (int)nDistinct - 1;
            }
            bool bReturn = false;
            bool bGenerateEnd = false;
            List<string> differenceMark = new List<string>();
            string strResult1 = string.Empty;
            string strTemp1 = string.Empty;
            string strResult2 = string.Empty;
            string strTemp2 = string.Empty;

            List<int> left = new List<int>();
            List<int> right = new List<int>();
            // Addition and subtraction modes keep this operator for the whole run; mixed mode
            // picks it again for each pair.
            string strMulCalc = AddMark;
            if (generateType == EnumGenerateType.GenerateTypeReduce)
            {
                strMulCalc = ReduceMark;
            }
            try
            {
                // Above a limit of 10, operands are right-aligned to 2 or 3 places so columns line
                // up, e.g. limit 50 with 3 and 12 gives " 3 + 12 =(   )".
                if (nGenerateMaxNumber <= 10)
                {
                   
                    strTemp1 = "{0}{1}{2}{3}{4}{5}{6}=(   )";
                    strTemp2 = "{0}{1}{2}{3}{4}{5}{6}=({7})";
                }
                else if (nGenerateMaxNumber <= 100)
                {

                    strTemp1 = "{0}{1,2}{2}{3}{4}{5,2}{6}=(   )";
                    strTemp2 = "{0}{1,2}{2}{3}{4}{5,2}{6}=({7})";
                }
                else
                {
                    strTemp1 = "{0}{1,3}{2}{3}{4}{5,3}{6}=(   )";
                    strTemp2 = "{0}{1,3}{2}{3}{4}{5,3}{6}=({7})";
                }
                GenerateMaxNumber = nGenerateMaxNumber;
                this.GenerateType = generateType;
                // Each round draws 2 × limit pairs and is repeated until the count is reached.
                do
                {
                    left.Clear();
                    right.Clear();
                    #region 生成左右数据
                    for (int i = 0; i < nGenerateMaxNumber * 2; i++)
                    {
                        // The seed is the low part of the ticks, so it repeats if ticks have not
                        // changed since the last seed. The wait below separates the seeds.
                        Random r1 = new Random((int)DateTime.Now.Ticks);
                        // Next(n) gives 0 to n-1, so the limit itself never appears as an operand,
                        // though a sum can equal it.
                        left.Add(r1.Next(nGenerateMaxNumber));
                        // Each pick waits 5 ms, so with a limit of 100 one round spends about 2 s
                        // on its 400 picks, and more in mixed mode.
                        this.EventWait.WaitOne(5);
                    }
                    for (int i = 0; i < nGenerateMaxNumber * 2; i++)
                    {
                        Random r2 = new Random((int)DateTime.Now.Ticks);
                        right.Add(r2.Next(nGenerateMaxNumber));
                        this.EventWait.WaitOne(5);
                    }
                    #endregion

                    if (left.Count != right.Count)
                    {
                        throw new Exception();
                    }
                    for (int i = 0; i < nGenerateMaxNumber * 2; i++)
                    {
                        if (generateType == EnumGenerateType.GenerateTypeAddAndReduce)
                        {
                            Random r = new Random((int)DateTime.Now.Ticks);
                            // The parity of a draw picks the operator; under a limit of 1 the draw
                            // is always 0, so only plus appears.
                            if (r.Next(nGenerateMaxNumber) % 2 == 0)
                            {
                                strMulCalc = AddMark;
                            }
                            else
                            {
                                strMulCalc = ReduceMark;
                            }
                            this.EventWait.WaitOne(5);

                        }
                        switch (strMulCalc)
                        {
                            case "+":
                                {
                                    if (left[i] + right[i] > nGenerateMaxNumber)
                                    {
                                        // This continue skips to the next pair, not just out of
                                        // the switch: with limit 10, 6 + 5 = 11 is dropped.
                                        continue;
                                    }
                                    strResult2 = string.Format(strTemp2, "", left[i], SeperateMark, strMulCalc, SeperateMark, right[i], SeperateMark, left[i] + right[i]);
                                    break;
                                }
                            case "-":
                                {
                                    if (left[i] - right[i] < 0)
                                    {
                                        // A negative result is dropped the same way, e.g. 3 - 7.
                                        continue;
                                    }
                                    strResult2 = string.Format(strTemp2, "", left[i], SeperateMark, strMulCalc, SeperateMark, right[i], SeperateMark, left[i] - right[i]);
                                    break;
                                }
                        }
                        // The answerless text is the key for the repeat check, so one question
                        // string is never accepted twice inside the window.
                        strResult1 = string.Format(strTemp1, "", left[i], SeperateMark, strMulCalc, SeperateMark, right[i], SeperateMark);
                        // A window of zero or below disables the repeat check.
                        if (nMinimumDifferenceNumber > 0)
                        {
                            //如果在最少多少个字符内未出现重复记录，那么添加试题
                            if (!differenceMark.Contains(strResult1))
                            {
                                //如果容器中的满足条件个数说明后面的数据允许出现相同的表达式,则移除最前面那一个
                                if (differenceMark.Count == nMinimumDifferenceNumber)
                                {
                                    // The window holds the last accepted questions: full at 3 with
                                    // A, B, C, accepting D drops A, so A may come again.
                                    differenceMark.RemoveAt(0);
                                }
                                differenceMark.Add(strResult1);
                            }
                            else
                            {
                                continue;
                            }

                        }

                        #region 添加到生成的算术式中并判断是否已生成的算术式达到要求的个数，达到限制要求的个数后，结束所有循环
                        this.AllPerfects.Add(strResult1);
                        this.AllPerfectsWithAnswers.Add(strResult2);
                        // Equality ends both loops: break leaves the for loop, and bGenerateEnd
                        // stops the do loop.
                        if (AllPerfects.Count == generateMaxCount)
                        {
                            bGenerateEnd = true;
                            bReturn = true;
                            break;
                        }
                        #endregion
                    }
                }
                while (bGenerateEnd == false);
            }
            catch (Exception ex)
            {

            }
            // An exception leaves bReturn false while keeping whatever was already added to the
            // lists.
            return bReturn;
        }
    }
}
