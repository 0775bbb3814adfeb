namespace Gallator
{
    partial class FormResult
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
            this.labelSpeedNow = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelSpeedBest = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelSpeedAvg = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelTimeNow = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelTimeBest = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labelTimeAvg = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelMiss = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.labelProgress = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labelCount = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.labelTotalTime = new System.Windows.Forms.Label();
            this.panelGraph = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 18);
            this.label1.Text = "スピード：";
            // 
            // labelSpeedNow
            // 
            this.labelSpeedNow.Location = new System.Drawing.Point(100, 12);
            this.labelSpeedNow.Name = "labelSpeedNow";
            this.labelSpeedNow.Size = new System.Drawing.Size(80, 18);
            this.labelSpeedNow.Text = "000.0kpm";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(190, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 18);
            this.label2.Text = "最高：";
            // 
            // labelSpeedBest
            // 
            this.labelSpeedBest.Location = new System.Drawing.Point(230, 12);
            this.labelSpeedBest.Name = "labelSpeedBest";
            this.labelSpeedBest.Size = new System.Drawing.Size(75, 18);
            this.labelSpeedBest.Text = "000.0kpm";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(310, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 18);
            this.label3.Text = "平均：";
            // 
            // labelSpeedAvg
            // 
            this.labelSpeedAvg.Location = new System.Drawing.Point(350, 12);
            this.labelSpeedAvg.Name = "labelSpeedAvg";
            this.labelSpeedAvg.Size = new System.Drawing.Size(75, 18);
            this.labelSpeedAvg.Text = "000.0kpm";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 18);
            this.label4.Text = "タイム：";
            // 
            // labelTimeNow
            // 
            this.labelTimeNow.Location = new System.Drawing.Point(100, 36);
            this.labelTimeNow.Name = "labelTimeNow";
            this.labelTimeNow.Size = new System.Drawing.Size(80, 18);
            this.labelTimeNow.Text = "00:00:00";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(190, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 18);
            this.label5.Text = "最高：";
            // 
            // labelTimeBest
            // 
            this.labelTimeBest.Location = new System.Drawing.Point(230, 36);
            this.labelTimeBest.Name = "labelTimeBest";
            this.labelTimeBest.Size = new System.Drawing.Size(75, 18);
            this.labelTimeBest.Text = "00:00:00";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(310, 36);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 18);
            this.label6.Text = "平均：";
            // 
            // labelTimeAvg
            // 
            this.labelTimeAvg.Location = new System.Drawing.Point(350, 36);
            this.labelTimeAvg.Name = "labelTimeAvg";
            this.labelTimeAvg.Size = new System.Drawing.Size(75, 18);
            this.labelTimeAvg.Text = "00:00:00";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 60);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 18);
            this.label7.Text = "タイプミス率：";
            // 
            // labelMiss
            // 
            this.labelMiss.Location = new System.Drawing.Point(100, 60);
            this.labelMiss.Name = "labelMiss";
            this.labelMiss.Size = new System.Drawing.Size(80, 18);
            this.labelMiss.Text = "000.0%";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(190, 60);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 18);
            this.label8.Text = "上達度：";
            // 
            // labelProgress
            // 
            this.labelProgress.Location = new System.Drawing.Point(250, 60);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(100, 18);
            this.labelProgress.Text = "0.00";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(12, 84);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 18);
            this.label9.Text = "回数：";
            // 
            // labelCount
            // 
            this.labelCount.Location = new System.Drawing.Point(100, 84);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(80, 18);
            this.labelCount.Text = "0回";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(190, 84);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 18);
            this.label10.Text = "合計時間：";
            // 
            // labelTotalTime
            // 
            this.labelTotalTime.Location = new System.Drawing.Point(250, 84);
            this.labelTotalTime.Name = "labelTotalTime";
            this.labelTotalTime.Size = new System.Drawing.Size(100, 18);
            this.labelTotalTime.Text = "0.0分";
            // 
            // panelGraph
            // 
            this.panelGraph.BackColor = System.Drawing.Color.White;
            this.panelGraph.Location = new System.Drawing.Point(12, 112);
            this.panelGraph.Name = "panelGraph";
            this.panelGraph.Size = new System.Drawing.Size(416, 220);
            this.panelGraph.Paint += new System.Windows.Forms.PaintEventHandler(this.panelGraph_Paint);
            // 
            // FormResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 344);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelSpeedNow);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelSpeedBest);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelSpeedAvg);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.labelTimeNow);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.labelTimeBest);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.labelTimeAvg);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.labelMiss);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.labelProgress);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.labelCount);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.labelTotalTime);
            this.Controls.Add(this.panelGraph);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormResult";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "結果";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormResult_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelSpeedNow;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelSpeedBest;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelSpeedAvg;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelTimeNow;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelTimeBest;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labelTimeAvg;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labelMiss;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelProgress;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labelCount;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labelTotalTime;
        private System.Windows.Forms.Panel panelGraph;
    }
}
