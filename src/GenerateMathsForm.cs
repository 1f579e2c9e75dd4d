/*
 * Main window that turns the form's settings into question files. Each generate button is refused
 * while Generating is true; otherwise it checks the inputs with CheckManualSet and calls
 * GenerateFile(int) with its limit (10, 20, 50, 100, or the typed value). GenerateFile(int) parses
 * the inputs again, picks the operation from the radio buttons and passes everything to
 * GenerateFile(string, ...). That overload builds the questions with GenerateCertainMaths and
 * writes them through a GenerateFile holding a GenerateWord behavior: first the question file,
 * then, if asked, the answer file. The outcome ends in one message box from GenerateFile(int).
 */
using System;
using System.Windows.Forms;
using GenerateCertainMathsTools.Properties;
using System.IO;
using GenerateCertainMathsTools.Utils;
using GenerateCertainMathsTools.GenerateFile;

namespace GenerateCertainMathsTools
{
    public partial class GenerateMathsForm : Form
    {
        public GenerateMathsForm()
        {
            InitializeComponent();
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            // Only an OK result replaces the path text; the dialog is disposed either way.
            FolderBrowserDialog folder = new FolderBrowserDialog();
            if (DialogResult.OK == folder.ShowDialog())
            {
                this.tbFileSavePath.Text = folder.SelectedPath.Trim();
            }
            folder.Dispose();
        }

        /// <summary>
        /// 检查参数的合法性
        /// </summary>
        public bool CheckManualSet(ref string message)
        {
            // The checks run in order, and the first failure sets message and returns false; on
            // success message is left untouched. The three numbers are only checked to parse as
            // int, so zero or negative values pass, and nSeperateNumber just receives each parse
            // result.
            bool bReturn = false;
            string strTestFilePath = string.Empty;
            int nSeperateNumber = 0;
            strTestFilePath = this.tbFileSavePath.Text.Trim();
            if(string.IsNullOrEmpty(strTestFilePath))
            {
                message = "请选择要保存生成整数加减法运算训练试题的路径";
            }
            else if(!Directory.Exists(strTestFilePath))
            {
                message = "您选择的保存生成整数加减法运算训练试题的路径不存在";
            }
            else if(!int.TryParse(this.tbNotRepeatCount.Text.Trim(),out nSeperateNumber))
            {
                message = "您选择的最少多少个内不能重复数值不合法";
            }
            else if (!int.TryParse(this.tbMaxCount.Text.Trim(), out nSeperateNumber))
            {
                message = "您选择的生成多少试题数值不合法";
            }
            else if (!int.TryParse(this.tbRowLimit.Text.Trim(), out nSeperateNumber))
            {
                message = "您选择的每行几道题数值不合法";
            }
            else
            {
                bReturn = true;
            }
            return bReturn;
        }

        /// <summary>
        /// Set true for the length of a button handler; a click handled while it is true is turned
        /// away with a message and does not reset it.
        /// </summary>
        public bool Generating = false;
        private void btnGenerateTen_Click(object sender, EventArgs e)
        {
            if(this.Generating)
            {
                MessageBox.Show("当前正在进行生成，请稍后再试！","提示");
                return;
            }
            Generating = true;

            string message = string.Empty;
            if(!this.CheckManualSet(ref message))
            {
                MessageBox.Show(message, "提示");
            }
            else
            {
                // The four fixed buttons share this body and differ only in the limit passed here.
                GenerateFile(10);
            }

            Generating = false;
        }
        private void btnGenerateTwe_Click(object sender, EventArgs e)
        {
            if (this.Generating)
            {
                MessageBox.Show("当前正在进行生成，请稍后再试！", "提示");
                return;
            }
            Generating = true;
            string message = string.Empty;
            if (!this.CheckManualSet(ref message))
            {
                MessageBox.Show(message, "提示");
            }
            else
            {
                GenerateFile(20);
            }

            Generating = false;
        }

        private void btnGenerateFif_Click(object sender, EventArgs e)
        {
            if (this.Generating)
            {
                MessageBox.Show("当前正在进行生成，请稍后再试！", "提示");
                return;
            }
            Generating = true;
            string message = string.Empty;
            if (!this.CheckManualSet(ref message))
            {
                MessageBox.Show(message, "提示");
            }
            else
            {
                GenerateFile(50);
            }

            Generating = false;
        }

        private void btnGenerateHun_Click(object sender, EventArgs e)
        {
            if (this.Generating)
            {
                MessageBox.Show("当前正在进行生成，请稍后再试！", "提示");
                return;
            }
            Generating = true;
            string message = string.Empty;
            if (!this.CheckManualSet(ref message))
            {
                MessageBox.Show(message, "提示");
            }
            else
            {
                GenerateFile(100);
            }

            Generating = false;
        }

        private void btnGenerateSelfDefine_Click(object sender, EventArgs e)
        {
            if (this.Generating)
            {
                MessageBox.Show("当前正在进行生成，请稍后再试！", "提示");
                return;
            }
            Generating = true;
            string message = string.Empty;
            int nMaxNumber = 0;
            if(!this.CheckManualSet(ref message))
            {
                MessageBox.Show(message,"提示");
            }
            else if(!int.TryParse(this.tbGenerateSelfDefine.Text.Trim(),out nMaxNumber))
            {
                MessageBox.Show("自定义XX内生成运算训练题数值不合法，请确认!","提示");
            }
            else if(nMaxNumber<10)
            {
                MessageBox.Show("自定义XX内生成运算训练题数值应为大于或等于10的数值", "提示");
            }
            else
            {
                GenerateFile(nMaxNumber);
            }

            Generating = false;
        }
        /// <summary>
        /// Runs the two steps that produce files and returns true only if every step succeeded.
        /// Each failing step shows its own message and returns false, and any exception shows its
        /// message and returns false, so the caller then adds its own failure message on top.
        /// </summary>
        private bool GenerateFile(string savePath, int nMaxNumber, int nMinimumDifference, int nMaxCount, EnumGenerateType generateType,bool generateAnswer)
        {
            bool bReturn = false;
            try
            {
                #region 生成基础试题
                // A new engine per call starts with empty lists; a reused one would return true at
                // once when its list already held nMaxCount questions.
                GenerateCertainMaths generateEngine = new GenerateCertainMaths();
                if (!generateEngine.Generate(nMaxNumber, nMinimumDifference, nMaxCount, generateType))
                {
                    MessageBox.Show("a");
                    return bReturn;
                }
                #endregion

                #region 生成文件
                GenerateCertainMathsTools.GenerateFile.GenerateFile generateFile = new GenerateFile.GenerateFile();
                // The behavior must be set before SetRowLimit, which writes the row count into it.
                generateFile.SetGenerateBehavior(new GenerateWord());
                int nRowLimit = 0;
                if(!int.TryParse(this.tbRowLimit.Text.Trim(),out nRowLimit))
                {
                    MessageBox.Show("b");
                    return bReturn;
                }
                // A row limit of zero or below is not rejected here: SetRowLimit returns false and
                // the behavior keeps its current value.
                generateFile.SetRowLimit(nRowLimit);
                if(!generateFile.PerformGenerate(nMaxNumber, generateEngine.AllPerfects, savePath, nMaxCount,"{0}以内整数加减训练题.docx"))
                {
                    MessageBox.Show("c");
                    return bReturn;
                }
                //如果需要生成答案的文件
                if (generateAnswer)
                {
                    // The answer file reuses the same limit, count and folder, and its list lines
                    // up index by index with the question list because Generate adds to both
                    // together.
                    if (!generateFile.PerformGenerate(nMaxNumber, generateEngine.AllPerfectsWithAnswers, savePath, nMaxCount, "{0}以内整数加减训练题_答案.docx"))
                    {
                        MessageBox.Show("d");
                        return bReturn;
                    }
                }
                #endregion
                bReturn = true;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return bReturn;
        }

        /// <summary>
        /// 生成试题
        /// </summary>
        /// <param name="nMaxNumber"></param>
        private void GenerateFile(int nMaxNumber)
        {
            // Validation failures, success, failure and exception text all end in message, so this
            // method shows exactly one box at its end.
            string message = string.Empty;
            string savePath = string.Empty;
            int nMinimumDifference = 0;
            int nMaxCount = 0;
            EnumGenerateType generateType = EnumGenerateType.GenerateTypeAdd;
            try
            {
                #region 参数初始化
                savePath = this.tbFileSavePath.Text.Trim();
                // A folder typed without a final backslash gets one added, so the path always ends
                // in a separator.
                if (!savePath.EndsWith("\\"))
                {
                    savePath += "\\";
                }
                DirectoryInfo dirInfo = new DirectoryInfo(savePath);
                // These checks repeat part of CheckManualSet because this method reads the text
                // boxes itself.
                if(!dirInfo.Exists)
                {
                    message = "生成文件的保存路径不存在";
                }
                else if (!int.TryParse(tbNotRepeatCount.Text.Trim(), out nMinimumDifference))
                {
                    message = "最少多少个内不能重复的数值非法";
                }
                else if (!int.TryParse(tbMaxCount.Text.Trim(), out nMaxCount))
                {
                    message = "生成多少试题数值非法";
                }
                else
                {
                    // Add wins if checked, then Reduce; anything else, including neither being
                    // checked, means mixed.
                    if(this.rdbBtnAdd.Checked)
                    {
                        generateType = EnumGenerateType.GenerateTypeAdd;
                    }
                    else if(this.rdbBtnReduce.Checked)
                    {
                        generateType = EnumGenerateType.GenerateTypeReduce;
                    }
                    else
                    {
                        generateType = EnumGenerateType.GenerateTypeAddAndReduce;
                    }
                    bool bGenerateAnswer = this.cbGenerateAnswer.Checked;
                #endregion

                    #region 生成基础试题
                    if (this.GenerateFile(savePath, nMaxNumber, nMinimumDifference, nMaxCount, generateType,bGenerateAnswer))
                    {
                        message = "生成成功";
                    }
                    else
                    {
                        message = "生成失败";
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                message = ex.Message;
            }
            MessageBox.Show(message, "提示");
        }
    }
}
