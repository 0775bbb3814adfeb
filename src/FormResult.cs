/*
 * Shows one finished run's figures, which the caller passes in as preformatted strings, and plots
 * recent runs' speed and miss rate on a panel. Callers reset the plot with InitGraphPoints and
 * then append runs in order with AddGraphPoint. Each change invalidates the panel, so
 * panelGraph_Paint redraws from the two point lists. Closing with the window button only hides the
 * form and returns to its owner.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Gallator
{
    /// <summary>
    /// テキストを打ち終えたときの結果と、最近の記録のグラフを表示する。
    /// </summary>
    public partial class FormResult : Form
    {
        // グラフの最初の点の回数（0 から数える）
        private int graphStartIndex;
        // グラフの点（タイプミス率、スピード）
        private List<double> missPoints = new List<double>();
        /// <summary>
        /// Kept the same length as missPoints, because points are only added or cleared in pairs;
        /// the paint handler uses its count for the x-axis labels.
        /// </summary>
        private List<double> speedPoints = new List<double>();

        public FormResult()
        {
            InitializeComponent();
        }

        /// <summary>
        /// グラフを空にする。
        /// </summary>
        /// <param name="startIndex">最初の点の回数</param>
        public void InitGraphPoints(int startIndex)
        {
            this.graphStartIndex = startIndex;
            this.missPoints.Clear();
            this.speedPoints.Clear();
            this.panelGraph.Invalidate();
        }

        /// <summary>
        /// グラフに 1 回分の点を加える。
        /// </summary>
        public void AddGraphPoint(double miss, double speed)
        {
            this.missPoints.Add(miss);
            this.speedPoints.Add(speed);
            this.panelGraph.Invalidate();
        }

        public void UpdateSpeedLabel(string now, string best, string average)
        {
            this.labelSpeedNow.Text = now;
            this.labelSpeedBest.Text = best;
            this.labelSpeedAvg.Text = average;
        }

        public void UpdateMissLabel(string miss)
        {
            this.labelMiss.Text = miss;
        }

        public void UpdateProgressLabel(string progress)
        {
            this.labelProgress.Text = progress;
        }

        public void UpdateTimeLabel(string now, string best, string average)
        {
            this.labelTimeNow.Text = now;
            this.labelTimeBest.Text = best;
            this.labelTimeAvg.Text = average;
        }

        public void UpdateTotalCount(string count, string totalTime)
        {
            this.labelCount.Text = count;
            this.labelTotalTime.Text = totalTime;
        }

        /// <summary>
        /// スピード（青）とタイプミス率（赤）の線を、それぞれの最大値を高さにして描く。
        /// </summary>
        private void panelGraph_Paint(object sender, PaintEventArgs e)
        {
            // The plot area is the panel inset by 20 pixels on each side, which leaves room for
            // the legend above and the run numbers below; at 416×220 this gives 376×180.
            Rectangle area = Rectangle.Inflate(this.panelGraph.ClientRectangle, -20, -20);
            e.Graphics.DrawRectangle(Pens.Gray, area);
            e.Graphics.DrawString("スピード", this.Font, Brushes.Blue, 4, 4);
            e.Graphics.DrawString("タイプミス率", this.Font, Brushes.Red, 80, 4);
            this.DrawGraphLine(e.Graphics, area, this.speedPoints, Pens.Blue);
            this.DrawGraphLine(e.Graphics, area, this.missPoints, Pens.Red);
            for (int i = 0; i < this.speedPoints.Count; i++)
            {
                // Uses the same integer spacing as DrawGraphLine so each label sits under its
                // point. With 5 points and width 376, i = 1 gives 376 / 4 = 94. A single point
                // divides by 1 and sits at the left edge.
                float x = area.Left + area.Width * i / Math.Max(1, this.speedPoints.Count - 1);
                // Labels are 1-based run numbers, so a start index of 10 labels the first point
                // 11.
                e.Graphics.DrawString(string.Format("{0}", this.graphStartIndex + i + 1), this.Font, Brushes.Black, x - 4, area.Bottom + 4);
            }
        }

        private void DrawGraphLine(Graphics graphics, Rectangle area, List<double> points, Pen pen)
        {
            // Appending 1.0 keeps max at least 1, so an empty or all-zero list never divides by
            // zero, and values below 1 are scaled against 1.
            double max = points.Concat(new double[] { 1.0 }).Max();
            // Height is value/max of the area: a value of 50 with a max of 200 on a 180-pixel area
            // rises 45 pixels above the bottom.
            PointF[] linePoints = points.Select((value, i) => new PointF(
                area.Left + area.Width * i / Math.Max(1, points.Count - 1),
                area.Bottom - (float)(area.Height * value / max))).ToArray();
            foreach (PointF point in linePoints)
            {
                graphics.FillEllipse(pen.Brush, point.X - 3, point.Y - 3, 6, 6);
            }
            // DrawLines needs at least two points, so a single run shows only its dot.
            if (linePoints.Length > 1)
            {
                graphics.DrawLines(pen, linePoints);
            }
        }

        /// <summary>
        /// フォームが閉じようとしている場合に発生。
        /// </summary>
        private void FormResult_FormClosing(object sender, FormClosingEventArgs e)
        {
            //× が押されたら、フォームを隠して、タイピングのフォームに戻る
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Cancelling keeps the form alive for the next result; closes for other reasons,
                // such as application exit, go ahead.
                e.Cancel = true;
                this.Hide();
                this.Owner.Show();
            }
        }
    }
}
