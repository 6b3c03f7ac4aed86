using System;

namespace WXCleaner
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.lstUser = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDeleteAll = new System.Windows.Forms.Button();
            this.gpChoose = new System.Windows.Forms.GroupBox();
            this.txtDefine = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkXLSX = new System.Windows.Forms.CheckBox();
            this.chkBMP = new System.Windows.Forms.CheckBox();
            this.chkJPEG = new System.Windows.Forms.CheckBox();
            this.chkXLS = new System.Windows.Forms.CheckBox();
            this.chkPNG = new System.Windows.Forms.CheckBox();
            this.chkDOCX = new System.Windows.Forms.CheckBox();
            this.chkGif = new System.Windows.Forms.CheckBox();
            this.chkPDF = new System.Windows.Forms.CheckBox();
            this.chkMP4 = new System.Windows.Forms.CheckBox();
            this.chkDOC = new System.Windows.Forms.CheckBox();
            this.chkJPG = new System.Windows.Forms.CheckBox();
            this.chkRAR = new System.Windows.Forms.CheckBox();
            this.chkZIP = new System.Windows.Forms.CheckBox();
            this.chkPPTX = new System.Windows.Forms.CheckBox();
            this.chkPPT = new System.Windows.Forms.CheckBox();
            this.chkINI = new System.Windows.Forms.CheckBox();
            this.chkDAT = new System.Windows.Forms.CheckBox();
            this.btnDeleteChoose = new System.Windows.Forms.Button();
            this.gpChoose.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstUser
            // 
            this.lstUser.FormattingEnabled = true;
            this.lstUser.ItemHeight = 12;
            this.lstUser.Location = new System.Drawing.Point(12, 28);
            this.lstUser.Name = "lstUser";
            this.lstUser.Size = new System.Drawing.Size(391, 136);
            this.lstUser.TabIndex = 2;
            this.lstUser.SelectedIndexChanged += new System.EventHandler(this.lstUser_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "用户列表：";
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.Location = new System.Drawing.Point(12, 181);
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Size = new System.Drawing.Size(77, 51);
            this.btnDeleteAll.TabIndex = 4;
            this.btnDeleteAll.Text = "删除选择用户全部信息";
            this.btnDeleteAll.UseVisualStyleBackColor = true;
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // gpChoose
            // 
            this.gpChoose.Controls.Add(this.txtDefine);
            this.gpChoose.Controls.Add(this.label2);
            this.gpChoose.Controls.Add(this.chkXLSX);
            this.gpChoose.Controls.Add(this.chkBMP);
            this.gpChoose.Controls.Add(this.chkJPEG);
            this.gpChoose.Controls.Add(this.chkXLS);
            this.gpChoose.Controls.Add(this.chkPNG);
            this.gpChoose.Controls.Add(this.chkDOCX);
            this.gpChoose.Controls.Add(this.chkGif);
            this.gpChoose.Controls.Add(this.chkPDF);
            this.gpChoose.Controls.Add(this.chkMP4);
            this.gpChoose.Controls.Add(this.chkDOC);
            this.gpChoose.Controls.Add(this.chkJPG);
            this.gpChoose.Controls.Add(this.chkRAR);
            this.gpChoose.Controls.Add(this.chkZIP);
            this.gpChoose.Controls.Add(this.chkPPTX);
            this.gpChoose.Controls.Add(this.chkPPT);
            this.gpChoose.Controls.Add(this.chkINI);
            this.gpChoose.Controls.Add(this.chkDAT);
            this.gpChoose.Location = new System.Drawing.Point(95, 170);
            this.gpChoose.Name = "gpChoose";
            this.gpChoose.Size = new System.Drawing.Size(308, 133);
            this.gpChoose.TabIndex = 5;
            this.gpChoose.TabStop = false;
            this.gpChoose.Text = "选择性删除";
            // 
            // txtDefine
            // 
            this.txtDefine.Location = new System.Drawing.Point(198, 100);
            this.txtDefine.Name = "txtDefine";
            this.txtDefine.Size = new System.Drawing.Size(100, 21);
            this.txtDefine.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(124, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "自定义后缀：";
            // 
            // chkXLSX
            // 
            this.chkXLSX.AutoSize = true;
            this.chkXLSX.Location = new System.Drawing.Point(253, 78);
            this.chkXLSX.Name = "chkXLSX";
            this.chkXLSX.Size = new System.Drawing.Size(48, 16);
            this.chkXLSX.TabIndex = 0;
            this.chkXLSX.Text = "xlsx";
            this.chkXLSX.UseVisualStyleBackColor = true;
            // 
            // chkBMP
            // 
            this.chkBMP.AutoSize = true;
            this.chkBMP.Location = new System.Drawing.Point(253, 48);
            this.chkBMP.Name = "chkBMP";
            this.chkBMP.Size = new System.Drawing.Size(42, 16);
            this.chkBMP.TabIndex = 0;
            this.chkBMP.Text = "bmp";
            this.chkBMP.UseVisualStyleBackColor = true;
            // 
            // chkJPEG
            // 
            this.chkJPEG.AutoSize = true;
            this.chkJPEG.Location = new System.Drawing.Point(253, 20);
            this.chkJPEG.Name = "chkJPEG";
            this.chkJPEG.Size = new System.Drawing.Size(48, 16);
            this.chkJPEG.TabIndex = 0;
            this.chkJPEG.Text = "jpeg";
            this.chkJPEG.UseVisualStyleBackColor = true;
            // 
            // chkXLS
            // 
            this.chkXLS.AutoSize = true;
            this.chkXLS.Location = new System.Drawing.Point(191, 78);
            this.chkXLS.Name = "chkXLS";
            this.chkXLS.Size = new System.Drawing.Size(42, 16);
            this.chkXLS.TabIndex = 0;
            this.chkXLS.Text = "xls";
            this.chkXLS.UseVisualStyleBackColor = true;
            // 
            // chkPNG
            // 
            this.chkPNG.AutoSize = true;
            this.chkPNG.Location = new System.Drawing.Point(191, 48);
            this.chkPNG.Name = "chkPNG";
            this.chkPNG.Size = new System.Drawing.Size(42, 16);
            this.chkPNG.TabIndex = 0;
            this.chkPNG.Text = "png";
            this.chkPNG.UseVisualStyleBackColor = true;
            // 
            // chkDOCX
            // 
            this.chkDOCX.AutoSize = true;
            this.chkDOCX.Location = new System.Drawing.Point(126, 48);
            this.chkDOCX.Name = "chkDOCX";
            this.chkDOCX.Size = new System.Drawing.Size(48, 16);
            this.chkDOCX.TabIndex = 0;
            this.chkDOCX.Text = "docx";
            this.chkDOCX.UseVisualStyleBackColor = true;
            // 
            // chkGif
            // 
            this.chkGif.AutoSize = true;
            this.chkGif.Location = new System.Drawing.Point(126, 20);
            this.chkGif.Name = "chkGif";
            this.chkGif.Size = new System.Drawing.Size(42, 16);
            this.chkGif.TabIndex = 0;
            this.chkGif.Text = "gif";
            this.chkGif.UseVisualStyleBackColor = true;
            // 
            // chkPDF
            // 
            this.chkPDF.AutoSize = true;
            this.chkPDF.Location = new System.Drawing.Point(126, 78);
            this.chkPDF.Name = "chkPDF";
            this.chkPDF.Size = new System.Drawing.Size(42, 16);
            this.chkPDF.TabIndex = 0;
            this.chkPDF.Text = "PDF";
            this.chkPDF.UseVisualStyleBackColor = true;
            // 
            // chkMP4
            // 
            this.chkMP4.AutoSize = true;
            this.chkMP4.Location = new System.Drawing.Point(71, 78);
            this.chkMP4.Name = "chkMP4";
            this.chkMP4.Size = new System.Drawing.Size(42, 16);
            this.chkMP4.TabIndex = 0;
            this.chkMP4.Text = "MP4";
            this.chkMP4.UseVisualStyleBackColor = true;
            // 
            // chkDOC
            // 
            this.chkDOC.AutoSize = true;
            this.chkDOC.Location = new System.Drawing.Point(71, 48);
            this.chkDOC.Name = "chkDOC";
            this.chkDOC.Size = new System.Drawing.Size(42, 16);
            this.chkDOC.TabIndex = 0;
            this.chkDOC.Text = "doc";
            this.chkDOC.UseVisualStyleBackColor = true;
            // 
            // chkJPG
            // 
            this.chkJPG.AutoSize = true;
            this.chkJPG.Location = new System.Drawing.Point(191, 20);
            this.chkJPG.Name = "chkJPG";
            this.chkJPG.Size = new System.Drawing.Size(42, 16);
            this.chkJPG.TabIndex = 0;
            this.chkJPG.Text = "jpg";
            this.chkJPG.UseVisualStyleBackColor = true;
            // 
            // chkRAR
            // 
            this.chkRAR.AutoSize = true;
            this.chkRAR.Location = new System.Drawing.Point(71, 102);
            this.chkRAR.Name = "chkRAR";
            this.chkRAR.Size = new System.Drawing.Size(42, 16);
            this.chkRAR.TabIndex = 0;
            this.chkRAR.Text = "rar";
            this.chkRAR.UseVisualStyleBackColor = true;
            // 
            // chkZIP
            // 
            this.chkZIP.AutoSize = true;
            this.chkZIP.Location = new System.Drawing.Point(13, 102);
            this.chkZIP.Name = "chkZIP";
            this.chkZIP.Size = new System.Drawing.Size(42, 16);
            this.chkZIP.TabIndex = 0;
            this.chkZIP.Text = "zip";
            this.chkZIP.UseVisualStyleBackColor = true;
            // 
            // chkPPTX
            // 
            this.chkPPTX.AutoSize = true;
            this.chkPPTX.Location = new System.Drawing.Point(13, 78);
            this.chkPPTX.Name = "chkPPTX";
            this.chkPPTX.Size = new System.Drawing.Size(48, 16);
            this.chkPPTX.TabIndex = 0;
            this.chkPPTX.Text = "pptx";
            this.chkPPTX.UseVisualStyleBackColor = true;
            // 
            // chkPPT
            // 
            this.chkPPT.AutoSize = true;
            this.chkPPT.Location = new System.Drawing.Point(13, 48);
            this.chkPPT.Name = "chkPPT";
            this.chkPPT.Size = new System.Drawing.Size(42, 16);
            this.chkPPT.TabIndex = 0;
            this.chkPPT.Text = "ppt";
            this.chkPPT.UseVisualStyleBackColor = true;
            // 
            // chkINI
            // 
            this.chkINI.AutoSize = true;
            this.chkINI.Location = new System.Drawing.Point(71, 20);
            this.chkINI.Name = "chkINI";
            this.chkINI.Size = new System.Drawing.Size(42, 16);
            this.chkINI.TabIndex = 0;
            this.chkINI.Text = "INI";
            this.chkINI.UseVisualStyleBackColor = true;
            // 
            // chkDAT
            // 
            this.chkDAT.AutoSize = true;
            this.chkDAT.Location = new System.Drawing.Point(13, 20);
            this.chkDAT.Name = "chkDAT";
            this.chkDAT.Size = new System.Drawing.Size(42, 16);
            this.chkDAT.TabIndex = 0;
            this.chkDAT.Text = "DAT";
            this.chkDAT.UseVisualStyleBackColor = true;
            // 
            // btnDeleteChoose
            // 
            this.btnDeleteChoose.Location = new System.Drawing.Point(14, 238);
            this.btnDeleteChoose.Name = "btnDeleteChoose";
            this.btnDeleteChoose.Size = new System.Drawing.Size(75, 47);
            this.btnDeleteChoose.TabIndex = 6;
            this.btnDeleteChoose.Text = "选择性删除";
            this.btnDeleteChoose.UseVisualStyleBackColor = true;
            this.btnDeleteChoose.Click += new System.EventHandler(this.btnDeleteChoose_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(409, 310);
            this.Controls.Add(this.btnDeleteChoose);
            this.Controls.Add(this.gpChoose);
            this.Controls.Add(this.btnDeleteAll);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lstUser);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "微信文件清理v1.0";
            this.gpChoose.ResumeLayout(false);
            this.gpChoose.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox lstUser;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnDeleteAll;
        private System.Windows.Forms.GroupBox gpChoose;
        private System.Windows.Forms.CheckBox chkXLSX;
        private System.Windows.Forms.CheckBox chkBMP;
        private System.Windows.Forms.CheckBox chkJPEG;
        private System.Windows.Forms.CheckBox chkXLS;
        private System.Windows.Forms.CheckBox chkPNG;
        private System.Windows.Forms.CheckBox chkDOC;
        private System.Windows.Forms.CheckBox chkJPG;
        private System.Windows.Forms.CheckBox chkPPT;
        private System.Windows.Forms.CheckBox chkINI;
        private System.Windows.Forms.CheckBox chkDAT;
        private System.Windows.Forms.Button btnDeleteChoose;
        private System.Windows.Forms.CheckBox chkDOCX;
        private System.Windows.Forms.CheckBox chkMP4;
        private System.Windows.Forms.CheckBox chkPPTX;
        private System.Windows.Forms.CheckBox chkPDF;
        private System.Windows.Forms.CheckBox chkGif;
        private System.Windows.Forms.CheckBox chkRAR;
        private System.Windows.Forms.CheckBox chkZIP;
        private System.Windows.Forms.TextBox txtDefine;
        private System.Windows.Forms.Label label2;
    }
}
