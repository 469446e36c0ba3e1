namespace MyNotepad
{
    partial class frmPrjInfo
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
            this.label1 = new System.Windows.Forms.Label();
            this.lblPrjNameValue = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpBeginDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPrjFrom = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPrjExp = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPrjRemark = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 24);
            this.label1.Name = "label1";
            this.label1.Text = "项目名称：";
            this.label1.TabIndex = 0;
            // 
            // lblPrjNameValue
            // 
            this.lblPrjNameValue.AutoSize = true;
            this.lblPrjNameValue.Location = new System.Drawing.Point(115, 24);
            this.lblPrjNameValue.Name = "lblPrjNameValue";
            this.lblPrjNameValue.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 54);
            this.label2.Name = "label2";
            this.label2.Text = "项目开始时间：";
            this.label2.TabIndex = 2;
            // 
            // dtpBeginDate
            // 
            this.dtpBeginDate.Location = new System.Drawing.Point(115, 50);
            this.dtpBeginDate.Name = "dtpBeginDate";
            this.dtpBeginDate.Size = new System.Drawing.Size(150, 21);
            this.dtpBeginDate.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 84);
            this.label3.Name = "label3";
            this.label3.Text = "项目结束时间：";
            this.label3.TabIndex = 4;
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Location = new System.Drawing.Point(115, 80);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(150, 21);
            this.dtpEndDate.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 114);
            this.label4.Name = "label4";
            this.label4.Text = "项目来源：";
            this.label4.TabIndex = 6;
            // 
            // txtPrjFrom
            // 
            this.txtPrjFrom.Location = new System.Drawing.Point(115, 110);
            this.txtPrjFrom.Name = "txtPrjFrom";
            this.txtPrjFrom.Size = new System.Drawing.Size(250, 21);
            this.txtPrjFrom.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 144);
            this.label5.Name = "label5";
            this.label5.Text = "项目经验：";
            this.label5.TabIndex = 8;
            // 
            // txtPrjExp
            // 
            this.txtPrjExp.Location = new System.Drawing.Point(115, 140);
            this.txtPrjExp.Multiline = true;
            this.txtPrjExp.Name = "txtPrjExp";
            this.txtPrjExp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPrjExp.Size = new System.Drawing.Size(250, 60);
            this.txtPrjExp.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 214);
            this.label6.Name = "label6";
            this.label6.Text = "项目备注：";
            this.label6.TabIndex = 10;
            // 
            // txtPrjRemark
            // 
            this.txtPrjRemark.Location = new System.Drawing.Point(115, 210);
            this.txtPrjRemark.Multiline = true;
            this.txtPrjRemark.Name = "txtPrjRemark";
            this.txtPrjRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPrjRemark.Size = new System.Drawing.Size(250, 60);
            this.txtPrjRemark.TabIndex = 11;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(180, 285);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.TabIndex = 12;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(290, 285);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "关闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.TabIndex = 13;
            // 
            // frmPrjInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 322);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtPrjRemark);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtPrjExp);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtPrjFrom);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtpEndDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpBeginDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblPrjNameValue);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmPrjInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "项目属性";
            this.Load += new System.EventHandler(this.frmPrjInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPrjNameValue;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpBeginDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPrjFrom;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPrjExp;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtPrjRemark;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
