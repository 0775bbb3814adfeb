namespace Gallator
{
    partial class FormMain
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.labelTypingText = new System.Windows.Forms.Label();
            this.buttonSelectText = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxGuide = new System.Windows.Forms.ComboBox();
            this.checkBoxKeyboard = new System.Windows.Forms.CheckBox();
            this.buttonStart = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 18);
            this.label1.Text = "テキスト：";
            // 
            // labelTypingText
            // 
            this.labelTypingText.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelTypingText.Location = new System.Drawing.Point(80, 12);
            this.labelTypingText.Name = "labelTypingText";
            this.labelTypingText.Size = new System.Drawing.Size(220, 22);
            this.labelTypingText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonSelectText
            // 
            this.buttonSelectText.Location = new System.Drawing.Point(306, 11);
            this.buttonSelectText.Name = "buttonSelectText";
            this.buttonSelectText.Size = new System.Drawing.Size(75, 24);
            this.buttonSelectText.TabIndex = 1;
            this.buttonSelectText.Text = "選択...";
            this.buttonSelectText.Click += new System.EventHandler(this.buttonSelectText_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 18);
            this.label2.Text = "ガイド：";
            // 
            // comboBoxGuide
            // 
            this.comboBoxGuide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGuide.Items.AddRange(new object[] {
            "最高",
            "平均",
            "前回",
            "なし"});
            this.comboBoxGuide.Location = new System.Drawing.Point(80, 48);
            this.comboBoxGuide.Name = "comboBoxGuide";
            this.comboBoxGuide.Size = new System.Drawing.Size(100, 20);
            this.comboBoxGuide.TabIndex = 2;
            this.comboBoxGuide.SelectedIndexChanged += new System.EventHandler(this.comboBoxGuide_SelectedIndexChanged);
            // 
            // checkBoxKeyboard
            // 
            this.checkBoxKeyboard.Location = new System.Drawing.Point(200, 48);
            this.checkBoxKeyboard.Name = "checkBoxKeyboard";
            this.checkBoxKeyboard.Size = new System.Drawing.Size(180, 22);
            this.checkBoxKeyboard.TabIndex = 3;
            this.checkBoxKeyboard.Text = "キーボードを表示する";
            this.checkBoxKeyboard.CheckedChanged += new System.EventHandler(this.checkBoxKeyboard_CheckedChanged);
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(136, 86);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(120, 30);
            this.buttonStart.TabIndex = 0;
            this.buttonStart.Text = "開始";
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // FormMain
            // 
            this.AcceptButton = this.buttonStart;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(393, 128);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelTypingText);
            this.Controls.Add(this.buttonSelectText);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxGuide);
            this.Controls.Add(this.checkBoxKeyboard);
            this.Controls.Add(this.buttonStart);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gallator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelTypingText;
        private System.Windows.Forms.Button buttonSelectText;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxGuide;
        private System.Windows.Forms.CheckBox checkBoxKeyboard;
        private System.Windows.Forms.Button buttonStart;
    }
}
