namespace CLOCKDN
{
    partial class SettingForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.FontNameListBox = new System.Windows.Forms.ListBox();
            this.labelFontName = new System.Windows.Forms.Label();
            this.OKButton = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.PreviewPicture = new System.Windows.Forms.PictureBox();
            this.labelPreview = new System.Windows.Forms.Label();
            this.labelColor = new System.Windows.Forms.Label();
            this.ColorPictureFrom = new System.Windows.Forms.PictureBox();
            this.formatTextString = new System.Windows.Forms.TextBox();
            this.labelSize = new System.Windows.Forms.Label();
            this.labelAttribute = new System.Windows.Forms.Label();
            this.checkBoxFontBold = new System.Windows.Forms.CheckBox();
            this.labelFormat = new System.Windows.Forms.Label();
            this.WaningMessage = new System.Windows.Forms.Label();
            this.FormatListBox = new System.Windows.Forms.ListBox();
            this.FontSizetrackBar = new System.Windows.Forms.TrackBar();
            this.checkBoxFontItalic = new System.Windows.Forms.CheckBox();
            this.ColorPictureTo = new System.Windows.Forms.PictureBox();
            this.GradationCheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButtonTATE = new System.Windows.Forms.RadioButton();
            this.radioButtonYOKO = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorPictureFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontSizetrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorPictureTo)).BeginInit();
            this.SuspendLayout();
            // 
            // FontNameListBox
            // 
            this.FontNameListBox.FormattingEnabled = true;
            this.FontNameListBox.ItemHeight = 12;
            this.FontNameListBox.Location = new System.Drawing.Point(367, 29);
            this.FontNameListBox.Name = "FontNameListBox";
            this.FontNameListBox.Size = new System.Drawing.Size(177, 148);
            this.FontNameListBox.TabIndex = 4;
            this.FontNameListBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(FontNameListBox_DrawItem);
            this.FontNameListBox.SelectedIndexChanged += new System.EventHandler(changeFormatProcess);
            // 
            // labelFontName
            // 
            this.labelFontName.AutoSize = true;
            this.labelFontName.Location = new System.Drawing.Point(366, 9);
            this.labelFontName.Name = "labelFontName";
            this.labelFontName.Size = new System.Drawing.Size(56, 12);
            this.labelFontName.TabIndex = 3;
            this.labelFontName.Text = "フォント名：";
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(368, 295);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(85, 24);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // Cancel
            // 
            this.Cancel.Location = new System.Drawing.Point(459, 295);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(85, 24);
            this.Cancel.TabIndex = 1;
            this.Cancel.Text = "キャンセル";
            this.Cancel.UseVisualStyleBackColor = true;
            this.Cancel.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // PreviewPicture
            // 
            this.PreviewPicture.Cursor = System.Windows.Forms.Cursors.NoMove2D;
            this.PreviewPicture.Location = new System.Drawing.Point(8, 29);
            this.PreviewPicture.Name = "PreviewPicture";
            this.PreviewPicture.Size = new System.Drawing.Size(352, 148);
            this.PreviewPicture.TabIndex = 7;
            this.PreviewPicture.TabStop = false;
            this.PreviewPicture.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PreviewPicture_MouseMove);
            this.PreviewPicture.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PreviewPicture_MouseDown);
            this.PreviewPicture.Paint += new System.Windows.Forms.PaintEventHandler(this.PreviewPicture_Paint);
            this.PreviewPicture.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PreviewPicture_MouseUp);
            // 
            // labelPreview
            // 
            this.labelPreview.AutoSize = true;
            this.labelPreview.Location = new System.Drawing.Point(6, 9);
            this.labelPreview.Name = "labelPreview";
            this.labelPreview.Size = new System.Drawing.Size(55, 12);
            this.labelPreview.TabIndex = 2;
            this.labelPreview.Text = "プレビュー：";
            // 
            // labelColor
            // 
            this.labelColor.AutoSize = true;
            this.labelColor.Location = new System.Drawing.Point(366, 198);
            this.labelColor.Name = "labelColor";
            this.labelColor.Size = new System.Drawing.Size(23, 12);
            this.labelColor.TabIndex = 5;
            this.labelColor.Text = "色：";
            // 
            // ColorPictureFrom
            // 
            this.ColorPictureFrom.BackColor = System.Drawing.Color.Green;
            this.ColorPictureFrom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ColorPictureFrom.Location = new System.Drawing.Point(388, 196);
            this.ColorPictureFrom.Name = "ColorPictureFrom";
            this.ColorPictureFrom.Size = new System.Drawing.Size(13, 18);
            this.ColorPictureFrom.TabIndex = 16;
            this.ColorPictureFrom.TabStop = false;
            this.ColorPictureFrom.Click += new System.EventHandler(this.ColorPictureFrom_Click);
            // 
            // formatTextString
            // 
            this.formatTextString.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.formatTextString.Location = new System.Drawing.Point(582, 120);
            this.formatTextString.Name = "formatTextString";
            this.formatTextString.Size = new System.Drawing.Size(105, 23);
            this.formatTextString.TabIndex = 1;
            this.formatTextString.Text = "(-_-;)hh:mm:ss";
            this.formatTextString.Visible = false;
            this.formatTextString.TextChanged += new System.EventHandler(changeFormatProcess);
            // 
            // labelSize
            // 
            this.labelSize.AutoSize = true;
            this.labelSize.Location = new System.Drawing.Point(366, 261);
            this.labelSize.Name = "labelSize";
            this.labelSize.Size = new System.Drawing.Size(40, 12);
            this.labelSize.TabIndex = 7;
            this.labelSize.Text = "サイズ：";
            // 
            // labelAttribute
            // 
            this.labelAttribute.AutoSize = true;
            this.labelAttribute.Location = new System.Drawing.Point(366, 243);
            this.labelAttribute.Name = "labelAttribute";
            this.labelAttribute.Size = new System.Drawing.Size(35, 12);
            this.labelAttribute.TabIndex = 10;
            this.labelAttribute.Text = "属性：";
            // 
            // checkBoxFontBold
            // 
            this.checkBoxFontBold.AutoSize = true;
            this.checkBoxFontBold.Location = new System.Drawing.Point(410, 242);
            this.checkBoxFontBold.Name = "checkBoxFontBold";
            this.checkBoxFontBold.Size = new System.Drawing.Size(48, 16);
            this.checkBoxFontBold.TabIndex = 11;
            this.checkBoxFontBold.Text = "太字";
            this.checkBoxFontBold.UseVisualStyleBackColor = true;
            this.checkBoxFontBold.Click += new System.EventHandler(this.changeFormatProcess);
            // 
            // labelFormat
            // 
            this.labelFormat.AutoSize = true;
            this.labelFormat.Location = new System.Drawing.Point(6, 181);
            this.labelFormat.Name = "labelFormat";
            this.labelFormat.Size = new System.Drawing.Size(35, 12);
            this.labelFormat.TabIndex = 0;
            this.labelFormat.Text = "書式：";
            // 
            // WaningMessage
            // 
            this.WaningMessage.ForeColor = System.Drawing.Color.Red;
            this.WaningMessage.Location = new System.Drawing.Point(43, 179);
            this.WaningMessage.Name = "WaningMessage";
            this.WaningMessage.Size = new System.Drawing.Size(315, 14);
            this.WaningMessage.TabIndex = 17;
            // 
            // FormatListBox
            // 
            this.FormatListBox.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormatListBox.FormattingEnabled = true;
            this.FormatListBox.ItemHeight = 12;
            this.FormatListBox.Location = new System.Drawing.Point(10, 196);
            this.FormatListBox.Name = "FormatListBox";
            this.FormatListBox.Size = new System.Drawing.Size(350, 124);
            this.FormatListBox.TabIndex = 18;
            this.FormatListBox.SelectedIndexChanged += new System.EventHandler(this.FormatListBox_SelectedIndexChanged);
            // 
            // FontSizetrackBar
            // 
            this.FontSizetrackBar.AutoSize = false;
            this.FontSizetrackBar.Location = new System.Drawing.Point(410, 261);
            this.FontSizetrackBar.Maximum = 50;
            this.FontSizetrackBar.Minimum = 8;
            this.FontSizetrackBar.Name = "FontSizetrackBar";
            this.FontSizetrackBar.Size = new System.Drawing.Size(135, 21);
            this.FontSizetrackBar.TabIndex = 20;
            this.FontSizetrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.FontSizetrackBar.Value = 8;
            this.FontSizetrackBar.Scroll += new System.EventHandler(changeFormatProcess);
            // 
            // checkBoxFontItalic
            // 
            this.checkBoxFontItalic.AutoSize = true;
            this.checkBoxFontItalic.Location = new System.Drawing.Point(464, 242);
            this.checkBoxFontItalic.Name = "checkBoxFontItalic";
            this.checkBoxFontItalic.Size = new System.Drawing.Size(48, 16);
            this.checkBoxFontItalic.TabIndex = 21;
            this.checkBoxFontItalic.Text = "斜体";
            this.checkBoxFontItalic.UseVisualStyleBackColor = true;
            this.checkBoxFontItalic.Click += new System.EventHandler(this.changeFormatProcess);
            // 
            // ColorPictureTo
            // 
            this.ColorPictureTo.BackColor = System.Drawing.Color.Yellow;
            this.ColorPictureTo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ColorPictureTo.Location = new System.Drawing.Point(422, 196);
            this.ColorPictureTo.Name = "ColorPictureTo";
            this.ColorPictureTo.Size = new System.Drawing.Size(13, 18);
            this.ColorPictureTo.TabIndex = 22;
            this.ColorPictureTo.TabStop = false;
            this.ColorPictureTo.Click += new System.EventHandler(this.ColorPictureTo_Click);
            // 
            // GradationCheckBox
            // 
            this.GradationCheckBox.AutoSize = true;
            this.GradationCheckBox.Location = new System.Drawing.Point(441, 196);
            this.GradationCheckBox.Name = "GradationCheckBox";
            this.GradationCheckBox.Size = new System.Drawing.Size(86, 16);
            this.GradationCheckBox.TabIndex = 24;
            this.GradationCheckBox.Text = "グラデーション";
            this.GradationCheckBox.UseVisualStyleBackColor = true;
            this.GradationCheckBox.CheckedChanged += new System.EventHandler(this.GradationCheckBox_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(402, 199);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 25;
            this.label1.Text = "～";
            // 
            // radioButtonTATE
            // 
            this.radioButtonTATE.AutoSize = true;
            this.radioButtonTATE.Checked = true;
            this.radioButtonTATE.Enabled = false;
            this.radioButtonTATE.Location = new System.Drawing.Point(473, 212);
            this.radioButtonTATE.Name = "radioButtonTATE";
            this.radioButtonTATE.Size = new System.Drawing.Size(35, 16);
            this.radioButtonTATE.TabIndex = 26;
            this.radioButtonTATE.TabStop = true;
            this.radioButtonTATE.Text = "縦";
            this.radioButtonTATE.UseVisualStyleBackColor = true;
            this.radioButtonTATE.CheckedChanged += new System.EventHandler(this.radioButtonTATE_CheckedChanged);
            // 
            // radioButtonYOKO
            // 
            this.radioButtonYOKO.AutoSize = true;
            this.radioButtonYOKO.Enabled = false;
            this.radioButtonYOKO.Location = new System.Drawing.Point(510, 212);
            this.radioButtonYOKO.Name = "radioButtonYOKO";
            this.radioButtonYOKO.Size = new System.Drawing.Size(35, 16);
            this.radioButtonYOKO.TabIndex = 27;
            this.radioButtonYOKO.Text = "横";
            this.radioButtonYOKO.UseVisualStyleBackColor = true;
            this.radioButtonYOKO.CheckedChanged += new System.EventHandler(this.radioButtonYOKO_CheckedChanged);
            // 
            // SettingForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(552, 330);
            this.Controls.Add(this.radioButtonYOKO);
            this.Controls.Add(this.radioButtonTATE);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.GradationCheckBox);
            this.Controls.Add(this.ColorPictureTo);
            this.Controls.Add(this.checkBoxFontItalic);
            this.Controls.Add(this.FontSizetrackBar);
            this.Controls.Add(this.FormatListBox);
            this.Controls.Add(this.WaningMessage);
            this.Controls.Add(this.labelFormat);
            this.Controls.Add(this.checkBoxFontBold);
            this.Controls.Add(this.labelAttribute);
            this.Controls.Add(this.formatTextString);
            this.Controls.Add(this.ColorPictureFrom);
            this.Controls.Add(this.labelColor);
            this.Controls.Add(this.labelPreview);
            this.Controls.Add(this.PreviewPicture);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.labelFontName);
            this.Controls.Add(this.labelSize);
            this.Controls.Add(this.FontNameListBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "SettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "設定";
            ((System.ComponentModel.ISupportInitialize)(this.PreviewPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorPictureFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FontSizetrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorPictureTo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.ListBox FontNameListBox;
        private System.Windows.Forms.Label labelFontName;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.PictureBox PreviewPicture;
        private System.Windows.Forms.Label labelPreview;
        private System.Windows.Forms.Label labelColor;
        private System.Windows.Forms.PictureBox ColorPictureFrom;
        private System.Windows.Forms.TextBox formatTextString;
        private System.Windows.Forms.Label labelSize;
        private System.Windows.Forms.Label labelAttribute;
        private System.Windows.Forms.CheckBox checkBoxFontBold;
        private System.Windows.Forms.Label labelFormat;
        private System.Windows.Forms.Label WaningMessage;
        private System.Windows.Forms.ListBox FormatListBox;
        private System.Windows.Forms.TrackBar FontSizetrackBar;
        private System.Windows.Forms.CheckBox checkBoxFontItalic;
        private System.Windows.Forms.PictureBox ColorPictureTo;
        private System.Windows.Forms.CheckBox GradationCheckBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButtonTATE;
        private System.Windows.Forms.RadioButton radioButtonYOKO;
    }
}
