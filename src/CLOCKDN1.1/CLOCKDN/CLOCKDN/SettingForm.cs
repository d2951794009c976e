/*
 * Shows a dialog where the caller's font, date-time format pattern, text colours, gradient switch
 * and gradient direction are edited against a live preview. The caller sets FontSet and FontData
 * before showing it, because OnLoad reads them to fill the format list and a list of font names
 * rendered as images; the same properties are read back afterwards. Font-related control changes
 * go through changeFormat, which rebuilds font and repaints the preview, while colour, gradient
 * and direction changes only repaint it. PreviewPicture_Paint draws the current time with the
 * chosen pattern over a copy of the screen, and the mouse handlers move the origin of that copy.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CLOCKDN
{
    /// <summary>
    /// 設定ダイアログ
    /// </summary>
    public partial class SettingForm : Form
    {
        //フォント名リストのアイテム間のスペース
        private const int spacing = 3;
        /// <summary>
        /// Font families keyed by list position; OnLoad and changeFormat read keys 0 to Count-1, so
        /// each key must equal the index of its image in FontNameListBox.
        /// </summary>
        Dictionary<int, FontFamily> _FontFamilyDic= new Dictionary<int, FontFamily>();
        /// <summary>
        /// Maps each display line of FormatListBox to its DateTime format pattern; filled in
        /// OnLoad.
        /// </summary>
        Dictionary<string, string> formatText = new Dictionary<string, string>();

        /// <summary>
        /// Font being edited: supplied through FontData before load, replaced by changeFormat on
        /// each font control change, and returned by FontData.
        /// </summary>
        private Font font;

        /// <summary>
        /// 初期化メソッド
        /// </summary>
        public SettingForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// プロパティ：インストールされているフォントの一覧を取得
        /// </summary>
        public Dictionary<int, FontFamily> FontSet
        {
            // There is only a setter, and the dictionary must be assigned before the form loads,
            // since OnLoad builds the font list from it.
            set
            {
                _FontFamilyDic = value;
            }
        }

        /// <summary>
        /// OnLoad requires this to be non-null, because it reads the font's Name, Size and Style.
        /// </summary>
        public Font FontData
        {
            get
            {
                return this.font;
            }
            set
            {
                font = value;
            }
        }
        /// <summary>
        /// Stored only in the hidden formatTextString box, so a value set before load lets OnLoad
        /// preselect the matching list entry.
        /// </summary>
        public String TextData
        {
            get
            {
                return this.formatTextString.Text;
            }
            set
            {
                this.formatTextString.Text = value;
            }
        }
        /// <summary>
        /// The chosen colours live only in the swatches' BackColor, so the getters return whatever
        /// the colour dialogs last applied.
        /// </summary>
        public Color colorDataFrom
        {
            get
            {
                return this.ColorPictureFrom.BackColor;
            }
            set
            {
                this.ColorPictureFrom.BackColor = value;
            }
        }
        public Color colorDataTo
        {
            get
            {
                return this.ColorPictureTo.BackColor;
            }
            set
            {
                this.ColorPictureTo.BackColor = value;
            }
        }

        public bool Grade
        {
            get
            {
                return this.GradationCheckBox.Checked;
            }
            set
            {
                this.GradationCheckBox.Checked = value;
            }
        }

        public bool Tate
        {
            get
            {
                return this.radioButtonTATE.Checked;
            }
            set
            {
                // Setting false checks the horizontal button, and the radio group clears the
                // vertical one, so Tate then reads false.
                if (value)
                {
                    this.radioButtonTATE.Checked = true;
                }
                else
                {
                    this.radioButtonYOKO.Checked = true;
                }
            }
        }

        /// <summary>
        /// 画像のサムネールを作る
        /// </summary>
        /// <param name="image">オリジナルの画像</param>
        /// <param name="w">サムネールの横幅</param>
        /// <param name="h">サムネールの縦幅</param>
        /// <returns>サムネール画像</returns>
        private Image createThumbnail(Image image, int w, int h)
        {
            // Scales by the smaller ratio to keep the aspect ratio: a 200×20 image fitted into
            // 100×18 gives rw 0.5, rh 0.9, ratio 0.5 and a 100×10 result, with sizes truncated.
            float rw = (float)w / image.Width;
            float rh = (float)h / image.Height;
            float ratio = Math.Min(rw, rh);
            int width = (int)(image.Width * ratio);
            int height = (int)(image.Height * ratio);

            return new Bitmap(image, width, height);
        }

        /// <summary>
        /// ListBoxの各項目を描画する
        /// </summary>
        private void FontNameListBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Index is -1 when there is no item to draw, for example while the list is empty.
            if (e.Index == -1)
                return;

            //項目の背景を描画する
            e.DrawBackground();

            //各項目の描画
            Image img = (Image)FontNameListBox.Items[e.Index];
            // Items hold the rendered images, not strings, and each is centred in its row: an
            // 18-pixel-high image in a 24-pixel row starts 3 pixels down.
            e.Graphics.DrawImage(img, e.Bounds.X + (e.Bounds.Width - img.Width) / 2, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);

            //フォーカスを示す四角を描画する
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Formが呼び出される際の最初に行われる処理
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {

            // This array and the patterns below are parallel: entry i of one pairs with entry i of
            // the other, so both must keep the same length and order.
            string[] formatString = { "年/月/日 12時:分:秒       : 2008/01/02 01:02:03",
                                        "年/月/日 24時:分:秒       : 2008/01/02 13:02:03",
                                        "年/月/日(曜日) 12時:分:秒 : 2008/01/02(月) 01:02:03",
                                        "年/月/日(曜日) 24時:分:秒 : 2008/01/02(月) 13:02:03",
                                        "年/月/日                  : 2008/01/02",
                                        "年/月/日(曜日)            : 2008/01/02(月)",
                                        "年/月/日 12時:分:秒       : 08/01/02 01:02:03",
                                        "年/月/日 24時:分:秒       : 08/01/02 13:02:03",
                                        "年/月/日(曜日) 12時:分:秒 : 08/01/02(月) 01:02:03",
                                        "年/月/日(曜日) 24時:分:秒 : 08/01/02(月) 13:02:03",
                                        "年/月/日                  : 08/01/02",
                                        "年/月/日(曜日)            : 08/01/02(月)",
                                        "12時:分:秒                : 02:03:45",
                                        "24時:分:秒                : 13:03:45",
                                        "12時:分                   : 03:45",
                                        "24時:分                   : 13:45",
                                        "分:秒                     : 45:59",
                                        "秒                        : 59"
                         };
            string[] formatDateTime = { "yyyy/MM/dd hh:mm:ss",
                                        "yyyy/MM/dd HH:mm:ss",
                                        "yyyy/MM/dd(ddd) hh:mm:ss",
                                        "yyyy/MM/dd(ddd) HH:mm:ss",
                                        "yyyy/MM/dd",
                                        "yyyy/MM/dd(ddd)",
                                        "yy/MM/dd hh:mm:ss",
                                        "yy/MM/dd HH:mm:ss",
                                        "yy/MM/dd(ddd) hh:mm:ss",
                                        "yy/MM/dd(ddd) HH:mm:ss",
                                        "yy/MM/dd",
                                        "yy/MM/dd(ddd)",
                                        "hh:mm:ss",
                                        "HH:mm:ss",
                                        "hh:mm",
                                        "HH:mm",
                                        "mm:ss",
                                        "ss"
                         };

            for (int i = 0; i < formatString.Length; i++)
            {
                // Dictionary.Add throws on a repeated key, so each display line must stay unique.
                formatText.Add(formatString[i], formatDateTime[i]);
                this.FormatListBox.Items.Add(formatString[i]);
            }

            // Preselects the entry whose pattern equals the incoming TextData; selecting fires
            // FormatListBox_SelectedIndexChanged, which writes the same pattern back. With no
            // match nothing is selected and the custom pattern stays.
            for (int i = 0; i < formatString.Length; i++)
            {
                if (formatDateTime[i] == this.TextData)
                {
                    this.FormatListBox.SelectedIndex = i;
                    break;
                }
            }

            //フォント名一覧をListBoxに登録する
            this.FontNameListBox.ItemHeight = 24;//項目の高さ変更
            this.FontNameListBox.ScrollAlwaysVisible = true;
            // Owner drawing hands each row to FontNameListBox_DrawItem; without it the list would
            // show the Image objects' type names as text.
            this.FontNameListBox.DrawMode = DrawMode.OwnerDrawFixed;//描画モードをOwnerDrawFixedに変更

            int n = 0;
            // Each thumbnail must fit a row minus spacing on every side: with ItemHeight 24, h is
            // 24 − 6 = 18.
            int w = this.FontNameListBox.ClientSize.Width - spacing * 2;
            int h = this.FontNameListBox.ItemHeight - spacing * 2;

            for (int i = 0; i < this._FontFamilyDic.Count; i++)
            {
                //フォントファミリ名の文字列でFontを作る
                FontFamily ff = this._FontFamilyDic[i];

                // n stays 0 when no family name matches the current font, so the first family is
                // then selected.
                if (ff.Name == this.font.Name)
                    n = i;

                Font fo = new Font(ff, 10.0f);

                // The bitmap is as tall as one line of the 10-point sample, and each family name
                // is drawn in its own face; createThumbnail returns a new Bitmap, so disposing bmp
                // leaves the stored item intact.
                using (Bitmap bmp = new Bitmap(w, (int)fo.GetHeight()))
                {
                    using (Graphics gra = Graphics.FromImage(bmp))
                    {
                        gra.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                        gra.DrawString(fo.Name, fo, Brushes.Black, 0.0f, 0.0f);

                        Image img = createThumbnail(bmp, w, h);
                        this.FontNameListBox.Items.Add(img);
                    }
                }
                fo.Dispose();
            }

            // Truncates fractional sizes, e.g. 12.75 becomes 12; TrackBar.Value throws for values
            // outside its 8 to 50 range.
            int size = (int)this.font.Size;
            
            // The checkboxes are set before the font selection below so that the changeFormat it
            // triggers sees the right style; setting Checked in code raises no Click.
            this.checkBoxFontBold.Checked = ((this.font.Style & FontStyle.Bold) == FontStyle.Bold);
            this.checkBoxFontItalic.Checked = ((this.font.Style & FontStyle.Italic) == FontStyle.Italic);

            
            // This fires changeFormatProcess while the track bar still holds its previous value,
            // and the Value assignment that follows raises no Scroll, so the closing changeFormat
            // call is what rebuilds font with the loaded size.
            this.FontNameListBox.SelectedIndex = n;
            this.FontSizetrackBar.Value = size;
            this.ColorPictureFrom.BackColor = colorDataFrom;
            this.ColorPictureTo.BackColor = colorDataTo;
            changeFormat();
        }
        /// <summary>
        /// 「キャンセル」ボタンが押下されたときの処理を行う
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 「OK」ボタンが押下されたときの処理を行う
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void PreviewPicture_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

            // One timestamp serves every format and measure call in this paint, so the gradient
            // rectangle and the drawn text come from the same string.
            DateTime dt = DateTime.Now;
            using (Brush brush = new SolidBrush(this.ColorPictureFrom.BackColor))
            {
                // Fills the preview with the screen area whose top-left corner is dstPoint in
                // screen coordinates, (0,0) until the user drags; the text is drawn on top.
                g.CopyFromScreen(this.dstPoint.X, this.dstPoint.Y, 0, 0, this.PreviewPicture.Size);

                // DateTime.ToString throws FormatException on a malformed pattern, which lands in
                // the catch below.
                try
                {
                    formatTextString.ForeColor = Color.Black;
                    if (GradationCheckBox.Checked)
                    {
                      
                        SizeF size = g.MeasureString(dt.ToString(formatTextString.Text), font);
                        // The gradient rectangle starts where the text is drawn and matches its
                        // measured size, so the colour ramp spans the text; the offset centres it,
                        // e.g. a 148-pixel preview and 20-pixel text give y = 64.
                        RectangleF rtg = new RectangleF(new Point(4,(this.PreviewPicture.Height - (int)g.MeasureString((dt.ToString(formatTextString.Text)), font).Height) / 2),
                            new Size((int)size.Width, (int)size.Height));

                        LinearGradientBrush bc;
                        if(radioButtonTATE.Checked)
                        {
                            bc = new
                             LinearGradientBrush(rtg, colorDataFrom, colorDataTo,
                                 LinearGradientMode.Vertical);
                        }
                        else
                        {
                            bc = new
                             LinearGradientBrush(rtg, colorDataFrom, colorDataTo,
                                 LinearGradientMode.Horizontal);
                        }
                        g.DrawString(dt.ToString(formatTextString.Text), font, bc, new Point(4, (this.PreviewPicture.Height - (int)g.MeasureString((dt.ToString(formatTextString.Text)), font).Height) / 2));
                    }
                    else
                    {
                        g.DrawString(dt.ToString(formatTextString.Text), font, brush, new Point(4, (this.PreviewPicture.Height - (int)g.MeasureString((dt.ToString(formatTextString.Text)), font).Height) / 2));
                    }
                    // Clears any warning left by an earlier failed paint.
                    WaningMessage.Text = "";

                }
                catch
                {
                    formatTextString.ForeColor = Color.Red;
                    // Falls back to the default DateTime format in the solid first colour, so the
                    // preview still shows the time.
                    g.DrawString(dt.ToString(), font, brush, new Point(4,(this.PreviewPicture.Height - (int)g.MeasureString((dt.ToString()), font).Height) / 2));
                    WaningMessage.Text = "書式が間違っています。";
                }
            }
        }

        
        

        /// <summary>
        /// フォントを変更する
        /// </summary>
        private void  changeFormat()
        {
            FontStyle fs;

            // Bold and italic combine by OR: both checked gives Bold | Italic, neither gives
            // Regular.
            if(checkBoxFontBold.Checked)
            {
                fs = FontStyle.Bold;
            }
            else
            {
                fs = FontStyle.Regular; 
            }
            if (checkBoxFontItalic.Checked)
            {
                fs |= FontStyle.Italic;
            }
            
            // With no font selected, font keeps its previous value and only the preview is
            // repainted.
            if(FontNameListBox.SelectedIndex != -1)
                font =new Font(_FontFamilyDic[FontNameListBox.SelectedIndex], FontSizetrackBar.Value,fs);
            PreviewPicture.Invalidate();
        }

        #region Dragダロップ
        System.Drawing.Point dstPoint;
        System.Drawing.Point dragAndDropPoint;
        /// <summary>
        /// True between a mouse press and release on the preview; only then does MouseMove shift
        /// dstPoint.
        /// </summary>
        bool IsMouseDown;

        private void PreviewPicture_MouseDown(object sender, MouseEventArgs e)
        {
            this.IsMouseDown = true;
            this.dragAndDropPoint = e.Location;
        }

        private void PreviewPicture_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.IsMouseDown)
            {
                // Moves the origin opposite to the mouse so the copied screen follows the pointer:
                // moving from (10,10) to (15,12) shifts dstPoint by (−5,−2).
                this.dstPoint = new System.Drawing.Point(this.dstPoint.X + this.dragAndDropPoint.X - e.X, this.dstPoint.Y + this.dragAndDropPoint.Y - e.Y);
                PreviewPicture.Invalidate();
                // Resetting the anchor after each step keeps the offsets incremental; without it
                // every move would add the whole distance since the press again.
                this.dragAndDropPoint = e.Location;
            }
        }

        private void PreviewPicture_MouseUp(object sender, MouseEventArgs e)
        {
            this.IsMouseDown = false;
        }
        #endregion

        private void ColorPictureFrom_Click(object sender, EventArgs e)
        {
            using (ColorDialog cd = new ColorDialog())
            {
                // The dialog opens on the current swatch colour, and cancelling leaves both the
                // colour and the preview unchanged.
                cd.Color = ColorPictureFrom.BackColor;

                if (cd.ShowDialog() == DialogResult.OK)
                {
                    ColorPictureFrom.BackColor = cd.Color;
                    PreviewPicture.Invalidate();
                }
            }
        }

        /// <summary>
        /// フォントの書式変更テキストボックスに値をセット
        /// </summary>
        private void FormatListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The keys are the display lines, so the selected text looks up its pattern; changing
            // the text box then fires changeFormatProcess.
            formatTextString.Text = formatText[FormatListBox.SelectedItem.ToString()];
        }

        /// <summary>
        /// Shared handler for the font list, format text box, size track bar and both style
        /// checkboxes.
        /// </summary>
        private void changeFormatProcess(object sender, EventArgs e)
        {
            changeFormat();
        }

        /// <summary>
        /// フォント色（グラデーション時）を設定
        /// </summary>
        private void ColorPictureTo_Click(object sender, EventArgs e)
        {
            // Picks the gradient end colour the same way, which the preview uses only while
            // gradation is checked.
            using (ColorDialog cd = new ColorDialog())
            {
                cd.Color = ColorPictureTo.BackColor;

                if (cd.ShowDialog() == DialogResult.OK)
                {
                    ColorPictureTo.BackColor = cd.Color;
                    PreviewPicture.Invalidate();
                }
            }
        }

        private void GradationCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The direction buttons matter only with a gradient, so they are enabled only while it
            // is checked, and they keep their checked state either way.
            this.radioButtonTATE.Enabled = GradationCheckBox.Checked;
            this.radioButtonYOKO.Enabled = GradationCheckBox.Checked;
            PreviewPicture.Invalidate();
        }

        private void radioButtonTATE_CheckedChanged(object sender, EventArgs e)
        {
            PreviewPicture.Invalidate();
        }

        private void radioButtonYOKO_CheckedChanged(object sender, EventArgs e)
        {
            PreviewPicture.Invalidate();
        }
    }
}
