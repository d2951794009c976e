/*
 * Exercises the desktop clock and its settings dialog from outside, by raising events, clicking
 * menu items and buttons, and reading back form state. Drawing is checked by rendering a control
 * into a bitmap and counting pixels close to green or yellow in its left or right half.
 * WithSettingDialog opens the modal dialog through the clock's context menu and uses a polling
 * timer to run test code while ShowDialog is blocking. TestClock exposes the protected mouse
 * handlers and counts paints. All tests run one at a time because of the assembly attribute below.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// Mono の Windows Forms は複数スレッドから同時に使えないので、テストは一つずつ動かす
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CLOCKDN.Tests
{
    /// <summary>
    /// 時計ウィンドウと設定ダイアログのテスト
    /// </summary>
    public class ClockTests
    {
        /// <summary>
        /// マウス操作を送り、描画の回数を数える時計
        /// </summary>
        private class TestClock : LayeredWindowForm
        {
            /// <summary>
            /// Incremented before the base call on every paint, so a test can count repaints over a
            /// span of time.
            /// </summary>
            public int PaintCount;

            protected override void OnPaint(PaintEventArgs e)
            {
                this.PaintCount++;
                base.OnPaint(e);
            }

            /// <summary>
            /// Calls the protected OnMouse* methods, which raise the events the clock's own
            /// handlers listen to; any other action string does nothing.
            /// </summary>
            public void Mouse(string what, MouseButtons button, int x, int y)
            {
                MouseEventArgs e = new MouseEventArgs(button, 1, x, y, 0);
                if (what == "down") this.OnMouseDown(e);
                if (what == "move") this.OnMouseMove(e);
                if (what == "up") this.OnMouseUp(e);
            }
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too; with no match, indexing [0] throws, and a control of
            // another type makes the cast throw.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static void Pump(int milliseconds)
        {
            // Runs the message loop for a wall-clock span so that Windows Forms timer ticks and
            // paint messages are processed.
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        private static bool Near(Color c, Color target)
        {
            // Each colour channel must be within 39 and alpha is ignored; an anti-aliased edge
            // pixel (20,140,20) still counts as near Green (0,128,0).
            return Math.Abs(c.R - target.R) < 40 && Math.Abs(c.G - target.G) < 40 && Math.Abs(c.B - target.B) < 40;
        }

        /// <summary>
        /// 画像の左半分・右半分にある、指定色に近い画素の数
        /// </summary>
        private static int CountNear(Bitmap bmp, Color target, bool rightHalf)
        {
            int count = 0;
            // The left half is x in [0, W/2) and the right half is [W/2, W); for W = 101 that
            // gives 0..49 and 50..100.
            for (int x = rightHalf ? bmp.Width / 2 : 0; x < (rightHalf ? bmp.Width : bmp.Width / 2); x++)
                for (int y = 0; y < bmp.Height; y++)
                    if (Near(bmp.GetPixel(x, y), target)) count++;
            return count;
        }

        private static Bitmap Capture(Control control)
        {
            // The caller owns the returned bitmap and must dispose it.
            Bitmap bmp = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bmp, new Rectangle(Point.Empty, control.Size));
            return bmp;
        }

        /// <summary>
        /// 時計の右クリックメニューから「設定」を開き、開いたダイアログに act を行う
        /// </summary>
        private static void WithSettingDialog(LayeredWindowForm clock, Action<SettingForm> act)
        {
            // Holds an exception thrown by the test action so it can be rethrown after the modal
            // dialog has returned.
            Exception error = null;
            using (Timer timer = new Timer())
            {
                timer.Interval = 200;
                timer.Tick += (s, e) =>
                {
                    SettingForm dialog = Application.OpenForms.OfType<SettingForm>().FirstOrDefault();
                    // A tick can arrive before the dialog exists or is visible; in that case it
                    // returns and tries again 200 ms later.
                    if (dialog == null || !dialog.Visible) return;
                    // Stopping first makes the action run only once, even if it pumps messages
                    // itself.
                    timer.Stop();
                    try
                    {
                        act(dialog);
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                        // Closing the dialog ends ShowDialog, so PerformClick returns instead of
                        // blocking forever on a failed assertion.
                        dialog.Close();
                    }
                };
                timer.Start();
                // This runs the menu handler synchronously, and the handler blocks in ShowDialog;
                // the modal loop is what dispatches the timer ticks above.
                clock.ContextMenuStrip.Items["settingToolStripMenuItem"].PerformClick();
            }
            if (error != null) throw error;
        }

        [Fact]
        public void ClockDrawsTheTimeInItsColour()
        {
            // With the default settings (no gradation, colour from green) the whole string is
            // solid green, so both halves have green pixels and no yellow.
            using (LayeredWindowForm clock = new LayeredWindowForm())
            using (Bitmap bmp = Capture(clock))
            {
                Assert.True(CountNear(bmp, Color.Green, false) > 20);
                Assert.True(CountNear(bmp, Color.Green, true) > 20);
                Assert.Equal(0, CountNear(bmp, Color.Yellow, true));
            }
        }

        [Fact]
        public void ClockIsRedrawnEverySecond()
        {
            using (TestClock clock = new TestClock())
            {
                clock.Show();
                // Lets the first paint happen before counting starts.
                Pump(500);
                int before = clock.PaintCount;
                Pump(3000);
                // The 1000 ms timer should fire about three times in 3 s; requiring only two
                // leaves slack for timing.
                Assert.True(clock.PaintCount - before >= 2, "paints in 3 s: " + (clock.PaintCount - before));
            }
        }

        [Fact]
        public void LeftDragMovesTheClockAndRightButtonDoesNot()
        {
            using (TestClock clock = new TestClock())
            {
                clock.Show();
                clock.Location = new Point(100, 100);
                // The grab is at (10,10) and the move is to (30,25), so Left becomes 100+30-10 =
                // 120 and Top becomes 100+25-10 = 115.
                clock.Mouse("down", MouseButtons.Left, 10, 10);
                clock.Mouse("move", MouseButtons.Left, 30, 25);
                clock.Mouse("up", MouseButtons.Left, 30, 25);
                Assert.Equal(new Point(120, 115), clock.Location);

                // After mouse up, IsMouseDown is false, so this move changes nothing; a right
                // button press never sets it, so the next move does nothing either.
                clock.Mouse("move", MouseButtons.None, 60, 60);
                clock.Mouse("down", MouseButtons.Right, 10, 10);
                clock.Mouse("move", MouseButtons.Right, 50, 50);
                Assert.Equal(new Point(120, 115), clock.Location);
            }
        }

        [Fact]
        public void SettingsOkAppliesEverythingToTheClock()
        {
            using (LayeredWindowForm clock = new LayeredWindowForm())
            {
                clock.Show();
                int widthBefore = clock.Width;
                WithSettingDialog(clock, dialog =>
                {
                    ListBox fonts = Find<ListBox>(dialog, "FontNameListBox");
                    // The dialog gets one list entry per installed font family, because the clock
                    // builds its font set from InstalledFontCollection.
                    Assert.Equal(new InstalledFontCollection().Families.Length, fonts.Items.Count);
                    // The test expects index 13 to be selected for the clock's default format
                    // string.
                    Assert.Equal(13, Find<ListBox>(dialog, "FormatListBox").SelectedIndex);

                    Find<TrackBar>(dialog, "FontSizetrackBar").Value = 30;
                    Find<CheckBox>(dialog, "checkBoxFontBold").Checked = true;
                    Find<CheckBox>(dialog, "GradationCheckBox").Checked = true;
                    Find<RadioButton>(dialog, "radioButtonYOKO").Checked = true;
                    Find<ListBox>(dialog, "FormatListBox").SelectedIndex = 3;
                    // An empty warning label means the chosen format was accepted.
                    Assert.Equal("", Find<Label>(dialog, "WaningMessage").Text);
                    Find<Button>(dialog, "OKButton").PerformClick();
                });

                // The test expects a larger, bold font with format 3 to more than double the
                // window width.
                Assert.True(clock.Width > widthBefore * 2);
                using (Bitmap bmp = Capture(clock))
                {
                    // The horizontal gradient runs from green on the left to yellow on the right,
                    // so yellow appears only in the right half.
                    Assert.True(CountNear(bmp, Color.Green, false) > 20);
                    Assert.True(CountNear(bmp, Color.Yellow, true) > 20);
                    Assert.Equal(0, CountNear(bmp, Color.Yellow, false));
                }

                WithSettingDialog(clock, dialog =>
                {
                    // The second opening fills the dialog from the clock's stored fields, which
                    // shows that OK kept every value, including Tate = false from the horizontal
                    // radio button.
                    Assert.Equal(3, Find<ListBox>(dialog, "FormatListBox").SelectedIndex);
                    Assert.Equal(30, Find<TrackBar>(dialog, "FontSizetrackBar").Value);
                    Assert.True(Find<CheckBox>(dialog, "checkBoxFontBold").Checked);
                    Assert.False(Find<CheckBox>(dialog, "checkBoxFontItalic").Checked);
                    Assert.True(dialog.Grade);
                    Assert.False(dialog.Tate);
                    Find<Button>(dialog, "Cancel").PerformClick();
                });
            }
        }

        [Fact]
        public void SettingsCancelLeavesTheClockUnchanged()
        {
            using (LayeredWindowForm clock = new LayeredWindowForm())
            {
                clock.Show();
                Size sizeBefore = clock.Size;
                WithSettingDialog(clock, dialog =>
                {
                    Find<CheckBox>(dialog, "checkBoxFontItalic").Checked = true;
                    Find<ListBox>(dialog, "FormatListBox").SelectedIndex = 0;
                    Find<Button>(dialog, "Cancel").PerformClick();
                });

                // Cancel copies nothing back, so the size is unchanged and the reopened dialog
                // still shows the defaults.
                Assert.Equal(sizeBefore, clock.Size);
                WithSettingDialog(clock, dialog =>
                {
                    Assert.Equal(13, Find<ListBox>(dialog, "FormatListBox").SelectedIndex);
                    Assert.False(Find<CheckBox>(dialog, "checkBoxFontItalic").Checked);
                    // Closing a modal dialog directly does not return OK, so nothing is applied
                    // here either.
                    dialog.Close();
                });
            }
        }

        [Fact]
        public void PreviewWarnsOfAWrongFormatAndStillDrawsTheTime()
        {
            // The dialog is shown on its own, without going through the clock; it has one font
            // entry, and "%" alone is not a valid custom date-time format.
            using (SettingForm dialog = new SettingForm())
            {
                Dictionary<int, FontFamily> fontSet = new Dictionary<int, FontFamily>();
                fontSet.Add(0, FontFamily.GenericSansSerif);
                dialog.FontSet = fontSet;
                dialog.FontData = new Font(FontFamily.GenericSansSerif, 20F);
                dialog.TextData = "%";
                dialog.Show();
                using (Bitmap bmp = Capture(Find<PictureBox>(dialog, "PreviewPicture")))
                {
                    Assert.Equal("書式が間違っています。", Find<Label>(dialog, "WaningMessage").Text);
                    // Even with the warning shown, the preview still has to contain green text.
                    Assert.True(CountNear(bmp, Color.Green, false) > 20);
                }
            }
        }

        [Fact]
        public void ExitMenuClosesTheClock()
        {
            // There is no using block because closing a shown, non-modal form disposes it, and the
            // test checks exactly that.
            LayeredWindowForm clock = new LayeredWindowForm();
            clock.Show();
            clock.ContextMenuStrip.Items["exitToolStripMenuItem"].PerformClick();
            Assert.True(clock.IsDisposed);
        }
    }
}
