/*
 * Shows the current time in a borderless window whose magenta background matches TransparencyKey,
 * so only the text is visible. A one-second timer resizes the window to fit the text and then
 * repaints it. The fields below hold all appearance settings: Paint reads them, and the settings
 * menu copies them into the dialog and copies them back only when the dialog returns OK.
 * Left-button dragging moves the window by keeping the grabbed client point under the cursor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CLOCKDN
{
    /// <summary>
    /// デスクトップ時計（メインウィンドウ）
    /// </summary>
    public partial class LayeredWindowForm : Form
    {
        private Font font = new Font("MS UI Gothic", 24F, FontStyle.Regular, GraphicsUnit.Point);
        private String formatText = "HH:mm:ss";
        private Color colorFrom = Color.Green;
        private Color colorTo = Color.Yellow;
        private bool grade = false;
        /// <summary>
        /// When grade is true, tate selects a vertical gradient (true) or a horizontal one (false);
        /// it has no effect without gradation.
        /// </summary>
        private bool tate = true;

        /// <summary>
        /// 初期化メソッド
        /// </summary>
        public LayeredWindowForm()
        {
            InitializeComponent();
            // Replaces the 200x40 client size set in InitializeComponent with the measured size of
            // the current time.
            this.adjustSize();
        }

        /// <summary>
        /// ウィンドウの大きさを時刻の文字列に合わせる
        /// </summary>
        private void adjustSize()
        {
            using (Graphics g = this.CreateGraphics())
            {
                // The size is rounded up so the text is never clipped; a measurement of 151.3 x
                // 32.6 gives 152 x 33.
                this.ClientSize = Size.Ceiling(g.MeasureString(DateTime.Now.ToString(this.formatText), this.font));
            }
        }

        /// <summary>
        /// 時刻を描画する
        /// </summary>
        private void LayeredWindowForm_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

            String text = DateTime.Now.ToString(this.formatText);
            if (this.grade)
            {
                // The gradient rectangle is the measured text size placed at the origin, the same
                // place the text is drawn, so the full colour range spans the text.
                RectangleF rtg = new RectangleF(new PointF(0, 0), g.MeasureString(text, this.font));
                using (LinearGradientBrush bc = new LinearGradientBrush(rtg, this.colorFrom, this.colorTo,
                    this.tate ? LinearGradientMode.Vertical : LinearGradientMode.Horizontal))
                {
                    g.DrawString(text, this.font, bc, 0, 0);
                }
            }
            else
            {
                // Without gradation only colorFrom is used.
                using (Brush brush = new SolidBrush(this.colorFrom))
                {
                    g.DrawString(text, this.font, brush, 0, 0);
                }
            }
        }

        /// <summary>
        /// 1秒ごとに時刻を描き直す
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The window is resized first so the repaint uses the new size.
            this.adjustSize();
            this.Invalidate();
        }

        /// <summary>
        /// 「設定」メニュー：設定ダイアログを開き、OKなら設定を反映する
        /// </summary>
        private void settingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (SettingForm form = new SettingForm())
            {
                Dictionary<int, FontFamily> fontSet = new Dictionary<int, FontFamily>();
                // Font families are keyed by their position in the installed collection.
                FontFamily[] families = new System.Drawing.Text.InstalledFontCollection().Families;
                for (int i = 0; i < families.Length; i++)
                {
                    fontSet.Add(i, families[i]);
                }
                form.FontSet = fontSet;
                form.FontData = this.font;
                form.TextData = this.formatText;
                form.colorDataFrom = this.colorFrom;
                form.colorDataTo = this.colorTo;
                form.Grade = this.grade;
                form.Tate = this.tate;

                // ShowDialog blocks until the dialog closes; any result other than OK leaves every
                // field unchanged.
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    this.font = form.FontData;
                    this.formatText = form.TextData;
                    this.colorFrom = form.colorDataFrom;
                    this.colorTo = form.colorDataTo;
                    this.grade = form.Grade;
                    this.tate = form.Tate;
                    // A new font or format can change the text's dimensions.
                    this.adjustSize();
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// 「終了」メニュー：時計を閉じてプログラムを終える
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing this non-modal window also disposes it.
            this.Close();
        }

        #region Dragドロップ
        /// <summary>
        /// The grab point in client coordinates, recorded when the left button goes down.
        /// </summary>
        System.Drawing.Point dragAndDropPoint;
        bool IsMouseDown;

        private void LayeredWindowForm_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag; the right button is left to the context menu.
            if (e.Button == MouseButtons.Left)
            {
                this.IsMouseDown = true;
                this.dragAndDropPoint = e.Location;
            }
        }

        private void LayeredWindowForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.IsMouseDown)
            {
                // The window moves by the cursor's offset from the grab point; grabbing at (10,10)
                // and moving to (30,25) shifts it by (20,15).
                this.Location = new System.Drawing.Point(this.Left + e.X - this.dragAndDropPoint.X, this.Top + e.Y - this.dragAndDropPoint.Y);
            }
        }

        private void LayeredWindowForm_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing any button ends the drag.
            this.IsMouseDown = false;
        }
        #endregion
    }
}
