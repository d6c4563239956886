#pragma warning disable 1591
namespace ZenraNia
{
    partial class Form_Down
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Down));
            this.Label_Title = new System.Windows.Forms.Label();
            this.Panel_OutLine = new System.Windows.Forms.Panel();
            this.Label2 = new System.Windows.Forms.Label();
            this.Panel_Main = new System.Windows.Forms.Panel();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Button1 = new System.Windows.Forms.Button();
            this.ProgressBar = new System.Windows.Forms.ProgressBar();
            this.DownloaderLabel2 = new System.Windows.Forms.Label();
            this.DownloaderLabel1 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Button_01 = new System.Windows.Forms.Button();
            this.CheckBox_01 = new System.Windows.Forms.CheckBox();
            this.CheckBox_03 = new System.Windows.Forms.CheckBox();
            this.CheckBox_02 = new System.Windows.Forms.CheckBox();
            this.PictureBox_Title = new System.Windows.Forms.PictureBox();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Panel_OutLine.SuspendLayout();
            this.Panel_Main.SuspendLayout();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Title)).BeginInit();
            this.SuspendLayout();
            // 
            // Label_Title
            // 
            this.Label_Title.AutoSize = true;
            this.Label_Title.BackColor = System.Drawing.Color.MediumAquamarine;
            this.Label_Title.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Label_Title.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Label_Title.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Label_Title.Location = new System.Drawing.Point(11, 5);
            this.Label_Title.Name = "Label_Title";
            this.Label_Title.Size = new System.Drawing.Size(159, 15);
            this.Label_Title.TabIndex = 95;
            this.Label_Title.Text = "quarivio 프로그램 다운로드";
            // 
            // Panel_OutLine
            // 
            this.Panel_OutLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel_OutLine.Controls.Add(this.Label2);
            this.Panel_OutLine.Controls.Add(this.Panel_Main);
            this.Panel_OutLine.Controls.Add(this.Label_Title);
            this.Panel_OutLine.Controls.Add(this.PictureBox_Title);
            this.Panel_OutLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_OutLine.Location = new System.Drawing.Point(0, 0);
            this.Panel_OutLine.Name = "Panel_OutLine";
            this.Panel_OutLine.Size = new System.Drawing.Size(477, 248);
            this.Panel_OutLine.TabIndex = 99;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.BackColor = System.Drawing.Color.MediumAquamarine;
            this.Label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label2.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Label2.ForeColor = System.Drawing.Color.Black;
            this.Label2.Location = new System.Drawing.Point(453, 5);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(16, 13);
            this.Label2.TabIndex = 384;
            this.Label2.Text = "X";
            this.Label2.Click += new System.EventHandler(this.Label2_Click);
            // 
            // Panel_Main
            // 
            this.Panel_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Panel_Main.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Panel_Main.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel_Main.Controls.Add(this.Panel1);
            this.Panel_Main.Controls.Add(this.Label3);
            this.Panel_Main.Controls.Add(this.Label1);
            this.Panel_Main.Controls.Add(this.Button_01);
            this.Panel_Main.Controls.Add(this.CheckBox_01);
            this.Panel_Main.Controls.Add(this.CheckBox_03);
            this.Panel_Main.Controls.Add(this.CheckBox_02);
            this.Panel_Main.Location = new System.Drawing.Point(3, 27);
            this.Panel_Main.Name = "Panel_Main";
            this.Panel_Main.Size = new System.Drawing.Size(469, 216);
            this.Panel_Main.TabIndex = 98;
            this.Panel_Main.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Panel_Main_MouseMove);
            // 
            // Panel1
            // 
            this.Panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Panel1.Controls.Add(this.Label4);
            this.Panel1.Controls.Add(this.Label5);
            this.Panel1.Controls.Add(this.Button1);
            this.Panel1.Controls.Add(this.ProgressBar);
            this.Panel1.Controls.Add(this.DownloaderLabel2);
            this.Panel1.Controls.Add(this.DownloaderLabel1);
            this.Panel1.Location = new System.Drawing.Point(11, 6);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(449, 197);
            this.Panel1.TabIndex = 99;
            this.Panel1.Visible = false;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.BackColor = System.Drawing.Color.Transparent;
            this.Label4.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Label4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Label4.Location = new System.Drawing.Point(15, 7);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(66, 17);
            this.Label4.TabIndex = 387;
            this.Label4.Text = "Ver 2023";
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.BackColor = System.Drawing.Color.Transparent;
            this.Label5.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Label5.ForeColor = System.Drawing.Color.DimGray;
            this.Label5.Location = new System.Drawing.Point(18, 72);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(201, 13);
            this.Label5.TabIndex = 386;
            this.Label5.Text = "( 투게더 + quarivio + 알리미 + 투클 )";
            // 
            // Button1
            // 
            this.Button1.AutoEllipsis = true;
            this.Button1.BackColor = System.Drawing.Color.White;
            this.Button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(194)))), ((int)(((byte)(174)))));
            this.Button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button1.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Button1.ForeColor = System.Drawing.Color.Black;
            this.Button1.Location = new System.Drawing.Point(335, 158);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(96, 22);
            this.Button1.TabIndex = 384;
            this.Button1.Text = "취소";
            this.Button1.UseVisualStyleBackColor = false;
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // ProgressBar
            // 
            this.ProgressBar.BackColor = System.Drawing.SystemColors.Info;
            this.ProgressBar.Location = new System.Drawing.Point(18, 93);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(413, 15);
            this.ProgressBar.TabIndex = 0;
            // 
            // DownloaderLabel2
            // 
            this.DownloaderLabel2.BackColor = System.Drawing.Color.Transparent;
            this.DownloaderLabel2.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.DownloaderLabel2.ForeColor = System.Drawing.Color.Black;
            this.DownloaderLabel2.Location = new System.Drawing.Point(21, 116);
            this.DownloaderLabel2.Name = "DownloaderLabel2";
            this.DownloaderLabel2.Size = new System.Drawing.Size(328, 26);
            this.DownloaderLabel2.TabIndex = 9;
            // 
            // DownloaderLabel1
            // 
            this.DownloaderLabel1.AutoSize = true;
            this.DownloaderLabel1.BackColor = System.Drawing.Color.Transparent;
            this.DownloaderLabel1.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.DownloaderLabel1.ForeColor = System.Drawing.Color.Black;
            this.DownloaderLabel1.Location = new System.Drawing.Point(15, 49);
            this.DownloaderLabel1.Name = "DownloaderLabel1";
            this.DownloaderLabel1.Size = new System.Drawing.Size(270, 15);
            this.DownloaderLabel1.TabIndex = 1;
            this.DownloaderLabel1.Text = "프로그램 설치를 위하여 파일을 다운로드 합니다.";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.BackColor = System.Drawing.Color.Transparent;
            this.Label3.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Label3.ForeColor = System.Drawing.Color.DimGray;
            this.Label3.Location = new System.Drawing.Point(78, 113);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(285, 13);
            this.Label3.TabIndex = 384;
            this.Label3.Text = "( 국정,검인정 교과서 링크사이트 차시별 연결 프로그램 )";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.BackColor = System.Drawing.Color.Transparent;
            this.Label1.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.Label1.Location = new System.Drawing.Point(49, 17);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(212, 17);
            this.Label1.TabIndex = 10;
            this.Label1.Text = "*2023버전 다운로드를 선택하세요";
            // 
            // Button_01
            // 
            this.Button_01.AutoEllipsis = true;
            this.Button_01.BackColor = System.Drawing.Color.White;
            this.Button_01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Button_01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Button_01.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(194)))), ((int)(((byte)(174)))));
            this.Button_01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_01.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Button_01.ForeColor = System.Drawing.Color.Black;
            this.Button_01.Location = new System.Drawing.Point(305, 181);
            this.Button_01.Name = "Button_01";
            this.Button_01.Size = new System.Drawing.Size(151, 22);
            this.Button_01.TabIndex = 383;
            this.Button_01.Text = "다운로드 시작";
            this.Button_01.UseVisualStyleBackColor = false;
            this.Button_01.Click += new System.EventHandler(this.Button_01_Click);
            // 
            // CheckBox_01
            // 
            this.CheckBox_01.AutoSize = true;
            this.CheckBox_01.Checked = true;
            this.CheckBox_01.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBox_01.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CheckBox_01.Location = new System.Drawing.Point(63, 58);
            this.CheckBox_01.Name = "CheckBox_01";
            this.CheckBox_01.Size = new System.Drawing.Size(240, 21);
            this.CheckBox_01.TabIndex = 12;
            this.CheckBox_01.Text = "투게더 + quarivio + 알리미 + 투클";
            this.CheckBox_01.UseVisualStyleBackColor = true;
            this.CheckBox_01.CheckedChanged += new System.EventHandler(this.CheckBox01_CheckedChanged);
            // 
            // CheckBox_03
            // 
            this.CheckBox_03.AutoSize = true;
            this.CheckBox_03.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CheckBox_03.Location = new System.Drawing.Point(63, 139);
            this.CheckBox_03.Name = "CheckBox_03";
            this.CheckBox_03.Size = new System.Drawing.Size(96, 21);
            this.CheckBox_03.TabIndex = 11;
            this.CheckBox_03.Text = "투게더 only";
            this.CheckBox_03.UseVisualStyleBackColor = true;
            this.CheckBox_03.CheckedChanged += new System.EventHandler(this.CheckBox_03_CheckedChanged);
            // 
            // CheckBox_02
            // 
            this.CheckBox_02.AutoSize = true;
            this.CheckBox_02.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CheckBox_02.Location = new System.Drawing.Point(63, 90);
            this.CheckBox_02.Name = "CheckBox_02";
            this.CheckBox_02.Size = new System.Drawing.Size(97, 21);
            this.CheckBox_02.TabIndex = 10;
            this.CheckBox_02.Text = "투클 공개용";
            this.CheckBox_02.UseVisualStyleBackColor = true;
            this.CheckBox_02.CheckedChanged += new System.EventHandler(this.CheckBox_02_CheckedChanged);
            // 
            // PictureBox_Title
            // 
            this.PictureBox_Title.BackColor = System.Drawing.Color.MediumAquamarine;
            this.PictureBox_Title.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PictureBox_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.PictureBox_Title.Location = new System.Drawing.Point(0, 0);
            this.PictureBox_Title.Name = "PictureBox_Title";
            this.PictureBox_Title.Size = new System.Drawing.Size(475, 23);
            this.PictureBox_Title.TabIndex = 94;
            this.PictureBox_Title.TabStop = false;
            this.PictureBox_Title.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PictureBox_Title_MouseMove);
            // 
            // ToolTip1
            // 
            this.ToolTip1.AutomaticDelay = 100;
            this.ToolTip1.AutoPopDelay = 5000;
            this.ToolTip1.ForeColor = System.Drawing.Color.Black;
            this.ToolTip1.InitialDelay = 100;
            this.ToolTip1.ReshowDelay = 20;
            this.ToolTip1.ShowAlways = true;
            // 
            // Form_Down
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(477, 248);
            this.Controls.Add(this.Panel_OutLine);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Down";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "이지에듀투게더 업데이트";
            this.TopMost = true;
            this.Panel_OutLine.ResumeLayout(false);
            this.Panel_OutLine.PerformLayout();
            this.Panel_Main.ResumeLayout(false);
            this.Panel_Main.PerformLayout();
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Title)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.ProgressBar ProgressBar { get; set; }
        internal System.Windows.Forms.Label DownloaderLabel1 { get; set; }
        internal System.Windows.Forms.Label DownloaderLabel2 { get; set; }
        internal System.Windows.Forms.Label Label_Title { get; set; }
        internal System.Windows.Forms.PictureBox PictureBox_Title { get; set; }
        internal System.Windows.Forms.Panel Panel_Main { get; set; }
        internal System.Windows.Forms.Panel Panel_OutLine { get; set; }
        internal System.Windows.Forms.ToolTip ToolTip1 { get; set; }
        internal System.Windows.Forms.Label Label2 { get; set; }
        internal System.Windows.Forms.Label Label1 { get; set; }
        internal System.Windows.Forms.Button Button_01 { get; set; }
        internal System.Windows.Forms.CheckBox CheckBox_01 { get; set; }
        internal System.Windows.Forms.CheckBox CheckBox_03 { get; set; }
        internal System.Windows.Forms.CheckBox CheckBox_02 { get; set; }
        internal System.Windows.Forms.Panel Panel1 { get; set; }
        internal System.Windows.Forms.Button Button1 { get; set; }
        internal System.Windows.Forms.Label Label3 { get; set; }
        internal System.Windows.Forms.Label Label5 { get; set; }
        internal System.Windows.Forms.Label Label4 { get; set; }
    }
}
#pragma warning restore 1591
