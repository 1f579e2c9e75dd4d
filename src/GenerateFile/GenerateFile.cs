/*
 * Lets the caller plug in a file writer: GenerateFile holds one FileGenerateBehavior, and
 * PerformGenerate hands the questions, limit, count, folder and name format to its Generate.
 * SetGenerateBehavior has to come before SetRowLimit and PerformGenerate. SetRowLimit writes into
 * the stored behavior, and PerformGenerate returns false while none is stored.
 */
using System;
using System.Collections.Generic;

namespace GenerateCertainMathsTools.GenerateFile
{
    /// <summary>
    /// 生成最终文件类，修改本类定义的对象以修改最终生成文件输出格式
    /// </summary>
    public class GenerateFile
    {
        private FileGenerateBehavior _fileGenerateBehavior= null;
        public bool SetGenerateBehavior(FileGenerateBehavior fgb)
        {
            // A null behavior is refused with false, and the previously stored one, if any, stays
            // in place.
            if(fgb==null)
            {
                return false;
            }
            bool bReturn = true;
            try
            {
                _fileGenerateBehavior = fgb;
            }
            catch(Exception ex)
            {
                bReturn = false;
            }
            return bReturn;
        }
        /// <summary>
        /// 生成符合要求的文件，nMaxNumber为试题中数值的上限，dealCount表示所要生成的题数量最大值
        /// </summary>
        /// <param name="nMaxNumber"></param>
        /// <param name="generatedMaths"></param>
        /// <param name="fileSavePath"></param>
        /// <param name="dealCount"></param>
        /// <param name="fileOutputNameFormat"></param>
        /// <returns></returns>
        public bool  PerformGenerate(int nMaxNumber,List<string> generatedMaths,string fileSavePath,int dealCount=100,string fileOutputNameFormat="{0}以内整数加减训练题.docx")
        {
            bool bReturn = false;
            if (_fileGenerateBehavior!=null)
            {
                // dealCount goes in as Generate's second argument, nMaxCount, ahead of the
                // question list.
                bReturn = _fileGenerateBehavior.Generate(nMaxNumber, dealCount, generatedMaths, fileSavePath, fileOutputNameFormat);
            }
            return bReturn;
        }

        public bool SetRowLimit(int nRowLimit)
        {
            // Zero or a negative value returns false and leaves EachLineHasMarkCount as it was.
            if(nRowLimit>0)
            {
                _fileGenerateBehavior.EachLineHasMarkCount = nRowLimit;
            }
            else
            {
                return false;
            }
            return true;
        }
    }
     public abstract class FileGenerateBehavior
    {
        public string SeperateMark = "  ";
        public int EachLineHasMarkCount = 4;
        public bool ShowIndex = true;

        public abstract bool Generate(int nMaxNumber, int nMaxCount, List<string> generatedMaths, string fileSavePath, string fileOutputNameFormat);
}
}
