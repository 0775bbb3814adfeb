namespace Gallator
{
    partial class FormKeyboard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKeyboard));
            this.Key_1 = new System.Windows.Forms.Label();
            this.Key_2 = new System.Windows.Forms.Label();
            this.Key_3 = new System.Windows.Forms.Label();
            this.Key_4 = new System.Windows.Forms.Label();
            this.Key_5 = new System.Windows.Forms.Label();
            this.Key_6 = new System.Windows.Forms.Label();
            this.Key_7 = new System.Windows.Forms.Label();
            this.Key_8 = new System.Windows.Forms.Label();
            this.Key_9 = new System.Windows.Forms.Label();
            this.Key_0 = new System.Windows.Forms.Label();
            this.Key_HiFun = new System.Windows.Forms.Label();
            this.Key_Circumflex = new System.Windows.Forms.Label();
            this.Key_Yen = new System.Windows.Forms.Label();
            this.Key_LeftBracket = new System.Windows.Forms.Label();
            this.Key_AtMark = new System.Windows.Forms.Label();
            this.Key_P = new System.Windows.Forms.Label();
            this.Key_O = new System.Windows.Forms.Label();
            this.Key_I = new System.Windows.Forms.Label();
            this.Key_U = new System.Windows.Forms.Label();
            this.Key_Y = new System.Windows.Forms.Label();
            this.Key_T = new System.Windows.Forms.Label();
            this.Key_R = new System.Windows.Forms.Label();
            this.Key_E = new System.Windows.Forms.Label();
            this.Key_W = new System.Windows.Forms.Label();
            this.Key_Q = new System.Windows.Forms.Label();
            this.Key_RightBracket = new System.Windows.Forms.Label();
            this.Key_Colon = new System.Windows.Forms.Label();
            this.Key_SemiColon = new System.Windows.Forms.Label();
            this.Key_L = new System.Windows.Forms.Label();
            this.Key_K = new System.Windows.Forms.Label();
            this.Key_J = new System.Windows.Forms.Label();
            this.Key_H = new System.Windows.Forms.Label();
            this.Key_G = new System.Windows.Forms.Label();
            this.Key_F = new System.Windows.Forms.Label();
            this.Key_D = new System.Windows.Forms.Label();
            this.Key_S = new System.Windows.Forms.Label();
            this.Key_A = new System.Windows.Forms.Label();
            this.Key_BackSlash = new System.Windows.Forms.Label();
            this.Key_Slash = new System.Windows.Forms.Label();
            this.Key_Period = new System.Windows.Forms.Label();
            this.Key_Comma = new System.Windows.Forms.Label();
            this.Key_M = new System.Windows.Forms.Label();
            this.Key_N = new System.Windows.Forms.Label();
            this.Key_B = new System.Windows.Forms.Label();
            this.Key_V = new System.Windows.Forms.Label();
            this.Key_C = new System.Windows.Forms.Label();
            this.Key_X = new System.Windows.Forms.Label();
            this.Key_Z = new System.Windows.Forms.Label();
            this.Key_BackSpace = new System.Windows.Forms.Label();
            this.Key_LeftShift = new System.Windows.Forms.Label();
            this.Key_RightShift = new System.Windows.Forms.Label();
            this.Key_Enter = new System.Windows.Forms.Label();
            this.Key_Space = new System.Windows.Forms.Label();
            this.Finger_LeftPinky = new System.Windows.Forms.Label();
            this.Finger_LeftRing = new System.Windows.Forms.Label();
            this.Finger_LeftMiddle = new System.Windows.Forms.Label();
            this.Finger_LeftIndex = new System.Windows.Forms.Label();
            this.Finger_LeftThumb = new System.Windows.Forms.Label();
            this.Finger_RightPinky = new System.Windows.Forms.Label();
            this.Finger_RightRing = new System.Windows.Forms.Label();
            this.Finger_RightMiddle = new System.Windows.Forms.Label();
            this.Finger_RightIndex = new System.Windows.Forms.Label();
            this.Finger_RightThumb = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Key_1
            // 
            this.Key_1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_1.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Key_1.Location = new System.Drawing.Point(10, 10);
            this.Key_1.Name = "Key_1";
            this.Key_1.Size = new System.Drawing.Size(50, 50);
            this.Key_1.TabIndex = 0;
            this.Key_1.Text = "1";
            this.Key_1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Key_2
            // 
            this.Key_2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_2.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_2.Location = new System.Drawing.Point(66, 10);
            this.Key_2.Name = "Key_2";
            this.Key_2.Size = new System.Drawing.Size(50, 50);
            this.Key_2.TabIndex = 1;
            this.Key_2.Text = "2";
            this.Key_2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Key_3
            // 
            this.Key_3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_3.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_3.Location = new System.Drawing.Point(122, 10);
            this.Key_3.Name = "Key_3";
            this.Key_3.Size = new System.Drawing.Size(50, 50);
            this.Key_3.TabIndex = 2;
            this.Key_3.Text = "3";
            this.Key_3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Key_4
            // 
            this.Key_4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_4.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_4.Location = new System.Drawing.Point(178, 10);
            this.Key_4.Name = "Key_4";
            this.Key_4.Size = new System.Drawing.Size(50, 50);
            this.Key_4.TabIndex = 3;
            this.Key_4.Text = "4";
            this.Key_4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Key_5
            // 
            this.Key_5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_5.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_5.Location = new System.Drawing.Point(234, 10);
            this.Key_5.Name = "Key_5";
            this.Key_5.Size = new System.Drawing.Size(50, 50);
            this.Key_5.TabIndex = 4;
            this.Key_5.Text = "5";
            this.Key_5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Key_6
            // 
            this.Key_6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_6.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_6.Location = new System.Drawing.Point(290, 10);
            this.Key_6.Name = "Key_6";
            this.Key_6.Size = new System.Drawing.Size(50, 50);
            this.Key_6.TabIndex = 5;
            this.Key_6.Text = "6";
            this.Key_6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Key_7
            // 
            this.Key_7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_7.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_7.Location = new System.Drawing.Point(346, 10);
            this.Key_7.Name = "Key_7";
            this.Key_7.Size = new System.Drawing.Size(50, 50);
            this.Key_7.TabIndex = 6;
            this.Key_7.Text = "7";
            this.Key_7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Key_8
            // 
            this.Key_8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_8.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_8.Location = new System.Drawing.Point(402, 10);
            this.Key_8.Name = "Key_8";
            this.Key_8.Size = new System.Drawing.Size(50, 50);
            this.Key_8.TabIndex = 7;
            this.Key_8.Text = "8";
            this.Key_8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Key_9
            // 
            this.Key_9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_9.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_9.Location = new System.Drawing.Point(458, 10);
            this.Key_9.Name = "Key_9";
            this.Key_9.Size = new System.Drawing.Size(50, 50);
            this.Key_9.TabIndex = 8;
            this.Key_9.Text = "9";
            this.Key_9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Key_0
            // 
            this.Key_0.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_0.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_0.Location = new System.Drawing.Point(514, 10);
            this.Key_0.Name = "Key_0";
            this.Key_0.Size = new System.Drawing.Size(50, 50);
            this.Key_0.TabIndex = 9;
            this.Key_0.Text = "0";
            this.Key_0.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Key_HiFun
            // 
            this.Key_HiFun.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_HiFun.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_HiFun.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_HiFun.Location = new System.Drawing.Point(570, 10);
            this.Key_HiFun.Name = "Key_HiFun";
            this.Key_HiFun.Size = new System.Drawing.Size(50, 50);
            this.Key_HiFun.TabIndex = 10;
            this.Key_HiFun.Text = "-";
            this.Key_HiFun.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Key_Circumflex
            // 
            this.Key_Circumflex.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_Circumflex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_Circumflex.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_Circumflex.Location = new System.Drawing.Point(626, 10);
            this.Key_Circumflex.Name = "Key_Circumflex";
            this.Key_Circumflex.Size = new System.Drawing.Size(50, 50);
            this.Key_Circumflex.TabIndex = 11;
            this.Key_Circumflex.Text = "^";
            this.Key_Circumflex.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Key_Yen
            // 
            this.Key_Yen.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_Yen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_Yen.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_Yen.Location = new System.Drawing.Point(682, 10);
            this.Key_Yen.Name = "Key_Yen";
            this.Key_Yen.Size = new System.Drawing.Size(50, 50);
            this.Key_Yen.TabIndex = 12;
            this.Key_Yen.Text = "\\";
            this.Key_Yen.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Key_LeftBracket
            // 
            this.Key_LeftBracket.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_LeftBracket.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_LeftBracket.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_LeftBracket.Location = new System.Drawing.Point(651, 65);
            this.Key_LeftBracket.Name = "Key_LeftBracket";
            this.Key_LeftBracket.Size = new System.Drawing.Size(50, 50);
            this.Key_LeftBracket.TabIndex = 24;
            this.Key_LeftBracket.Text = "[";
            this.Key_LeftBracket.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Key_AtMark
            // 
            this.Key_AtMark.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_AtMark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_AtMark.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_AtMark.Location = new System.Drawing.Point(595, 65);
            this.Key_AtMark.Name = "Key_AtMark";
            this.Key_AtMark.Size = new System.Drawing.Size(50, 50);
            this.Key_AtMark.TabIndex = 23;
            this.Key_AtMark.Text = "@";
            this.Key_AtMark.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Key_P
            // 
            this.Key_P.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_P.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_P.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_P.Location = new System.Drawing.Point(539, 65);
            this.Key_P.Name = "Key_P";
            this.Key_P.Size = new System.Drawing.Size(50, 50);
            this.Key_P.TabIndex = 22;
            this.Key_P.Text = "P";
            // 
            // Key_O
            // 
            this.Key_O.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_O.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_O.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_O.Location = new System.Drawing.Point(483, 65);
            this.Key_O.Name = "Key_O";
            this.Key_O.Size = new System.Drawing.Size(50, 50);
            this.Key_O.TabIndex = 21;
            this.Key_O.Text = "O";
            // 
            // Key_I
            // 
            this.Key_I.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_I.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_I.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_I.Location = new System.Drawing.Point(427, 65);
            this.Key_I.Name = "Key_I";
            this.Key_I.Size = new System.Drawing.Size(50, 50);
            this.Key_I.TabIndex = 20;
            this.Key_I.Text = "I";
            // 
            // Key_U
            // 
            this.Key_U.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_U.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_U.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_U.Location = new System.Drawing.Point(371, 65);
            this.Key_U.Name = "Key_U";
            this.Key_U.Size = new System.Drawing.Size(50, 50);
            this.Key_U.TabIndex = 19;
            this.Key_U.Text = "U";
            // 
            // Key_Y
            // 
            this.Key_Y.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_Y.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_Y.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_Y.Location = new System.Drawing.Point(315, 65);
            this.Key_Y.Name = "Key_Y";
            this.Key_Y.Size = new System.Drawing.Size(50, 50);
            this.Key_Y.TabIndex = 18;
            this.Key_Y.Text = "Y";
            // 
            // Key_T
            // 
            this.Key_T.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_T.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_T.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_T.Location = new System.Drawing.Point(259, 65);
            this.Key_T.Name = "Key_T";
            this.Key_T.Size = new System.Drawing.Size(50, 50);
            this.Key_T.TabIndex = 17;
            this.Key_T.Text = "T";
            // 
            // Key_R
            // 
            this.Key_R.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_R.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_R.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_R.Location = new System.Drawing.Point(203, 65);
            this.Key_R.Name = "Key_R";
            this.Key_R.Size = new System.Drawing.Size(50, 50);
            this.Key_R.TabIndex = 16;
            this.Key_R.Text = "R";
            // 
            // Key_E
            // 
            this.Key_E.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_E.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_E.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_E.Location = new System.Drawing.Point(147, 65);
            this.Key_E.Name = "Key_E";
            this.Key_E.Size = new System.Drawing.Size(50, 50);
            this.Key_E.TabIndex = 15;
            this.Key_E.Text = "E";
            // 
            // Key_W
            // 
            this.Key_W.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_W.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_W.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_W.Location = new System.Drawing.Point(91, 65);
            this.Key_W.Name = "Key_W";
            this.Key_W.Size = new System.Drawing.Size(50, 50);
            this.Key_W.TabIndex = 14;
            this.Key_W.Text = "W";
            // 
            // Key_Q
            // 
            this.Key_Q.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_Q.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_Q.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_Q.Location = new System.Drawing.Point(35, 65);
            this.Key_Q.Name = "Key_Q";
            this.Key_Q.Size = new System.Drawing.Size(50, 50);
            this.Key_Q.TabIndex = 13;
            this.Key_Q.Text = "Q";
            // 
            // Key_RightBracket
            // 
            this.Key_RightBracket.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_RightBracket.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_RightBracket.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_RightBracket.Location = new System.Drawing.Point(661, 120);
            this.Key_RightBracket.Name = "Key_RightBracket";
            this.Key_RightBracket.Size = new System.Drawing.Size(50, 50);
            this.Key_RightBracket.TabIndex = 36;
            this.Key_RightBracket.Text = "]";
            this.Key_RightBracket.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Key_Colon
            // 
            this.Key_Colon.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_Colon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_Colon.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_Colon.Location = new System.Drawing.Point(605, 120);
            this.Key_Colon.Name = "Key_Colon";
            this.Key_Colon.Size = new System.Drawing.Size(50, 50);
            this.Key_Colon.TabIndex = 35;
            this.Key_Colon.Text = ":";
            this.Key_Colon.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Key_SemiColon
            // 
            this.Key_SemiColon.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_SemiColon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_SemiColon.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_SemiColon.Location = new System.Drawing.Point(549, 120);
            this.Key_SemiColon.Name = "Key_SemiColon";
            this.Key_SemiColon.Size = new System.Drawing.Size(50, 50);
            this.Key_SemiColon.TabIndex = 34;
            this.Key_SemiColon.Text = ";";
            this.Key_SemiColon.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Key_L
            // 
            this.Key_L.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_L.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_L.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_L.Location = new System.Drawing.Point(493, 120);
            this.Key_L.Name = "Key_L";
            this.Key_L.Size = new System.Drawing.Size(50, 50);
            this.Key_L.TabIndex = 33;
            this.Key_L.Text = "L";
            // 
            // Key_K
            // 
            this.Key_K.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_K.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_K.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_K.Location = new System.Drawing.Point(437, 120);
            this.Key_K.Name = "Key_K";
            this.Key_K.Size = new System.Drawing.Size(50, 50);
            this.Key_K.TabIndex = 32;
            this.Key_K.Text = "K";
            // 
            // Key_J
            // 
            this.Key_J.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_J.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_J.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_J.Location = new System.Drawing.Point(381, 120);
            this.Key_J.Name = "Key_J";
            this.Key_J.Size = new System.Drawing.Size(50, 50);
            this.Key_J.TabIndex = 31;
            this.Key_J.Text = "J";
            // 
            // Key_H
            // 
            this.Key_H.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_H.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_H.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_H.Location = new System.Drawing.Point(325, 120);
            this.Key_H.Name = "Key_H";
            this.Key_H.Size = new System.Drawing.Size(50, 50);
            this.Key_H.TabIndex = 30;
            this.Key_H.Text = "H";
            // 
            // Key_G
            // 
            this.Key_G.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_G.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_G.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_G.Location = new System.Drawing.Point(269, 120);
            this.Key_G.Name = "Key_G";
            this.Key_G.Size = new System.Drawing.Size(50, 50);
            this.Key_G.TabIndex = 29;
            this.Key_G.Text = "G";
            // 
            // Key_F
            // 
            this.Key_F.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_F.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_F.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_F.Location = new System.Drawing.Point(213, 120);
            this.Key_F.Name = "Key_F";
            this.Key_F.Size = new System.Drawing.Size(50, 50);
            this.Key_F.TabIndex = 28;
            this.Key_F.Text = "F";
            // 
            // Key_D
            // 
            this.Key_D.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_D.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_D.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_D.Location = new System.Drawing.Point(157, 120);
            this.Key_D.Name = "Key_D";
            this.Key_D.Size = new System.Drawing.Size(50, 50);
            this.Key_D.TabIndex = 27;
            this.Key_D.Text = "D";
            // 
            // Key_S
            // 
            this.Key_S.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_S.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_S.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_S.Location = new System.Drawing.Point(101, 120);
            this.Key_S.Name = "Key_S";
            this.Key_S.Size = new System.Drawing.Size(50, 50);
            this.Key_S.TabIndex = 26;
            this.Key_S.Text = "S";
            // 
            // Key_A
            // 
            this.Key_A.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_A.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_A.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_A.Location = new System.Drawing.Point(45, 120);
            this.Key_A.Name = "Key_A";
            this.Key_A.Size = new System.Drawing.Size(50, 50);
            this.Key_A.TabIndex = 25;
            this.Key_A.Text = "A";
            // 
            // Key_BackSlash
            // 
            this.Key_BackSlash.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_BackSlash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_BackSlash.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_BackSlash.Location = new System.Drawing.Point(651, 175);
            this.Key_BackSlash.Name = "Key_BackSlash";
            this.Key_BackSlash.Size = new System.Drawing.Size(50, 50);
            this.Key_BackSlash.TabIndex = 47;
            this.Key_BackSlash.Text = "\\";
            this.Key_BackSlash.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Key_Slash
            // 
            this.Key_Slash.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_Slash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_Slash.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_Slash.Location = new System.Drawing.Point(595, 175);
            this.Key_Slash.Name = "Key_Slash";
            this.Key_Slash.Size = new System.Drawing.Size(50, 50);
            this.Key_Slash.TabIndex = 46;
            this.Key_Slash.Text = "/";
            this.Key_Slash.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Key_Period
            // 
            this.Key_Period.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_Period.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_Period.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_Period.Location = new System.Drawing.Point(538, 175);
            this.Key_Period.Name = "Key_Period";
            this.Key_Period.Size = new System.Drawing.Size(50, 50);
            this.Key_Period.TabIndex = 45;
            this.Key_Period.Text = ".";
            // 
            // Key_Comma
            // 
            this.Key_Comma.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_Comma.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_Comma.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_Comma.Location = new System.Drawing.Point(482, 175);
            this.Key_Comma.Name = "Key_Comma";
            this.Key_Comma.Size = new System.Drawing.Size(50, 50);
            this.Key_Comma.TabIndex = 44;
            this.Key_Comma.Text = ",";
            // 
            // Key_M
            // 
            this.Key_M.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_M.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_M.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_M.Location = new System.Drawing.Point(426, 175);
            this.Key_M.Name = "Key_M";
            this.Key_M.Size = new System.Drawing.Size(50, 50);
            this.Key_M.TabIndex = 43;
            this.Key_M.Text = "M";
            // 
            // Key_N
            // 
            this.Key_N.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_N.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_N.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_N.Location = new System.Drawing.Point(370, 175);
            this.Key_N.Name = "Key_N";
            this.Key_N.Size = new System.Drawing.Size(50, 50);
            this.Key_N.TabIndex = 42;
            this.Key_N.Text = "N";
            // 
            // Key_B
            // 
            this.Key_B.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_B.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_B.Location = new System.Drawing.Point(314, 175);
            this.Key_B.Name = "Key_B";
            this.Key_B.Size = new System.Drawing.Size(50, 50);
            this.Key_B.TabIndex = 41;
            this.Key_B.Text = "B";
            // 
            // Key_V
            // 
            this.Key_V.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_V.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_V.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_V.Location = new System.Drawing.Point(258, 175);
            this.Key_V.Name = "Key_V";
            this.Key_V.Size = new System.Drawing.Size(50, 50);
            this.Key_V.TabIndex = 40;
            this.Key_V.Text = "V";
            // 
            // Key_C
            // 
            this.Key_C.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_C.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_C.Location = new System.Drawing.Point(202, 175);
            this.Key_C.Name = "Key_C";
            this.Key_C.Size = new System.Drawing.Size(50, 50);
            this.Key_C.TabIndex = 39;
            this.Key_C.Text = "C";
            // 
            // Key_X
            // 
            this.Key_X.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_X.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_X.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_X.Location = new System.Drawing.Point(146, 175);
            this.Key_X.Name = "Key_X";
            this.Key_X.Size = new System.Drawing.Size(50, 50);
            this.Key_X.TabIndex = 38;
            this.Key_X.Text = "X";
            // 
            // Key_Z
            // 
            this.Key_Z.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_Z.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_Z.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_Z.Location = new System.Drawing.Point(90, 175);
            this.Key_Z.Name = "Key_Z";
            this.Key_Z.Size = new System.Drawing.Size(50, 50);
            this.Key_Z.TabIndex = 37;
            this.Key_Z.Text = "Z";
            // 
            // Key_BackSpace
            // 
            this.Key_BackSpace.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_BackSpace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_BackSpace.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_BackSpace.Location = new System.Drawing.Point(738, 10);
            this.Key_BackSpace.Name = "Key_BackSpace";
            this.Key_BackSpace.Size = new System.Drawing.Size(50, 50);
            this.Key_BackSpace.TabIndex = 48;
            this.Key_BackSpace.Text = "BS";
            this.Key_BackSpace.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Key_LeftShift
            // 
            this.Key_LeftShift.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_LeftShift.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_LeftShift.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_LeftShift.Location = new System.Drawing.Point(10, 175);
            this.Key_LeftShift.Name = "Key_LeftShift";
            this.Key_LeftShift.Size = new System.Drawing.Size(74, 50);
            this.Key_LeftShift.TabIndex = 49;
            this.Key_LeftShift.Text = "Shift";
            this.Key_LeftShift.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Key_RightShift
            // 
            this.Key_RightShift.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_RightShift.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_RightShift.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_RightShift.Location = new System.Drawing.Point(707, 175);
            this.Key_RightShift.Name = "Key_RightShift";
            this.Key_RightShift.Size = new System.Drawing.Size(81, 50);
            this.Key_RightShift.TabIndex = 51;
            this.Key_RightShift.Text = "Shift";
            this.Key_RightShift.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Key_Enter
            // 
            this.Key_Enter.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_Enter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_Enter.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_Enter.Location = new System.Drawing.Point(717, 65);
            this.Key_Enter.Name = "Key_Enter";
            this.Key_Enter.Size = new System.Drawing.Size(71, 105);
            this.Key_Enter.TabIndex = 52;
            this.Key_Enter.Text = "Enter";
            // 
            // Key_Space
            // 
            this.Key_Space.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Key_Space.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Key_Space.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Key_Space.Location = new System.Drawing.Point(258, 231);
            this.Key_Space.Name = "Key_Space";
            this.Key_Space.Size = new System.Drawing.Size(274, 50);
            this.Key_Space.TabIndex = 53;
            this.Key_Space.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Finger_LeftPinky
            // 
            this.Finger_LeftPinky.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Finger_LeftPinky.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Finger_LeftPinky.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Finger_LeftPinky.Location = new System.Drawing.Point(12, 241);
            this.Finger_LeftPinky.Name = "Finger_LeftPinky";
            this.Finger_LeftPinky.Size = new System.Drawing.Size(40, 40);
            this.Finger_LeftPinky.TabIndex = 54;
            this.Finger_LeftPinky.Text = "小指";
            this.Finger_LeftPinky.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Finger_LeftRing
            // 
            this.Finger_LeftRing.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Finger_LeftRing.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Finger_LeftRing.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Finger_LeftRing.Location = new System.Drawing.Point(58, 241);
            this.Finger_LeftRing.Name = "Finger_LeftRing";
            this.Finger_LeftRing.Size = new System.Drawing.Size(40, 40);
            this.Finger_LeftRing.TabIndex = 55;
            this.Finger_LeftRing.Text = "薬指";
            this.Finger_LeftRing.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Finger_LeftMiddle
            // 
            this.Finger_LeftMiddle.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Finger_LeftMiddle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Finger_LeftMiddle.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Finger_LeftMiddle.Location = new System.Drawing.Point(104, 241);
            this.Finger_LeftMiddle.Name = "Finger_LeftMiddle";
            this.Finger_LeftMiddle.Size = new System.Drawing.Size(40, 40);
            this.Finger_LeftMiddle.TabIndex = 56;
            this.Finger_LeftMiddle.Text = "中指";
            this.Finger_LeftMiddle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Finger_LeftIndex
            // 
            this.Finger_LeftIndex.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Finger_LeftIndex.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Finger_LeftIndex.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Finger_LeftIndex.Location = new System.Drawing.Point(150, 241);
            this.Finger_LeftIndex.Name = "Finger_LeftIndex";
            this.Finger_LeftIndex.Size = new System.Drawing.Size(40, 40);
            this.Finger_LeftIndex.TabIndex = 57;
            this.Finger_LeftIndex.Text = "人指し指";
            this.Finger_LeftIndex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Finger_LeftThumb
            // 
            this.Finger_LeftThumb.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Finger_LeftThumb.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Finger_LeftThumb.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Finger_LeftThumb.Location = new System.Drawing.Point(196, 241);
            this.Finger_LeftThumb.Name = "Finger_LeftThumb";
            this.Finger_LeftThumb.Size = new System.Drawing.Size(40, 40);
            this.Finger_LeftThumb.TabIndex = 58;
            this.Finger_LeftThumb.Text = "親指";
            this.Finger_LeftThumb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Finger_RightPinky
            // 
            this.Finger_RightPinky.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Finger_RightPinky.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Finger_RightPinky.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Finger_RightPinky.Location = new System.Drawing.Point(749, 241);
            this.Finger_RightPinky.Name = "Finger_RightPinky";
            this.Finger_RightPinky.Size = new System.Drawing.Size(40, 40);
            this.Finger_RightPinky.TabIndex = 63;
            this.Finger_RightPinky.Text = "小指";
            this.Finger_RightPinky.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Finger_RightRing
            // 
            this.Finger_RightRing.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Finger_RightRing.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Finger_RightRing.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Finger_RightRing.Location = new System.Drawing.Point(703, 241);
            this.Finger_RightRing.Name = "Finger_RightRing";
            this.Finger_RightRing.Size = new System.Drawing.Size(40, 40);
            this.Finger_RightRing.TabIndex = 62;
            this.Finger_RightRing.Text = "薬指";
            this.Finger_RightRing.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Finger_RightMiddle
            // 
            this.Finger_RightMiddle.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Finger_RightMiddle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Finger_RightMiddle.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Finger_RightMiddle.Location = new System.Drawing.Point(657, 241);
            this.Finger_RightMiddle.Name = "Finger_RightMiddle";
            this.Finger_RightMiddle.Size = new System.Drawing.Size(40, 40);
            this.Finger_RightMiddle.TabIndex = 61;
            this.Finger_RightMiddle.Text = "中指";
            this.Finger_RightMiddle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Finger_RightIndex
            // 
            this.Finger_RightIndex.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Finger_RightIndex.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Finger_RightIndex.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Finger_RightIndex.Location = new System.Drawing.Point(611, 241);
            this.Finger_RightIndex.Name = "Finger_RightIndex";
            this.Finger_RightIndex.Size = new System.Drawing.Size(40, 40);
            this.Finger_RightIndex.TabIndex = 60;
            this.Finger_RightIndex.Text = "人指し指";
            this.Finger_RightIndex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Finger_RightThumb
            // 
            this.Finger_RightThumb.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Finger_RightThumb.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Finger_RightThumb.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.Finger_RightThumb.Location = new System.Drawing.Point(565, 241);
            this.Finger_RightThumb.Name = "Finger_RightThumb";
            this.Finger_RightThumb.Size = new System.Drawing.Size(40, 40);
            this.Finger_RightThumb.TabIndex = 59;
            this.Finger_RightThumb.Text = "親指";
            this.Finger_RightThumb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormKeyboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(797, 291);
            this.Controls.Add(this.Finger_RightPinky);
            this.Controls.Add(this.Finger_RightRing);
            this.Controls.Add(this.Finger_RightMiddle);
            this.Controls.Add(this.Finger_RightIndex);
            this.Controls.Add(this.Finger_RightThumb);
            this.Controls.Add(this.Finger_LeftThumb);
            this.Controls.Add(this.Finger_LeftIndex);
            this.Controls.Add(this.Finger_LeftMiddle);
            this.Controls.Add(this.Finger_LeftRing);
            this.Controls.Add(this.Finger_LeftPinky);
            this.Controls.Add(this.Key_Space);
            this.Controls.Add(this.Key_Enter);
            this.Controls.Add(this.Key_RightShift);
            this.Controls.Add(this.Key_LeftShift);
            this.Controls.Add(this.Key_BackSpace);
            this.Controls.Add(this.Key_BackSlash);
            this.Controls.Add(this.Key_Slash);
            this.Controls.Add(this.Key_Period);
            this.Controls.Add(this.Key_Comma);
            this.Controls.Add(this.Key_M);
            this.Controls.Add(this.Key_N);
            this.Controls.Add(this.Key_B);
            this.Controls.Add(this.Key_V);
            this.Controls.Add(this.Key_C);
            this.Controls.Add(this.Key_X);
            this.Controls.Add(this.Key_Z);
            this.Controls.Add(this.Key_RightBracket);
            this.Controls.Add(this.Key_Colon);
            this.Controls.Add(this.Key_SemiColon);
            this.Controls.Add(this.Key_L);
            this.Controls.Add(this.Key_K);
            this.Controls.Add(this.Key_J);
            this.Controls.Add(this.Key_H);
            this.Controls.Add(this.Key_G);
            this.Controls.Add(this.Key_F);
            this.Controls.Add(this.Key_D);
            this.Controls.Add(this.Key_S);
            this.Controls.Add(this.Key_A);
            this.Controls.Add(this.Key_LeftBracket);
            this.Controls.Add(this.Key_AtMark);
            this.Controls.Add(this.Key_P);
            this.Controls.Add(this.Key_O);
            this.Controls.Add(this.Key_I);
            this.Controls.Add(this.Key_U);
            this.Controls.Add(this.Key_Y);
            this.Controls.Add(this.Key_T);
            this.Controls.Add(this.Key_R);
            this.Controls.Add(this.Key_E);
            this.Controls.Add(this.Key_W);
            this.Controls.Add(this.Key_Q);
            this.Controls.Add(this.Key_Yen);
            this.Controls.Add(this.Key_Circumflex);
            this.Controls.Add(this.Key_HiFun);
            this.Controls.Add(this.Key_0);
            this.Controls.Add(this.Key_9);
            this.Controls.Add(this.Key_8);
            this.Controls.Add(this.Key_7);
            this.Controls.Add(this.Key_6);
            this.Controls.Add(this.Key_5);
            this.Controls.Add(this.Key_4);
            this.Controls.Add(this.Key_3);
            this.Controls.Add(this.Key_2);
            this.Controls.Add(this.Key_1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormKeyboard";
            this.ShowInTaskbar = false;
            this.Text = "キーボード";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormKeyboard_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label Key_1;

        private System.Windows.Forms.Label Key_2;
        private System.Windows.Forms.Label Key_3;
        private System.Windows.Forms.Label Key_4;
        private System.Windows.Forms.Label Key_5;
        private System.Windows.Forms.Label Key_6;
        private System.Windows.Forms.Label Key_7;
        private System.Windows.Forms.Label Key_8;
        private System.Windows.Forms.Label Key_9;
        private System.Windows.Forms.Label Key_0;
        private System.Windows.Forms.Label Key_HiFun;
        private System.Windows.Forms.Label Key_Circumflex;
        private System.Windows.Forms.Label Key_Yen;
        private System.Windows.Forms.Label Key_LeftBracket;
        private System.Windows.Forms.Label Key_AtMark;
        private System.Windows.Forms.Label Key_P;
        private System.Windows.Forms.Label Key_O;
        private System.Windows.Forms.Label Key_I;
        private System.Windows.Forms.Label Key_U;
        private System.Windows.Forms.Label Key_Y;
        private System.Windows.Forms.Label Key_T;
        private System.Windows.Forms.Label Key_R;
        private System.Windows.Forms.Label Key_E;
        private System.Windows.Forms.Label Key_W;
        private System.Windows.Forms.Label Key_Q;
        private System.Windows.Forms.Label Key_RightBracket;
        private System.Windows.Forms.Label Key_Colon;
        private System.Windows.Forms.Label Key_SemiColon;
        private System.Windows.Forms.Label Key_L;
        private System.Windows.Forms.Label Key_K;
        private System.Windows.Forms.Label Key_J;
        private System.Windows.Forms.Label Key_H;
        private System.Windows.Forms.Label Key_G;
        private System.Windows.Forms.Label Key_F;
        private System.Windows.Forms.Label Key_D;
        private System.Windows.Forms.Label Key_S;
        private System.Windows.Forms.Label Key_A;
        private System.Windows.Forms.Label Key_BackSlash;
        private System.Windows.Forms.Label Key_Slash;
        private System.Windows.Forms.Label Key_Period;
        private System.Windows.Forms.Label Key_Comma;
        private System.Windows.Forms.Label Key_M;
        private System.Windows.Forms.Label Key_N;
        private System.Windows.Forms.Label Key_B;
        private System.Windows.Forms.Label Key_V;
        private System.Windows.Forms.Label Key_C;
        private System.Windows.Forms.Label Key_X;
        private System.Windows.Forms.Label Key_Z;

        private System.Windows.Forms.Label Key_BackSpace;
        private System.Windows.Forms.Label Key_LeftShift;

        private System.Windows.Forms.Label Key_RightShift;

        private System.Windows.Forms.Label Key_Enter;

        private System.Windows.Forms.Label Key_Space;

        private System.Windows.Forms.Label Finger_LeftPinky;
        private System.Windows.Forms.Label Finger_LeftRing;
        private System.Windows.Forms.Label Finger_LeftMiddle;
        private System.Windows.Forms.Label Finger_LeftIndex;
        private System.Windows.Forms.Label Finger_LeftThumb;

        private System.Windows.Forms.Label Finger_RightPinky;
        private System.Windows.Forms.Label Finger_RightRing;
        private System.Windows.Forms.Label Finger_RightMiddle;
        private System.Windows.Forms.Label Finger_RightIndex;
        private System.Windows.Forms.Label Finger_RightThumb;
    }
}
