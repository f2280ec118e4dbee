namespace ZenvaVex {
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmNewVersionInfo : System.Windows.Forms.Form
    {

        //フォームはコンポーネントの一覧をクリーンアップするために dispose をオーバーライドします。
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try {
                if (disposing && components != null) {
                    components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }

        //Windows フォーム デザイナで必要です。
        private System.ComponentModel.IContainer components;

        //メモ: 以下のプロシージャは Windows フォーム デザイナで必要です。
        //Windows フォーム デザイナを使用して変更できます。  
        //コード エディタを使って変更しないでください。
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewVersionInfo));
            this.Label1 = new System.Windows.Forms.Label();
            this.cmdNextCheck = new System.Windows.Forms.Button();
            this.Button3 = new System.Windows.Forms.Button();
            this.RichTextBox1 = new System.Windows.Forms.RichTextBox();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.LinkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lblProgramName = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.tlpVersion = new ZenvaVex.CustomControl.cctTelop();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
            this.SuspendLayout();
            //
            //Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label1.Location = new System.Drawing.Point(91, 35);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(306, 15);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "バージョンアップしましたのでお知らせいたします。";
            //
            //cmdNextCheck
            //
            this.cmdNextCheck.Location = new System.Drawing.Point(12, 374);
            this.cmdNextCheck.Name = "cmdNextCheck";
            this.cmdNextCheck.Size = new System.Drawing.Size(193, 23);
            this.cmdNextCheck.TabIndex = 3;
            this.cmdNextCheck.Text = "次回バージョンアップまで表示しない";
            this.cmdNextCheck.UseVisualStyleBackColor = true;
            //
            //Button3
            //
            this.Button3.Location = new System.Drawing.Point(334, 377);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(73, 23);
            this.Button3.TabIndex = 4;
            this.Button3.Text = "閉じる";
            this.Button3.UseVisualStyleBackColor = true;
            //
            //RichTextBox1
            //
            this.RichTextBox1.Location = new System.Drawing.Point(8, 128);
            this.RichTextBox1.Name = "RichTextBox1";
            this.RichTextBox1.Size = new System.Drawing.Size(398, 203);
            this.RichTextBox1.TabIndex = 10;
            this.RichTextBox1.Text = "";
            //
            //PictureBox1
            //
            this.PictureBox1.Image = (System.Drawing.Image)resources.GetObject("PictureBox1.Image");
            this.PictureBox1.Location = new System.Drawing.Point(10, 10);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(64, 64);
            this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox1.TabIndex = 11;
            this.PictureBox1.TabStop = false;
            //
            //Label8
            //
            this.Label8.AutoSize = true;
            this.Label8.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label8.Location = new System.Drawing.Point(8, 113);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(109, 12);
            this.Label8.TabIndex = 12;
            this.Label8.Text = "バージョンアップ履歴";
            //
            //Label9
            //
            this.Label9.AutoSize = true;
            this.Label9.Font = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label9.Location = new System.Drawing.Point(8, 334);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(265, 12);
            this.Label9.TabIndex = 13;
            this.Label9.Text = "最新バージョンはこちらからダウンロードしていただけます。";
            //
            //LinkLabel1
            //
            this.LinkLabel1.AutoSize = true;
            this.LinkLabel1.Location = new System.Drawing.Point(32, 353);
            this.LinkLabel1.Name = "LinkLabel1";
            this.LinkLabel1.Size = new System.Drawing.Size(279, 12);
            this.LinkLabel1.TabIndex = 14;
            this.LinkLabel1.TabStop = true;
            this.LinkLabel1.Text = "http://downloads.example/soft/newversion.html";
            //
            //lblProgramName
            //
            this.lblProgramName.AutoSize = true;
            this.lblProgramName.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblProgramName.Location = new System.Drawing.Point(80, 12);
            this.lblProgramName.Name = "lblProgramName";
            this.lblProgramName.Size = new System.Drawing.Size(116, 15);
            this.lblProgramName.TabIndex = 15;
            this.lblProgramName.Text = "ぱしゃぱしゃ君 が";
            //
            //lblVersion
            //
            this.lblVersion.AutoSize = true;
            this.lblVersion.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblVersion.Location = new System.Drawing.Point(125, 57);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(127, 15);
            this.lblVersion.TabIndex = 16;
            this.lblVersion.Text = "最新のバージョンは";
            //
            //tlpVersion
            //
            this.tlpVersion.Active = true;
            this.tlpVersion.BackColor = System.Drawing.SystemColors.Control;
            this.tlpVersion.Caption = "現在お使いのバージョンは わかりません～";
            this.tlpVersion.CaptionColor = System.Drawing.Color.Chocolate;
            this.tlpVersion.CaptionFont = new System.Drawing.Font("MS UI Gothic", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tlpVersion.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tlpVersion.Location = new System.Drawing.Point(9, 84);
            this.tlpVersion.Name = "tlpVersion";
            this.tlpVersion.Size = new System.Drawing.Size(393, 15);
            this.tlpVersion.Speed = 20;
            this.tlpVersion.TabIndex = 19;
            //
            //frmNewVersionInfo
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(413, 409);
            this.Controls.Add(this.tlpVersion);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblProgramName);
            this.Controls.Add(this.LinkLabel1);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.PictureBox1);
            this.Controls.Add(this.RichTextBox1);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.cmdNextCheck);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "frmNewVersionInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmNewVersionInfo";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            ((System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        internal virtual System.Windows.Forms.Label Label1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label1; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _Label1 = value; }
        }
        private System.Windows.Forms.Label _Label1;
        internal virtual System.Windows.Forms.Button cmdNextCheck
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _cmdNextCheck; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler handler = cmdNextCheck_Click;
                if (_cmdNextCheck != null) {
                    _cmdNextCheck.Click -= handler;
                }
                _cmdNextCheck = value;
                if (_cmdNextCheck != null) {
                    _cmdNextCheck.Click += handler;
                }
            }
        }
        private System.Windows.Forms.Button _cmdNextCheck;
        internal virtual System.Windows.Forms.Button Button3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Button3; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler handler = Button3_Click;
                if (_Button3 != null) {
                    _Button3.Click -= handler;
                }
                _Button3 = value;
                if (_Button3 != null) {
                    _Button3.Click += handler;
                }
            }
        }
        private System.Windows.Forms.Button _Button3;
        internal virtual System.Windows.Forms.RichTextBox RichTextBox1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _RichTextBox1; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _RichTextBox1 = value; }
        }
        private System.Windows.Forms.RichTextBox _RichTextBox1;
        internal virtual System.Windows.Forms.PictureBox PictureBox1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _PictureBox1; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _PictureBox1 = value; }
        }
        private System.Windows.Forms.PictureBox _PictureBox1;
        internal virtual System.Windows.Forms.Label Label8
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label8; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _Label8 = value; }
        }
        private System.Windows.Forms.Label _Label8;
        internal virtual System.Windows.Forms.Label Label9
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label9; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _Label9 = value; }
        }
        private System.Windows.Forms.Label _Label9;
        internal virtual System.Windows.Forms.LinkLabel LinkLabel1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _LinkLabel1; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.Windows.Forms.LinkLabelLinkClickedEventHandler handler = LinkLabel1_LinkClicked;
                if (_LinkLabel1 != null) {
                    _LinkLabel1.LinkClicked -= handler;
                }
                _LinkLabel1 = value;
                if (_LinkLabel1 != null) {
                    _LinkLabel1.LinkClicked += handler;
                }
            }
        }
        private System.Windows.Forms.LinkLabel _LinkLabel1;
        internal virtual System.Windows.Forms.Label lblProgramName
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lblProgramName; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lblProgramName = value; }
        }
        private System.Windows.Forms.Label _lblProgramName;
        internal virtual System.Windows.Forms.Label lblVersion
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lblVersion; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _lblVersion = value; }
        }
        private System.Windows.Forms.Label _lblVersion;

        internal virtual ZenvaVex.CustomControl.cctTelop tlpVersion
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _tlpVersion; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _tlpVersion = value; }
        }
        private ZenvaVex.CustomControl.cctTelop _tlpVersion;

    }
}
