namespace GenerateCertainMathsTools
{
    partial class GenerateMathsForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbRowLimit = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbMaxCount = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnGenerateSelfDefine = new System.Windows.Forms.Button();
            this.tbGenerateSelfDefine = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnGenerateHun = new System.Windows.Forms.Button();
            this.btnGenerateFif = new System.Windows.Forms.Button();
            this.btnGenerateTwe = new System.Windows.Forms.Button();
            this.btnGenerateTen = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.tbNotRepeatCount = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdbBtnBoth = new System.Windows.Forms.RadioButton();
            this.rdbBtnReduce = new System.Windows.Forms.RadioButton();
            this.rdbBtnAdd = new System.Windows.Forms.RadioButton();
            this.btnChoose = new System.Windows.Forms.Button();
            this.tbFileSavePath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbGenerateAnswer = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.tbRowLimit);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tbMaxCount);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.btnGenerateSelfDefine);
            this.groupBox1.Controls.Add(this.tbGenerateSelfDefine);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.btnGenerateHun);
            this.groupBox1.Controls.Add(this.btnGenerateFif);
            this.groupBox1.Controls.Add(this.btnGenerateTwe);
            this.groupBox1.Controls.Add(this.btnGenerateTen);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tbNotRepeatCount);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.btnChoose);
            this.groupBox1.Controls.Add(this.tbFileSavePath);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(444, 225);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(411, 198);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 19;
            this.label7.Text = "道";
            // 
            // tbRowLimit
            // 
            this.tbRowLimit.Location = new System.Drawing.Point(360, 195);
            this.tbRowLimit.Name = "tbRowLimit";
            this.tbRowLimit.Size = new System.Drawing.Size(45, 21);
            this.tbRowLimit.TabIndex = 18;
            this.tbRowLimit.Text = "4";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(284, 199);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 12);
            this.label8.TabIndex = 17;
            this.label8.Text = "每行几道题:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(165, 134);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 16;
            this.label4.Text = "个";
            // 
            // tbMaxCount
            // 
            this.tbMaxCount.Location = new System.Drawing.Point(114, 131);
            this.tbMaxCount.Name = "tbMaxCount";
            this.tbMaxCount.Size = new System.Drawing.Size(45, 21);
            this.tbMaxCount.TabIndex = 15;
            this.tbMaxCount.Text = "100";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(26, 134);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 12);
            this.label6.TabIndex = 14;
            this.label6.Text = "生成的题数:";
            // 
            // btnGenerateSelfDefine
            // 
            this.btnGenerateSelfDefine.Location = new System.Drawing.Point(160, 193);
            this.btnGenerateSelfDefine.Name = "btnGenerateSelfDefine";
            this.btnGenerateSelfDefine.Size = new System.Drawing.Size(81, 23);
            this.btnGenerateSelfDefine.TabIndex = 13;
            this.btnGenerateSelfDefine.Text = "生成";
            this.btnGenerateSelfDefine.UseVisualStyleBackColor = true;
            this.btnGenerateSelfDefine.Click += new System.EventHandler(this.btnGenerateSelfDefine_Click);
            // 
            // tbGenerateSelfDefine
            // 
            this.tbGenerateSelfDefine.Location = new System.Drawing.Point(106, 195);
            this.tbGenerateSelfDefine.Name = "tbGenerateSelfDefine";
            this.tbGenerateSelfDefine.Size = new System.Drawing.Size(45, 21);
            this.tbGenerateSelfDefine.TabIndex = 12;
            this.tbGenerateSelfDefine.Text = "10";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 198);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "生成XX以内:";
            // 
            // btnGenerateHun
            // 
            this.btnGenerateHun.Location = new System.Drawing.Point(355, 158);
            this.btnGenerateHun.Name = "btnGenerateHun";
            this.btnGenerateHun.Size = new System.Drawing.Size(81, 23);
            this.btnGenerateHun.TabIndex = 10;
            this.btnGenerateHun.Text = "生成100以内";
            this.btnGenerateHun.UseVisualStyleBackColor = true;
            this.btnGenerateHun.Click += new System.EventHandler(this.btnGenerateHun_Click);
            // 
            // btnGenerateFif
            // 
            this.btnGenerateFif.Location = new System.Drawing.Point(242, 158);
            this.btnGenerateFif.Name = "btnGenerateFif";
            this.btnGenerateFif.Size = new System.Drawing.Size(81, 23);
            this.btnGenerateFif.TabIndex = 9;
            this.btnGenerateFif.Text = "生成50以内";
            this.btnGenerateFif.UseVisualStyleBackColor = true;
            this.btnGenerateFif.Click += new System.EventHandler(this.btnGenerateFif_Click);
            // 
            // btnGenerateTwe
            // 
            this.btnGenerateTwe.Location = new System.Drawing.Point(129, 158);
            this.btnGenerateTwe.Name = "btnGenerateTwe";
            this.btnGenerateTwe.Size = new System.Drawing.Size(81, 23);
            this.btnGenerateTwe.TabIndex = 8;
            this.btnGenerateTwe.Text = "生成20以内";
            this.btnGenerateTwe.UseVisualStyleBackColor = true;
            this.btnGenerateTwe.Click += new System.EventHandler(this.btnGenerateTwe_Click);
            // 
            // btnGenerateTen
            // 
            this.btnGenerateTen.Location = new System.Drawing.Point(16, 158);
            this.btnGenerateTen.Name = "btnGenerateTen";
            this.btnGenerateTen.Size = new System.Drawing.Size(81, 23);
            this.btnGenerateTen.TabIndex = 7;
            this.btnGenerateTen.Text = "生成10以内";
            this.btnGenerateTen.UseVisualStyleBackColor = true;
            this.btnGenerateTen.Click += new System.EventHandler(this.btnGenerateTen_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(391, 134);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "个";
            // 
            // tbNotRepeatCount
            // 
            this.tbNotRepeatCount.Location = new System.Drawing.Point(340, 131);
            this.tbNotRepeatCount.Name = "tbNotRepeatCount";
            this.tbNotRepeatCount.Size = new System.Drawing.Size(45, 21);
            this.tbNotRepeatCount.TabIndex = 5;
            this.tbNotRepeatCount.Text = "10";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(240, 134);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "相邻多少不重复:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbGenerateAnswer);
            this.groupBox2.Controls.Add(this.rdbBtnBoth);
            this.groupBox2.Controls.Add(this.rdbBtnReduce);
            this.groupBox2.Controls.Add(this.rdbBtnAdd);
            this.groupBox2.Location = new System.Drawing.Point(20, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(412, 75);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // rdbBtnBoth
            // 
            this.rdbBtnBoth.AutoSize = true;
            this.rdbBtnBoth.Location = new System.Drawing.Point(255, 15);
            this.rdbBtnBoth.Name = "rdbBtnBoth";
            this.rdbBtnBoth.Size = new System.Drawing.Size(71, 16);
            this.rdbBtnBoth.TabIndex = 2;
            this.rdbBtnBoth.TabStop = true;
            this.rdbBtnBoth.Text = "加减混合";
            this.rdbBtnBoth.UseVisualStyleBackColor = true;
            // 
            // rdbBtnReduce
            // 
            this.rdbBtnReduce.AutoSize = true;
            this.rdbBtnReduce.Location = new System.Drawing.Point(135, 15);
            this.rdbBtnReduce.Name = "rdbBtnReduce";
            this.rdbBtnReduce.Size = new System.Drawing.Size(71, 16);
            this.rdbBtnReduce.TabIndex = 1;
            this.rdbBtnReduce.TabStop = true;
            this.rdbBtnReduce.Text = "减法运算";
            this.rdbBtnReduce.UseVisualStyleBackColor = true;
            // 
            // rdbBtnAdd
            // 
            this.rdbBtnAdd.AutoSize = true;
            this.rdbBtnAdd.Checked = true;
            this.rdbBtnAdd.Location = new System.Drawing.Point(15, 15);
            this.rdbBtnAdd.Name = "rdbBtnAdd";
            this.rdbBtnAdd.Size = new System.Drawing.Size(71, 16);
            this.rdbBtnAdd.TabIndex = 0;
            this.rdbBtnAdd.TabStop = true;
            this.rdbBtnAdd.Text = "加法运算";
            this.rdbBtnAdd.UseVisualStyleBackColor = true;
            // 
            // btnChoose
            // 
            this.btnChoose.Location = new System.Drawing.Point(389, 90);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Size = new System.Drawing.Size(47, 23);
            this.btnChoose.TabIndex = 2;
            this.btnChoose.Text = "选择";
            this.btnChoose.UseVisualStyleBackColor = true;
            this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // tbFileSavePath
            // 
            this.tbFileSavePath.Location = new System.Drawing.Point(107, 92);
            this.tbFileSavePath.Name = "tbFileSavePath";
            this.tbFileSavePath.Size = new System.Drawing.Size(276, 21);
            this.tbFileSavePath.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "训练保存路径:";
            // 
            // cbGenerateAnswer
            // 
            this.cbGenerateAnswer.AutoSize = true;
            this.cbGenerateAnswer.Location = new System.Drawing.Point(14, 43);
            this.cbGenerateAnswer.Name = "cbGenerateAnswer";
            this.cbGenerateAnswer.Size = new System.Drawing.Size(402, 16);
            this.cbGenerateAnswer.TabIndex = 3;
            this.cbGenerateAnswer.Text = "是否生成答案（答案文件与试题文件的差别在于是否带”_答案“后缀）";
            this.cbGenerateAnswer.UseVisualStyleBackColor = true;
            // 
            // GenerateMathsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 225);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GenerateMathsForm";
            this.Text = "生成X以内整数加减训练";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnChoose;
        private System.Windows.Forms.TextBox tbFileSavePath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnGenerateSelfDefine;
        private System.Windows.Forms.TextBox tbGenerateSelfDefine;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnGenerateHun;
        private System.Windows.Forms.Button btnGenerateFif;
        private System.Windows.Forms.Button btnGenerateTwe;
        private System.Windows.Forms.Button btnGenerateTen;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbNotRepeatCount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rdbBtnBoth;
        private System.Windows.Forms.RadioButton rdbBtnReduce;
        private System.Windows.Forms.RadioButton rdbBtnAdd;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbMaxCount;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbRowLimit;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox cbGenerateAnswer;
    }
}
