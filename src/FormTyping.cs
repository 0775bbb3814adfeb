using System.ComponentModel;
using System.Windows.Forms;
namespace Gallator { 
	/// <summary>
	/// Shows the text one line at a time and checks each keystroke against yomiganaText through
	/// InputManager. It times the run and, when a guide is chosen, underlines ahead as far as a
	/// stored run had reached.
	/// </summary>
	public class FormTyping : Form {
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private IContainer components;

		private TextBox textBoxUserInput;

		private Timer timerMain;

		private Label labelMainTimer;

		private Label labelTypingText;

		private Label label3;

		private Label labelBestTime;

		private Label label4;

		private RichTextBox textBoxTypingText;

		private Label label1;

		private Label labelAvgTime;

		private Label labelLineCount;

		private Label label2;

		private Label labelMissRate;

		private Label label5;

		private Label labelSpeedKpm;

		private FormKeyboard formKeyboard;

		private FormResult formResult;

		private RecordManager recordManager;

		private TextManager textManager;

		private SoundManager soundManager;

		private InputManager inputManager;

		/// <summary>
		/// Position in the shown line. totalTextIndex counts across the whole text and indexes
		/// speedGuide.
		/// </summary>
		private int currentTextIndex;

		private int totalTextIndex;

		private bool CorrectFlag;

		/// <summary>
		/// Parts of the elapsed time from the last tick. timeHundredths is in hundredths of a
		/// second.
		/// </summary>
		private double timeHundredths;

		private double timeSeconds;

		private double timeMinutes;

		/// <summary>
		/// One entry per character of the whole text. Each holds the elapsed hundredths at which
		/// that character was finished, and is stored comma-joined as a record's Guide.
		/// </summary>
		private int[] speedGuide;

		private int[] prevSpeedGuide;

		private int[] bestSpeedGuide;

		private int[] avgSpeedGuide;

		/// <summary>
		/// Per line, how many characters the guide has underlined.
		/// </summary>
		private int[] currentGuideIndex;

		private int totalGuideIndex;

		/// <summary>
		/// writeLineIndex is the line the user sees. readLineIndex is the line the guide is on,
		/// which may run ahead.
		/// </summary>
		private int writeLineIndex;

		private int readLineIndex;

		private int[] textLength;

		private Keys[] nextKeyCodes;

		private string[] yomiganaText;

		/// <summary>
		/// Per group: yomiganaCount is the number of yomiganaText chars, and kanjiCount is the
		/// number of text chars the group covers.
		/// </summary>
		private int[] yomiganaCount;

		private int[] kanjiCount;

		private int yomiganaIndex;

		private char previousKeyChar;

		private int kanjiCountIndex;

		private char keyCharMain;

		private double totalTypingKeys;

		private double totalMissKeys;

		private double totalCorrectKeys;

		private System.DateTime startDateTime;

		private GuideType guideType;

		private bool keyboardVisible;

		private int recordCount;

		private string typingTextPath;

		private System.Drawing.Font underlineFont;

		/// <summary>
		/// 使用中のすべてのリソースをクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード

		///<summary>
		///デザイナー サポートに必要なメソッドです。このメソッドの内容をコード エディターで変更しないでください。
		///</summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTyping));
			this.textBoxUserInput = new System.Windows.Forms.TextBox();
			this.timerMain = new System.Windows.Forms.Timer(this.components);
			this.labelMainTimer = new System.Windows.Forms.Label();
			this.labelTypingText = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.labelBestTime = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.textBoxTypingText = new System.Windows.Forms.RichTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.labelAvgTime = new System.Windows.Forms.Label();
			this.labelLineCount = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.labelMissRate = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.labelSpeedKpm = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// textBoxUserInput
			// 
			this.textBoxUserInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxUserInput.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.textBoxUserInput.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxUserInput.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxUserInput.Location = new System.Drawing.Point(12, 131);
			this.textBoxUserInput.Name = "textBoxUserInput";
			this.textBoxUserInput.Size = new System.Drawing.Size(468, 31);
			this.textBoxUserInput.TabIndex = 0;
			this.textBoxUserInput.TextChanged += new System.EventHandler(this.textBoxUserInput_TextChanged);
			this.textBoxUserInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxUserInput_KeyDown);
			this.textBoxUserInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxUserInput_KeyPress);
			this.textBoxUserInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxUserInput_KeyUp);
			this.textBoxUserInput.Leave += new System.EventHandler(this.textBoxUserInput_Leave);
			// 
			// timerMain
			// 
			this.timerMain.Interval = 10;
			this.timerMain.Tick += new System.EventHandler(this.timerMain_Tick);
			// 
			// labelMainTimer
			// 
			this.labelMainTimer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelMainTimer.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelMainTimer.Location = new System.Drawing.Point(378, 9);
			this.labelMainTimer.Name = "labelMainTimer";
			this.labelMainTimer.Size = new System.Drawing.Size(104, 28);
			this.labelMainTimer.TabIndex = 3;
			this.labelMainTimer.Text = "00:00:00";
			this.labelMainTimer.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelTypingText
			// 
			this.labelTypingText.Font = new System.Drawing.Font("MS UI Gothic", 15F);
			this.labelTypingText.Location = new System.Drawing.Point(12, 9);
			this.labelTypingText.Name = "labelTypingText";
			this.labelTypingText.Size = new System.Drawing.Size(351, 28);
			this.labelTypingText.TabIndex = 4;
			this.labelTypingText.Text = "テキスト名";
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label3.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.label3.Location = new System.Drawing.Point(378, 40);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(48, 17);
			this.label3.TabIndex = 8;
			this.label3.Text = "最高：";
			// 
			// labelBestTime
			// 
			this.labelBestTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelBestTime.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.labelBestTime.Location = new System.Drawing.Point(416, 40);
			this.labelBestTime.Name = "labelBestTime";
			this.labelBestTime.Size = new System.Drawing.Size(63, 17);
			this.labelBestTime.TabIndex = 7;
			this.labelBestTime.Text = "00:00:00";
			this.labelBestTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label4.Location = new System.Drawing.Point(12, 43);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(76, 18);
			this.label4.TabIndex = 9;
			this.label4.Text = "残り行数：";
			// 
			// textBoxTypingText
			// 
			this.textBoxTypingText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxTypingText.BackColor = System.Drawing.Color.AliceBlue;
			this.textBoxTypingText.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxTypingText.Location = new System.Drawing.Point(12, 87);
			this.textBoxTypingText.Multiline = false;
			this.textBoxTypingText.Name = "textBoxTypingText";
			this.textBoxTypingText.ReadOnly = true;
			this.textBoxTypingText.Size = new System.Drawing.Size(468, 31);
			this.textBoxTypingText.TabIndex = 11;
			this.textBoxTypingText.TabStop = false;
			this.textBoxTypingText.Text = "";
			this.textBoxTypingText.WordWrap = false;
			this.textBoxTypingText.TextChanged += new System.EventHandler(this.textBoxTypingText_TextChanged);
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.label1.Location = new System.Drawing.Point(378, 61);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 17);
			this.label1.TabIndex = 13;
			this.label1.Text = "平均：";
			// 
			// labelAvgTime
			// 
			this.labelAvgTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelAvgTime.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.labelAvgTime.Location = new System.Drawing.Point(416, 61);
			this.labelAvgTime.Name = "labelAvgTime";
			this.labelAvgTime.Size = new System.Drawing.Size(63, 17);
			this.labelAvgTime.TabIndex = 12;
			this.labelAvgTime.Text = "00:00:00";
			this.labelAvgTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelLineCount
			// 
			this.labelLineCount.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelLineCount.Location = new System.Drawing.Point(90, 43);
			this.labelLineCount.Name = "labelLineCount";
			this.labelLineCount.Size = new System.Drawing.Size(87, 18);
			this.labelLineCount.TabIndex = 14;
			this.labelLineCount.Text = "0";
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.label2.Location = new System.Drawing.Point(356, 173);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(79, 17);
			this.label2.TabIndex = 16;
			this.label2.Text = "タイプミス率：";
			// 
			// labelMissRate
			// 
			this.labelMissRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.labelMissRate.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.labelMissRate.Location = new System.Drawing.Point(430, 173);
			this.labelMissRate.Name = "labelMissRate";
			this.labelMissRate.Size = new System.Drawing.Size(49, 17);
			this.labelMissRate.TabIndex = 15;
			this.labelMissRate.Text = "000.0%";
			this.labelMissRate.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label5.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.label5.Location = new System.Drawing.Point(227, 173);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(56, 17);
			this.label5.TabIndex = 18;
			this.label5.Text = "スピード：";
			// 
			// labelSpeedKpm
			// 
			this.labelSpeedKpm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.labelSpeedKpm.Font = new System.Drawing.Font("MS UI Gothic", 10F);
			this.labelSpeedKpm.Location = new System.Drawing.Point(280, 173);
			this.labelSpeedKpm.Name = "labelSpeedKpm";
			this.labelSpeedKpm.Size = new System.Drawing.Size(63, 17);
			this.labelSpeedKpm.TabIndex = 17;
			this.labelSpeedKpm.Text = "000.0kpm";
			this.labelSpeedKpm.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// FormTyping
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(494, 199);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.labelSpeedKpm);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.labelMissRate);
			this.Controls.Add(this.labelLineCount);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.labelAvgTime);
			this.Controls.Add(this.textBoxTypingText);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.labelBestTime);
			this.Controls.Add(this.labelTypingText);
			this.Controls.Add(this.labelMainTimer);
			this.Controls.Add(this.textBoxUserInput);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormTyping";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "タイピング";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormTyping_FormClosing);
			this.Load += new System.EventHandler(this.FormTyping_Load);
			this.Move += new System.EventHandler(this.FormTyping_Move);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		public FormTyping() {
			InitializeComponent();
			InitFormTyping();
		}

		public void ShowKeyboardForm() {
			// Setting Location raises Move, which puts the keyboard form centered above this form.
			System.Drawing.Point point = new System.Drawing.Point(this.Location.X - 10, this.Location.Y - 10);
			if (keyboardVisible) {
				this.formKeyboard.Show();
				this.Location = point;
			}
			else {
				this.formKeyboard.Hide();
			}
		}

		public void SetGuideType(GuideType type) {
			this.guideType = type;
		}

		public void SetKeyboardVisible(bool visible) {
			this.keyboardVisible = visible;
		}

		public void SetTypingText(string typingText) {
			this.writeLineIndex = 0;
			this.readLineIndex = 0;
			// A missing file leaves all state except the two line indexes as it was.
			if (!System.IO.File.Exists(typingText)) {
				return;
			}
			this.textManager.SetTypingFile(typingText);
			this.textBoxTypingText.Text = this.textManager.GetNextLine();
			this.labelLineCount.Text = string.Format("{0}", this.textManager.LineCount);
			this.yomiganaText = this.textManager.GetYomiganaLine();
			this.yomiganaCount = this.textManager.GetYomiganaCount();
			this.kanjiCount = this.textManager.GetKanjiCount();
			this.yomiganaIndex = 0;
			this.currentGuideIndex = new int[this.textManager.LineCount];
			this.textLength = new int[this.textManager.LineCount];
			for (int i = 0; i < this.textLength.Length; i++) {
				this.textLength[i] = this.textManager.GetLineLength(i);
			}
			int totalCharCount = this.textManager.TotalCharCount;
			System.Console.WriteLine("totalCharCount: {0}", totalCharCount);
			this.speedGuide = new int[totalCharCount];
			this.prevSpeedGuide = new int[totalCharCount];
			this.bestSpeedGuide = new int[totalCharCount];
			this.avgSpeedGuide = new int[totalCharCount];
			this.typingTextPath = typingText;
			this.labelTypingText.Text = System.IO.Path.GetFileName(typingText);
			// Records are looked up by file name only, so same-named files in different folders
			// share records.
			Record bestRecord = this.recordManager.GetBestRecord(this.labelTypingText.Text);
			if (bestRecord != null) {
				string text = string.Copy(bestRecord.Guide);
				int endIndex = 0;
				int startIndex = 0;
				int guideIndex = 0;
				// Guide is comma-separated integers, e.g. "120,250,410" gives 120, 250, 410. A
				// Guide with more entries than the text has characters overruns the array.
				while (true) {
					startIndex = endIndex;
					endIndex = text.IndexOf(',', startIndex);
					if (endIndex == -1) {
						endIndex = text.Length;
					}
					this.bestSpeedGuide[guideIndex++] = int.Parse(text.Substring(startIndex, endIndex - startIndex));
					if (endIndex == text.Length) {
						break;
					}
					endIndex++;
				}
				this.labelBestTime.Text = bestRecord.Time;
			}
			else {
				this.labelBestTime.Text = "00:00:00";
			}
			Record avgRecord = this.recordManager.GetAvgRecord(this.labelTypingText.Text);
			if (avgRecord != null) {
				string text = string.Copy(avgRecord.Guide);
				int endIndex = 0;
				int startIndex = 0;
				int guideIndex = 0;
				while (true) {
					startIndex = endIndex;
					endIndex = text.IndexOf(',', startIndex);
					if (endIndex == -1) {
						endIndex = text.Length;
					}
					this.avgSpeedGuide[guideIndex++] = int.Parse(text.Substring(startIndex, endIndex - startIndex));
					if (endIndex == text.Length) {
						break;
					}
					endIndex++;
				}
				this.labelAvgTime.Text = avgRecord.Time;
			}
			else {
				this.labelAvgTime.Text = "00:00:00";
			}
			Record lastRecord = this.recordManager.GetLastRecord(this.labelTypingText.Text);
			if (lastRecord != null) {
				string text = string.Copy(lastRecord.Guide);
				int endIndex = 0;
				int startIndex = 0;
				int guideIndex = 0;
				while (true) {
					startIndex = endIndex;
					endIndex = text.IndexOf(',', startIndex);
					if (endIndex == -1) {
						endIndex = text.Length;
					}
					this.prevSpeedGuide[guideIndex++] = int.Parse(text.Substring(startIndex, endIndex - startIndex));
					if (endIndex == text.Length) {
						break;
					}
					endIndex++;
				}
			}
			this.totalGuideIndex = 0;
			this.formKeyboard.ClearAllKeyColor();
			// The first key is highlighted before any keystroke, so yomiganaText[0] must hold at
			// least one char.
			Keys[] nextKeyData = this.inputManager.GetNextKeyData(this.yomiganaText[0][0], '\0');
			if (nextKeyData != null) {
				this.formKeyboard.SetKeyColor(nextKeyData[0], KeyColor.Text);
				this.formKeyboard.SetFingerColor(nextKeyData[0], KeyColor.Text);
			}
			this.inputManager.ClearCurrentKeyData();
			this.recordCount = this.recordManager.GetRecordCount(this.labelTypingText.Text);
			// The graph shows at most the last 10 runs. With 14 records, the start index is 4 and
			// records 4 to 13 are drawn.
			int graphStartIndex = (this.recordCount > 10) ? (this.recordCount - 10) : 0;
			this.formResult.InitGraphPoints(graphStartIndex);
			int textId = this.recordManager.GetTextId(this.labelTypingText.Text);
			if (textId >= 0) {
				int graphPointCount = (this.recordCount > 10) ? 10 : this.recordCount;
				for (int i = 0; i < graphPointCount; i++) {
					// Record keys are six-digit zero-padded strings, e.g. id 3 gives "000003".
					this.formResult.AddGraphPoint(this.recordManager.GetGraphMiss(string.Format("{0:000000}", textId), string.Format("{0:000000}", this.recordCount - graphPointCount + i)), this.recordManager.GetGraphSpeed(string.Format("{0:000000}", textId), string.Format("{0:000000}", this.recordCount - graphPointCount + i)));
				}
			}
			this.previousKeyChar = '\0';
			this.keyCharMain = '\0';
			this.totalTypingKeys = 0.0;
			this.totalMissKeys = 0.0;
			this.totalCorrectKeys = 0.0;
			this.textBoxUserInput.Text = "";
			this.currentTextIndex = 0;
			this.kanjiCountIndex = 0;
			this.totalTextIndex = 0;
			this.totalGuideIndex = 0;
			this.writeLineIndex = 0;
			this.readLineIndex = 0;
			// Clears the underline and colors left by the previous run, then marks the first char.
			this.textBoxTypingText.SelectAll();
			this.textBoxTypingText.SelectionBackColor = System.Drawing.Color.AliceBlue;
			this.textBoxTypingText.SelectionFont = new System.Drawing.Font(this.textBoxTypingText.Font.FontFamily, this.textBoxTypingText.Font.Size, this.textBoxTypingText.Font.Style & ~System.Drawing.FontStyle.Underline);
			this.labelMainTimer.Text = "00:00:00";
			this.labelSpeedKpm.Text = "000.0kpm";
			this.labelMissRate.Text = "000.0%";
			this.textBoxTypingText.Select(0, 1);
			this.textBoxTypingText.SelectionBackColor = System.Drawing.Color.PaleGreen;
		}

		private void InitFormTyping() {
			this.currentTextIndex = 0;
			this.totalTextIndex = 0;
			this.formKeyboard = new FormKeyboard();
			this.formResult = new FormResult();
			this.formResult.Owner = this;
			this.recordManager = new RecordManager();
			this.textManager = new TextManager();
			this.soundManager = new SoundManager("CorrectType.wav");
			this.inputManager = new InputManager();
			this.timeHundredths = 0.0;
			this.timeSeconds = 0.0;
			this.timeMinutes = 0.0;
			this.guideType = GuideType.None;
			this.keyboardVisible = true;
			// Built once and reused for every guide underline, instead of creating a font on each
			// tick.
			this.underlineFont = new System.Drawing.Font(this.textBoxTypingText.Font.FontFamily, this.textBoxTypingText.Font.Size, this.textBoxTypingText.Font.Style | System.Drawing.FontStyle.Underline);
		}

		private void FormTyping_FormClosing(object sender, FormClosingEventArgs e) {
			System.Console.WriteLine("++FormTyping_FormClosing()");
			// The timer is stopped before saving so a tick cannot touch the state being reset.
			this.timerMain.Enabled = false;
			this.recordManager.SaveRecords();
			// A nonzero totalTextIndex means a run was under way. Reloading the text makes the
			// next start begin fresh.
			if (this.totalTextIndex != 0) {
				this.SetTypingText(this.typingTextPath);
			}
			// A user close is turned into a hide so this form is reused. Owner, set by FormMain,
			// is shown again.
			if (e.CloseReason == CloseReason.UserClosing) {
				e.Cancel = true;
				this.formKeyboard.Hide();
				this.Hide();
				this.Owner.Show();
			}
		}

		private void FormTyping_Move(object sender, System.EventArgs e) {
			System.Drawing.Point location = this.Location;
			// Centers the keyboard form above this one. A 700 px keyboard over a 500 px form is
			// shifted 100 px left.
			location.X -= (this.formKeyboard.Size.Width - this.Size.Width) / 2;
			location.Y -= this.formKeyboard.Size.Height;
			this.formKeyboard.Location = location;
		}

		private void textBoxUserInput_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.ShiftKey) {
				System.Console.WriteLine("e.KeyData == Keys.LShiftKey");
			}
			// Only keys InputManager accepts are stored. KeyPress then checks the stored key.
			if (this.inputManager.CheckKeyInput(e.KeyData)) {
				this.inputManager.SetCurrentKeyData(e.KeyData);
			}
		}

		private void textBoxUserInput_KeyPress(object sender, KeyPressEventArgs e) {
			string text = "";
			// The text box never inserts the char itself. The code below writes the user text.
			e.Handled = true;
			this.totalTypingKeys += 1.0;
			// Timing starts on the first keypress, not when the form is shown.
			if (!this.timerMain.Enabled) {
				this.labelMainTimer.Text = "00:00:00";
				this.timerMain.Enabled = true;
				this.startDateTime = System.DateTime.Now;
			}
			char keyChar = e.KeyChar;
			char nextChar;
			// Each yomiganaText entry must have a '\0' after its last char, since index
			// yomiganaIndex + 1 is read. nextChar falls back to the first char of the next group,
			// then to '\0'.
			if (this.yomiganaText[this.kanjiCountIndex] != null && this.yomiganaText[this.kanjiCountIndex][this.yomiganaIndex + 1] != '\0') {
				nextChar = this.yomiganaText[this.kanjiCountIndex][this.yomiganaIndex + 1];
			}
			else if (this.kanjiCountIndex + 1 < this.yomiganaText.Length && this.yomiganaText[this.kanjiCountIndex + 1] != null && this.yomiganaText[this.kanjiCountIndex + 1][0] != '\0') {
				nextChar = this.yomiganaText[this.kanjiCountIndex + 1][0];
			}
			else {
				nextChar = '\0';
			}
			char followChar;
			// A following small kana is checked together with the current char. After っ the next
			// char is passed too, since its spelling depends on it.
			switch (nextChar) {
			case 'ぁ':
			case 'ぃ':
			case 'ぅ':
			case 'ぇ':
			case 'ぉ':
			case 'ゃ':
			case 'ゅ':
			case 'ょ':
				followChar = nextChar;
				break;
			default:
				if (this.yomiganaText[this.kanjiCountIndex][this.yomiganaIndex] != 'っ') {
					followChar = '\0';
				}
				else {
					followChar = nextChar;
				}
				break;
			}
			this.previousKeyChar = this.keyCharMain;
			this.keyCharMain = this.yomiganaText[this.kanjiCountIndex][this.yomiganaIndex];
			// 0 is a miss, 1 is correct with the char not yet complete, and 2 is a completed char.
			int checkResult = this.inputManager.CheckCurrentKeyChar(this.keyCharMain, followChar);
			// A completed combined char also consumes the small kana.
			if (checkResult == 2) {
				switch (nextChar) {
				case 'ぁ':
				case 'ぃ':
				case 'ぅ':
				case 'ぇ':
				case 'ぉ':
				case 'ゃ':
				case 'ゅ':
				case 'ょ':
					this.yomiganaIndex++;
					break;
				}
			}
			// If the combined spelling rejects the key, the current char is retried alone so that
			// it can also be typed separately.
			if (followChar != '\0' && checkResult == 0) {
				checkResult = this.inputManager.CheckCurrentKeyChar(this.keyCharMain, '\0');
				followChar = '\0';
			}
			// A group is not done while yomiganaIndex is below its yomiganaCount, so the result
			// drops to 1.
			if (checkResult == 2) {
				this.yomiganaIndex++;
				if (this.yomiganaCount[this.kanjiCountIndex] > this.yomiganaIndex) {
					checkResult = 1;
				}
			}
			if (checkResult == 2 || checkResult == 1) {
				if (checkResult == 2) {
					this.yomiganaIndex = 0;
					e.KeyChar = this.textBoxTypingText.Text[this.currentTextIndex];
					// Drops the partial keys typed for this char before the text chars are copied
					// in.
					if (this.currentTextIndex < this.textBoxUserInput.Text.Length) {
						this.textBoxUserInput.Text = this.textBoxUserInput.Text.Remove(this.currentTextIndex);
					}
					if (this.kanjiCount[this.kanjiCountIndex] > 1) {
						for (int i = 0; i < this.kanjiCount[this.kanjiCountIndex]; i++) {
							this.textBoxUserInput.Text += string.Format("{0}", this.textBoxTypingText.Text[this.currentTextIndex + i]);
						}
					}
					else {
						this.textBoxUserInput.Text += string.Format("{0}", this.textBoxTypingText.Text[this.currentTextIndex]);
						// A single char combined with its small kana also copies the next text
						// char and advances one extra.
						if (followChar != '\0' && this.keyCharMain != 'っ' && this.yomiganaCount[this.kanjiCountIndex] == 1) {
							this.textBoxUserInput.Text += string.Format("{0}", this.textBoxTypingText.Text[this.currentTextIndex + 1]);
							this.currentTextIndex++;
							this.totalTextIndex++;
							this.kanjiCountIndex++;
						}
					}
					this.textBoxUserInput.SelectionStart = this.textBoxUserInput.TextLength;
					this.textBoxUserInput.SelectionLength = 0;
					this.textBoxTypingText.Select(this.currentTextIndex, 1);
					this.textBoxTypingText.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
					if (this.kanjiCountIndex < this.kanjiCount.Length) {
						this.currentTextIndex += this.kanjiCount[this.kanjiCountIndex];
						this.totalTextIndex += this.kanjiCount[this.kanjiCountIndex];
						this.kanjiCountIndex++;
					}
				}
				else if (checkResult == 1) {
					this.textBoxUserInput.Text += keyChar;
					this.textBoxUserInput.SelectionStart = this.textBoxUserInput.TextLength;
				}
				this.formKeyboard.SetKeyColor(this.inputManager.GetCurrentKeyData(), KeyColor.Correct);
				this.formKeyboard.SetFingerColor(this.inputManager.GetCurrentKeyData(), KeyColor.Correct);
				this.CorrectFlag = true;
			}
			else if (keyChar == '\r') {
				if (this.textBoxTypingText.Text[this.currentTextIndex] == '↓') {
					this.inputManager.ClearCurrentKeyData();
					this.formKeyboard.SetKeyColor(this.inputManager.GetCurrentKeyData(), KeyColor.Correct);
					this.formKeyboard.SetFingerColor(this.inputManager.GetCurrentKeyData(), KeyColor.Correct);
					this.textBoxTypingText.Select(this.currentTextIndex, 1);
					this.textBoxTypingText.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
					this.currentTextIndex++;
					this.totalTextIndex++;
					this.CorrectFlag = true;
				}
				else {
					// Keys.KeyCode strips the modifier bits.
					this.formKeyboard.SetKeyColor(this.inputManager.GetCurrentKeyData() & Keys.KeyCode, KeyColor.Incorrect);
					this.formKeyboard.SetFingerColor(this.inputManager.GetCurrentKeyData() & Keys.KeyCode, KeyColor.Incorrect);
					this.inputManager.DeletePreviousKeyData();
					this.textBoxTypingText.Select(this.currentTextIndex, 1);
					this.textBoxTypingText.SelectionBackColor = System.Drawing.Color.LightSalmon;
					this.CorrectFlag = false;
				}
			}
			else {
				this.formKeyboard.SetKeyColor(this.inputManager.GetCurrentKeyData(), KeyColor.Incorrect);
				this.formKeyboard.SetFingerColor(this.inputManager.GetCurrentKeyData(), KeyColor.Incorrect);
				this.inputManager.DeletePreviousKeyData();
				this.textBoxTypingText.Select(this.currentTextIndex, 1);
				this.textBoxTypingText.SelectionBackColor = System.Drawing.Color.LightSalmon;
				this.CorrectFlag = false;
			}
			if (this.CorrectFlag) {
				this.totalCorrectKeys += 1.0;
			}
			else {
				this.totalMissKeys += 1.0;
			}
			// Miss rate is misses over keys typed, e.g. 3 of 60 gives 5.0%. Speed is correct keys
			// per minute, e.g. 120 in 1.5 minutes gives 80.0kpm.
			if (this.totalTypingKeys > 0.0) {
				this.labelMissRate.Text = string.Format("{0:P1}", this.totalMissKeys / this.totalTypingKeys);
				if (this.timeMinutes + this.timeSeconds / 60.0 + this.timeHundredths / 1000.0 / 60.0 > 0.0) {
					this.labelSpeedKpm.Text = string.Format("{0:F1}kpm", this.totalCorrectKeys / (this.timeMinutes + this.timeSeconds / 60.0 + this.timeHundredths / 100.0 / 60.0));
				}
			}
			if ((this.CorrectFlag && checkResult == 2 && this.totalTextIndex > 0) || (this.CorrectFlag && keyChar == '\r' && this.totalTextIndex > 0)) {
				// Time is read back from the mm:ss:hh label. "01:23:45" gives 6000 + 2300 + 45 =
				// 8345 hundredths.
				int hundredths = int.Parse(this.labelMainTimer.Text.Substring(6, 2));
				int seconds = int.Parse(this.labelMainTimer.Text.Substring(3, 2));
				int minutes = int.Parse(this.labelMainTimer.Text.Substring(0, 2));
				// Index totalTextIndex - 1 is the char just finished.
				this.speedGuide[this.totalTextIndex - 1] = minutes * 60 * 100 + seconds * 100 + hundredths;
				if (this.currentTextIndex == this.textBoxTypingText.Text.Length) {
					this.textBoxUserInput.Text = "";
					this.currentTextIndex = 0;
					this.kanjiCountIndex = 0;
					this.textBoxTypingText.SelectAll();
					this.textBoxTypingText.SelectionBackColor = System.Drawing.Color.AliceBlue;
					this.textBoxTypingText.SelectionFont = new System.Drawing.Font(this.textBoxTypingText.Font.FontFamily, this.textBoxTypingText.Font.Size, this.textBoxTypingText.Font.Style & ~System.Drawing.FontStyle.Underline);
					// This label is the count of remaining lines. "0" ends the run.
					this.labelLineCount.Text = string.Format("{0}", int.Parse(this.labelLineCount.Text) - 1);
					if (this.labelLineCount.Text == "0") {
						this.timerMain.Enabled = false;
						this.totalTextIndex = 0;
						this.totalGuideIndex = 0;
						this.writeLineIndex = 0;
						this.readLineIndex = 0;
						for (int i = 0; i < this.textManager.LineCount; i++) {
							this.currentGuideIndex[i] = 0;
						}
						// Builds "a,b,c,". The trailing comma is dropped when the record is added.
						for (int i = 0; i < this.speedGuide.Length; i++) {
							text += string.Format("{0},", this.speedGuide[i]);
						}
						// String order works for the fixed-width mm:ss:hh format. "00:00:00" means
						// there is no best time yet.
						int compareResult = this.labelMainTimer.Text.CompareTo(this.labelBestTime.Text);
						if (compareResult < 0 || this.labelBestTime.Text == "00:00:00") {
							this.labelBestTime.Text = string.Copy(this.labelMainTimer.Text);
							this.speedGuide.CopyTo(this.bestSpeedGuide, 0);
						}
						// The "kpm" and "%" suffixes are stripped before storing.
						this.recordManager.AddNewRecord(this.labelTypingText.Text, null, this.labelMainTimer.Text, this.labelSpeedKpm.Text.Remove(this.labelSpeedKpm.Text.Length - 3), this.labelMissRate.Text.Remove(this.labelMissRate.Text.Length - 1), text.Substring(0, text.Length - 1));
						this.speedGuide.CopyTo(this.prevSpeedGuide, 0);
						Record avgRecord = this.recordManager.GetAvgRecord(this.labelTypingText.Text);
						this.labelAvgTime.Text = avgRecord.Time;
						this.textManager.ResetText();
						this.labelLineCount.Text = string.Format("{0}", this.textManager.LineCount);
						this.textBoxTypingText.Text = this.textManager.GetNextLine();
						this.textBoxTypingText.Select(0, 1);
						this.textBoxTypingText.SelectionBackColor = System.Drawing.Color.PaleGreen;
						this.yomiganaText = this.textManager.GetYomiganaLine();
						this.yomiganaCount = this.textManager.GetYomiganaCount();
						this.yomiganaIndex = 0;
						this.kanjiCount = this.textManager.GetKanjiCount();
						avgRecord = this.recordManager.GetAvgRecord(this.labelTypingText.Text);
						if (avgRecord != null) {
							string guideText = string.Copy(avgRecord.Guide);
							int endIndex = 0;
							int startIndex = 0;
							int guideIndex = 0;
							while (true) {
								startIndex = endIndex;
								endIndex = guideText.IndexOf(',', startIndex);
								if (endIndex == -1) {
									endIndex = guideText.Length;
								}
								this.avgSpeedGuide[guideIndex++] = int.Parse(guideText.Substring(startIndex, endIndex - startIndex));
								if (endIndex == guideText.Length) {
									break;
								}
								endIndex++;
							}
							this.labelAvgTime.Text = avgRecord.Time;
						}
						else {
							this.labelAvgTime.Text = "00:00:00";
						}
						this.totalTypingKeys = 0.0;
						this.totalMissKeys = 0.0;
						this.totalCorrectKeys = 0.0;
						this.Hide();
						this.recordCount = this.recordManager.GetRecordCount(this.labelTypingText.Text);
						// The result form reads the speed, miss and timer labels here. They must
						// not be reset until after these calls.
						this.formResult.AddGraphPoint(double.Parse(this.labelMissRate.Text.Remove(this.labelMissRate.Text.Length - 1)), double.Parse(this.labelSpeedKpm.Text.Remove(this.labelSpeedKpm.Text.Length - 3)));
						this.formResult.UpdateSpeedLabel(this.labelSpeedKpm.Text, this.recordManager.GetBestRecord(this.labelTypingText.Text).Speed + "kpm", avgRecord.Speed + "kpm");
						this.formResult.UpdateMissLabel(this.labelMissRate.Text);
						this.formResult.UpdateProgressLabel(string.Format("{0:F2}", this.recordManager.GetProgressSpeed(this.labelTypingText.Text)));
						this.formResult.UpdateTimeLabel(this.labelMainTimer.Text, this.labelBestTime.Text, this.labelAvgTime.Text);
						this.formResult.UpdateTotalCount(string.Format("{0}回", this.recordCount), string.Format("{0:F1}分", this.recordManager.GetTotalTime(this.labelTypingText.Text)));
						this.labelMainTimer.Text = "00:00:00";
						this.labelSpeedKpm.Text = "000.0kpm";
						this.labelMissRate.Text = "000.0%";
						this.formResult.Show();
						return;
					}
					string nextLine = this.textManager.GetNextLine();
					if (nextLine != "") {
						// writeLineIndex stops at the last line.
						if (this.writeLineIndex < this.textManager.LineCount - 1) {
							this.textBoxTypingText.Text = nextLine;
							this.writeLineIndex++;
						}
						this.yomiganaText = this.textManager.GetYomiganaLine();
						this.yomiganaCount = this.textManager.GetYomiganaCount();
						this.yomiganaIndex = 0;
						this.kanjiCount = this.textManager.GetKanjiCount();
					}
				}
			}
		}

		private void textBoxUserInput_KeyUp(object sender, KeyEventArgs e) {
			this.formKeyboard.SetKeyColor(e.KeyCode, KeyColor.Normal);
			this.formKeyboard.SetFingerColor(e.KeyCode, KeyColor.Normal);
			if (e.KeyCode == Keys.ShiftKey) {
				this.formKeyboard.SetKeyColor(Keys.LShiftKey, KeyColor.Normal);
				this.formKeyboard.SetKeyColor(Keys.RShiftKey, KeyColor.Normal);
				this.formKeyboard.SetFingerColor(Keys.LShiftKey, KeyColor.Normal);
				this.formKeyboard.SetFingerColor(Keys.RShiftKey, KeyColor.Normal);
			}
			if (this.nextKeyCodes != null) {
				for (int i = 0; i < this.nextKeyCodes.Length; i++) {
					this.formKeyboard.SetKeyColor(this.nextKeyCodes[i], KeyColor.Normal);
					this.formKeyboard.SetFingerColor(this.nextKeyCodes[i], KeyColor.Normal);
				}
			}
			// Highlights the key for the next expected char.
			this.nextKeyCodes = this.inputManager.GetNextKeyData(this.yomiganaText[this.kanjiCountIndex][this.yomiganaIndex], '\0');
			if (this.nextKeyCodes != null) {
				this.formKeyboard.SetKeyColor(this.nextKeyCodes[0], KeyColor.Text);
				this.formKeyboard.SetFingerColor(this.nextKeyCodes[0], KeyColor.Text);
			}
			if (this.textBoxTypingText.Text[this.currentTextIndex] == '↓') {
				this.formKeyboard.SetKeyColor(Keys.Return, KeyColor.Text);
				this.formKeyboard.SetFingerColor(Keys.Return, KeyColor.Text);
			}
			// The typed part goes back to the plain color and the current char is marked.
			this.textBoxTypingText.Select(0, this.currentTextIndex);
			this.textBoxTypingText.SelectionBackColor = System.Drawing.Color.AliceBlue;
			this.textBoxTypingText.Select(this.currentTextIndex, 1);
			this.textBoxTypingText.SelectionBackColor = System.Drawing.Color.PaleGreen;
		}

		private void timerMain_Tick(object sender, System.EventArgs e) {
			// Time comes from the wall clock, not from counting ticks, since 10 ms ticks are not
			// exact. Minutes is 0 to 59, so whole hours are not shown.
			System.TimeSpan timeSpan = System.DateTime.Now - this.startDateTime;
			this.timeHundredths = timeSpan.Milliseconds / 10.0;
			this.timeSeconds = timeSpan.Seconds;
			this.timeMinutes = timeSpan.Minutes;
			this.labelMainTimer.Text = string.Format("{0:D2}:{1:D2}:{2:D2}", (int)this.timeMinutes, (int)this.timeSeconds, (int)this.timeHundredths);
			if (this.currentGuideIndex[this.readLineIndex] < this.textLength[this.readLineIndex]) {
				double elapsed = this.timeMinutes * 60.0 * 100.0 + this.timeSeconds * 100.0 + this.timeHundredths;
				int[] guide;
				switch (this.guideType) {
				case GuideType.Best:
					guide = this.bestSpeedGuide;
					break;
				case GuideType.Average:
					guide = this.avgSpeedGuide;
					break;
				case GuideType.Previous:
					guide = this.prevSpeedGuide;
					break;
				default:
					guide = null;
					break;
				}
				// The guide steps one char when elapsed time reaches the stored time for it. With
				// no records the guide arrays are all zero, so recordCount > 0 keeps it still.
				if (guide != null && elapsed >= guide[this.totalGuideIndex] && this.recordCount > 0) {
					int guidePosition = ++this.currentGuideIndex[this.readLineIndex];
					// The underline is drawn only while the guide is on the shown line.
					if (this.readLineIndex == this.writeLineIndex) {
						this.textBoxTypingText.Select(0, guidePosition);
						this.textBoxTypingText.SelectionFont = this.underlineFont;
					}
					this.totalGuideIndex++;
				}
				if (this.currentGuideIndex[this.readLineIndex] == this.textLength[this.readLineIndex] && this.readLineIndex < this.textManager.LineCount - 1) {
					this.readLineIndex++;
				}
				// When the guide is ahead of the user, the whole shown line is underlined.
				if (this.readLineIndex > this.writeLineIndex) {
					this.textBoxTypingText.SelectAll();
					// The font is set only if it is not already underlined, so a tick every 10 ms
					// does not redo it.
					if (this.textBoxTypingText.SelectionFont?.Underline != true) {
						this.textBoxTypingText.SelectionFont = this.underlineFont;
					}
				}
			}
			else if (this.currentGuideIndex[this.readLineIndex] == this.textLength[this.readLineIndex] && this.readLineIndex == this.textManager.LineCount - 1 && this.writeLineIndex < this.textManager.LineCount) {
				// Once the guide has finished the last line, the shown line stays underlined.
				this.textBoxTypingText.SelectAll();
				if (this.textBoxTypingText.SelectionFont?.Underline != true) {
					this.textBoxTypingText.SelectionFont = this.underlineFont;
				}
			}
		}

		private void FormTyping_Load(object sender, System.EventArgs e) {
		}

		private void textBoxUserInput_TextChanged(object sender, System.EventArgs e) {
		}

		private void textBoxTypingText_TextChanged(object sender, System.EventArgs e) {
		}

		private void textBoxUserInput_Leave(object sender, System.EventArgs e) {
			System.Console.WriteLine("++textBoxUserInput_Leave()");
			System.Console.WriteLine("--textBoxUserInput_Leave()");
		}
	}
}
