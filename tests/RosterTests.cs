/*
 * End-to-end tests of the monthly roster form Form予定表作成. Each test writes a settings database to a
 * fresh temporary file and opens the form, answering its file dialog with that path. It then
 * drives the form through its own private mouse and key handlers and its menu items, while Modal
 * answers any message boxes and records their texts. Results are read from private fields by
 * reflection or from the database file afterwards. Dispose closes the form, declining to save, and
 * deletes the file, so tests share no data.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Db4objects.Db4o;
using Xunit;

namespace sch.Tests
{
    public class RosterTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own database file.
        /// </summary>
        protected readonly string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".yap");
        protected Form予定表作成 form;

        // A settings file as Form設定 leaves it: title, three staff, two tallies of each kind, five shifts.
        protected void Sample(bool 前月, int 開始日, bool 和暦, params object[] more)
        {
            // The objects in more are stored after the standard ones, so a test can add saved
            // shifts or a partial month. Only what is Set before Close reaches the file.
            IObjectContainer db = Db4oFactory.OpenFile(path);
            foreach (object o in new object[] {
                new タイトルクラス { タイトル = "勤務予定表", 所属 = "三病棟", 和暦表示 = 和暦, 西暦表示 = !和暦, 和暦名 = "令和", 西暦和暦差 = 2018, 月度開始日前月 = 前月, 月度開始日当月 = !前月, 月度開始日日付 = 開始日 },
                new 個人予定表クラス { 表示順 = 20, 氏名 = "鈴木" }, new 個人予定表クラス { 表示順 = 10, 氏名 = "山田" }, new 個人予定表クラス { 表示順 = 30, 氏名 = "田中" },
                new 日別集計クラス { 日別集計名表示順 = 1, 日別集計名 = "日勤数" }, new 日別集計クラス { 日別集計名表示順 = 2, 日別集計名 = "夜勤数" },
                new 個人別集計クラス { 個人別集計名表示順 = 1, 個人別集計名 = "夜勤回数" }, new 個人別集計クラス { 個人別集計名表示順 = 2, 個人別集計名 = "休日数" },
                new 勤務クラス { 勤務ID = "01", 勤務名 = "日", Fnキー = 1 },
                new 勤務クラス { 勤務ID = "02", 勤務名 = "夜", 添え字 = "'", Fnキー = 2, 翌日勤務ID = "03", 翌日勤務名 = "明" },
                new 勤務クラス { 勤務ID = "03", 勤務名 = "明", Fnキー = 3 },
                new 勤務クラス { 勤務ID = "04", 勤務名 = "休", Fnキー = 4 },
                new 勤務クラス { 勤務ID = "05", 勤務名 = "有", Fnキー = 1, Shiftキー = true },
                new 日別加算設定クラス { 日別勤務ID = "01", 日別集計名 = "日勤数", 加算値 = 1, 順番 = 1 },
                new 日別加算設定クラス { 日別勤務ID = "02", 日別集計名 = "夜勤数", 加算値 = 1, 順番 = 2 },
                new 個人別加算設定クラス("02", "夜勤回数", 1, 1), new 個人別加算設定クラス("04", "休日数", 1, 2), new 個人別加算設定クラス("05", "休日数", 1, 2) }.Concat(more))
                db.Set(o);
            db.Close();
        }

        // Opens the month as Formメイン does, choosing the file in the dialog, and paints it.
        protected Form予定表作成 Open(string 年, string 月)
        {
            // The constructor raises one file dialog, answered with path. The assertion also
            // proves that no other window, such as an error box, appeared.
            Assert.Equal(new[] { "DialogForm" }, Modal.Answer(() => form = new Form予定表作成(年, 月), path));
            form.Show();
            // Refresh paints the form at once, so the sheet is drawn before any click or field
            // read.
            form.Refresh();
            return form;
        }

        protected object Field(string name)
        {
            return Modal.Field(form, name);
        }

        internal OnMem予定表クラス Sheet
        {
            // Rows of 個人複 follow display order, not storage order: Sample stores 20, 10, 30, and
            // the test below expects 山田, 鈴木, 田中.
            get { return (OnMem予定表クラス)Field("OnmemYotei"); }
        }

        void Call(string handler, EventArgs e)
        {
            // Calls a private event handler directly with the form as sender, as its wired event
            // would, without going through window messages.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, e });
        }

        // A click on the sheet: day column col (0-30) of staff row (0-12), or of the date line when row is -1.
        protected string[] ClickCell(int row, int col)
        {
            // Maps a cell to a pixel inside it by splitting 850 px into 31 columns from x 150 and
            // 470 px into 13 rows from y 155, each plus 10. For example, column 4 gives 150 + 109
            // + 10 = 269 and row 2 gives 155 + 72 + 10 = 237. Row -1 targets the date line at y
            // 115.
            int x = 150 + 850 * col / 31 + 10;
            int y = row < 0 ? 115 : 155 + 470 * row / 13 + 10;
            // The returned array holds the texts of any message boxes the click raised.
            return Modal.Answer(() => Call("Form予定表作成_MouseClick", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0))).ToArray();
        }

        protected string[] Press(Keys keys)
        {
            return Modal.Answer(() => Call("Form予定表作成_KeyDown", new KeyEventArgs(keys))).ToArray();
        }

        protected string[] Menu(string item, params object[] answers)
        {
            // Menu items are private fields named as in the designer. PerformClick runs their
            // handler as a user click would, and answers feeds any windows it opens.
            var menu = (ToolStripMenuItem)Field(item);
            return Modal.Answer(() => menu.PerformClick(), answers).ToArray();
        }

        protected string Cell(int row, int col)
        {
            // A cell reads as the shift name plus its suffix, for example "夜'" for shift 02. A
            // cleared day reads "" in the tests below.
            return Sheet.個人複[row].get2勤務名(col) + Sheet.個人複[row].get2添え字(col);
        }

        protected static T[] Read<T>(string file)
        {
            // A separate container opened on the file shows only what was written to disk, not the
            // form's memory.
            IObjectContainer db = Db4oFactory.OpenFile(file);
            T[] result = db.Get(typeof(T)).Cast<T>().ToArray();
            db.Close();
            return result;
        }

        public void Dispose()
        {
            // Closing a changed sheet asks whether to save, and answering No keeps Dispose from
            // writing. A form that is already disposed is skipped.
            if (form != null && !form.IsDisposed)
                Modal.Answer(() => form.Close(), DialogResult.No);
            File.Delete(path);
        }

        [Fact]
        public void 月を開くと表題暦氏名集計名を出す()
        {
            Sample(false, 1, false);
            Open("2026", "12");
            Assert.Equal("2026年　12月度", Field("textBox年月Text"));
            Assert.Equal(new object[] { "勤務予定表", "三病棟" }, new[] { Field("textBoxタイトルText"), Field("textBox所属Text") });
            Assert.Equal(new[] { "山田", "鈴木", "田中" }, Sheet.個人複.Take(3).Select(p => p.氏名));
            Assert.Equal(new[] { "日勤数", "夜勤数" }, Sheet.日別集計複.Take(2).Select(d => d.日別集計名));
            Assert.Equal(new[] { "夜勤回数", "休日数" }, Sheet.個人集計複.Take(2).Select(d => d.個人別集計名));
            var days = (System.Collections.Generic.List<string>)Field("Listdays");
            // December 2026 begins on a Tuesday, so the first seven day names run from 火 to 月.
            Assert.Equal("火水木金土日月", string.Concat(days.Take(7)));
            var month = (年月クラス)Field("nenGetu1");
            // Index 4 is Saturday the 5th, the first Saturday of the month, and is a holiday.
            // Index 3, Friday the 4th, is not.
            Assert.Equal(new object[] { "5", "土", 1, true, false }, new object[] { month.get日(4), month.get曜日(4), month.get第Ｎ曜日(4), month.get休日(4), month.get休日(3) });
        }

        [Fact]
        public void 前月開始日からの二か月を和暦で出し保存された勤務と集計を読む()
        {
            // With start day 21 of the previous month, the January 2027 sheet begins on Monday 21
            // December. December's 11 remaining days fill columns 0 to 10, so 1 January is column
            // 11 and 2 January is column 12.
            Sample(true, 21, true,
                new 日別勤務クラス("山田", 2026, 12, 21, "01"), new 日別勤務クラス("山田", 2027, 1, 1, "02"),
                new 日別勤務クラス("鈴木", 2027, 1, 2, "04"));
            Open("2027", "1");
            // The era year comes from the stored difference: 2027 − 2018 = 令和9.
            Assert.Equal("令和9年　1月度", Field("textBox年月Text"));
            var days = (System.Collections.Generic.List<string>)Field("Listdays");
            Assert.Equal(new[] { "月", "金" }, new[] { days[0], days[11] });
            Assert.Equal(new[] { "日", "夜'", "休" }, new[] { Cell(0, 0), Cell(0, 11), Cell(1, 12) });
            Assert.Equal(new[] { 1, 1, 1, 1, 1 }, new[] { Sheet.日別集計複[0].Get2日別集計値(0), Sheet.日別集計複[1].Get2日別集計値(11),
                Sheet.個人集計複[0].Get2個人別集計値(0), Sheet.個人集計複[1].Get2個人別集計値(1), Sheet.個人集計複[1].Get2個人別集計値(49) });
        }

        [Fact]
        public void 前月の表の後半として一部だけある月も当月1日からなら全日を出す()
        {
            // A saved month record with only its first 20 days filled. February opened with start
            // day 1 must still list all 28 days.
            var part = new 年月クラス { 年 = 2027, 月 = 2 };
            for (int i = 0; i < 20; i++)
                part.set日(i, (i + 1).ToString());
            Sample(false, 1, false, part);
            Open("2027", "2");
            var month = (年月クラス)Field("nenGetu1");
            // DayOfWeek is 0 for Sunday, which indexes "日月火水木金土". For example, 1 February 2027 is
            // a Monday, so the first label is "1月".
            Assert.Equal(Enumerable.Range(1, 28).Select(d => d + "日月火水木金土".Substring((int)new DateTime(2027, 2, d).DayOfWeek, 1)),
                Enumerable.Range(0, 28).Select(i => month.get日(i) + month.get曜日(i)));
        }

        [Theory]
        [InlineData(typeof(個人別集計クラス))]
        [InlineData(typeof(日別集計クラス))]
        public void 一方の集計名がなくても表を出し集計する(Type none)
        {
            Sample(false, 1, false);
            IObjectContainer db = Db4oFactory.OpenFile(path);
            // Removes every stored object of the one tally kind and leaves the other kind in
            // place.
            foreach (object o in db.Get(none))
                db.Delete(o);
            db.Close();
            Open("2026", "12");
            ClickCell(0, 0);
            Press(Keys.F2);
            // The F2 night shift on staff row 0 must still be counted by whichever tally kind
            // remains.
            Assert.Equal(1, none == typeof(日別集計クラス) ? Sheet.個人集計複[0].Get2個人別集計値(49) : Sheet.日別集計複[1].Get2日別集計値(31));
        }

        [Fact]
        public void ファイルを選ばずに開いた表も出て操作で落ちない()
        {
            // Cancelling the file dialog leaves the form with no chosen file. Clicks, keys and
            // Save must then raise no message box at all.
            Assert.Equal(new[] { "DialogForm" }, Modal.Answer(() => form = new Form予定表作成("2026", "12"), DialogResult.Cancel));
            form.Show();
            form.Refresh();
            ClickCell(0, 0);
            Press(Keys.F1);
            Assert.Empty(Menu("保存ToolStripMenuItem"));
        }

        [Fact]
        public void 日付をクリックすると休日が切り替わり閉じても残る()
        {
            Sample(false, 1, false);
            Open("2026", "12");
            // The array is read before the clicks and still shows their effect, so the form
            // changes it in place.
            bool[] holidays = (bool[])Field("OnMem休日");
            // Toggles Thursday the 3rd on and Saturday the 5th off.
            ClickCell(-1, 2);
            ClickCell(-1, 4);
            Assert.Equal(new[] { true, false }, new[] { holidays[2], holidays[4] });
            Modal.Answer(() => form.Close());
            Open("2026", "12");
            holidays = (bool[])Field("OnMem休日");
            // The toggles survive closing and reopening, and untouched Sunday the 6th stays a
            // holiday.
            Assert.Equal(new[] { true, false, true }, new[] { holidays[2], holidays[4], holidays[5] });
        }

        [Fact]
        public void Fnキーで勤務が入り翌日勤務と集計がついてくる()
        {
            Sample(false, 1, false);
            Open("2026", "12");
            ClickCell(0, 0);
            // Each Fn key fills the current cell and moves right. F2 also writes its next-day
            // shift 03 into column 2, so Shift+F1 (shift 05) lands on column 3 and F4 on column 4.
            Press(Keys.F1);
            Press(Keys.F2);
            Press(Keys.F1 | Keys.Shift);
            Press(Keys.F4);
            Assert.Equal(new[] { "日", "夜'", "明", "有", "休" }, Enumerable.Range(0, 5).Select(c => Cell(0, c)));
            // Staff row 0 has 休日数 2 because both 04 and 05 add 1 to it in Sample.
            Assert.Equal(new[] { 1, 1, 1, 1, 2 }, new[] { Sheet.日別集計複[0].Get2日別集計値(0), Sheet.日別集計複[1].Get2日別集計値(1), Sheet.日別集計複[1].Get2日別集計値(31),
                Sheet.個人集計複[0].Get2個人別集計値(0), Sheet.個人集計複[1].Get2個人別集計値(0) });

            ClickCell(0, 4);
            // F9 empties column 4 and the cursor moves on to column 5, so two Lefts reach column
            // 3, where F1 replaces 有 with 日.
            Press(Keys.F9);
            Press(Keys.Left);
            Press(Keys.Left);
            Press(Keys.F1);
            Assert.Equal(new[] { "日", "夜'", "明", "日", "" }, Enumerable.Range(0, 5).Select(c => Cell(0, c)));
            // Replacing 有 and clearing 休 bring staff row 0's 休日数 back to 0.
            Assert.Equal(new[] { 2, 0, 0 }, new[] { Sheet.日別集計複[0].Get2日別集計値(31), Sheet.個人集計複[1].Get2個人別集計値(0), Sheet.個人集計複[1].Get2個人別集計値(49) });

            Press(Keys.Down);
            // After the F1 on column 3 the cursor sits at column 4, and Down keeps that column on
            // staff row 1.
            Assert.Equal(new[] { 1, 4 }, new[] { (int)Field("row"), (int)Field("col") });
        }

        [Fact]
        public void CtrlとFnキーでロックしロック中は変更できない()
        {
            Sample(false, 1, false);
            Open("2026", "12");
            ClickCell(1, 0);
            // Ctrl with an Fn key both writes that shift and locks the cell.
            Press(Keys.F1 | Keys.Control);
            Assert.True(Sheet.個人複[1].get2ロック(0));
            ClickCell(1, 0);
            // A plain Fn key on a locked cell only warns and leaves the shift as it is.
            Assert.Equal(new[] { "ロックされています。解除する場合は[Ctrlキー]＋[変更する勤務のFnキー]を押下してください" }, Press(Keys.F2));
            Assert.Equal("日", Cell(1, 0));
            ClickCell(1, 0);
            // Ctrl with another Fn key unlocks the cell and writes the new shift.
            Press(Keys.F4 | Keys.Control);
            Assert.False(Sheet.個人複[1].get2ロック(0));
            Assert.Equal("休", Cell(1, 0));
        }

        [Fact]
        public void 登録人数より下をクリックするとメッセージ()
        {
            Sample(false, 1, false);
            Open("2026", "12");
            // Row 3 lies below the three staff, so the click is refused. The following F1 writes
            // to row 2, and row 3 stays empty.
            Assert.Equal(new[] { "登録人数を超えて設定できません" }, ClickCell(3, 5));
            Press(Keys.F1);
            Assert.Equal(new[] { "日", "" }, new[] { Cell(2, 5), Cell(3, 5) });
            // the last day of the last staff member
            ClickCell(2, 30);
            Press(Keys.F1);
            // F1 on the last cell of the last staff row leaves the cursor in that row.
            Assert.Equal(2, (int)Field("row"));
        }

        [Fact]
        public void 保存で全員の勤務とロックが書かれ開き直すと出る()
        {
            Sample(true, 21, false);
            Open("2026", "12");
            for (int row = 0; row < 3; row++)
            {
                ClickCell(row, 9);
                // Keys.F1 + row gives F1, F2 and F3 because the F-key values are consecutive.
                Press(Keys.F1 + row);
            }
            ClickCell(0, 11);
            Press(Keys.F4 | Keys.Control);
            Assert.Equal(new[] { "保存が正常に終わりました。" }, Menu("保存ToolStripMenuItem"));
            Modal.Answer(() => form.Close());

            var saved = Read<日別勤務クラス>(path);
            Assert.Equal(new[] { "山田 01 04 True", "鈴木 02 03 False", "田中 03  False" }, new[] { "山田", "鈴木", "田中" }.Select(name =>
            {
                // Each name must have exactly one record per month, because Single throws on none
                // or on duplicates. The sheet spans November and December, so each name has one
                // record for each.
                日別勤務クラス nov = saved.Single(h => h.氏名 == name && h.月 == 11), dec = saved.Single(h => h.氏名 == name && h.月 == 12);
                return name + " " + nov[29] + " " + dec[0] + " " + dec.getロック(0);
            }));

            Open("2026", "12");
            Assert.Equal(new[] { "日", "休", "夜'", "明", "明" }, new[] { Cell(0, 9), Cell(0, 11), Cell(1, 9), Cell(1, 11), Cell(2, 9) });
            Assert.True(Sheet.個人複[0].get2ロック(11));
        }

        [Theory]
        [InlineData(true, DialogResult.Yes)]
        [InlineData(true, DialogResult.No)]
        [InlineData(false, DialogResult.Yes)]
        public void 終了で変更を反映させるか聞く(bool menu, DialogResult answer)
        {
            Sample(false, 1, false);
            Open("2026", "12");
            ClickCell(0, 0);
            Press(Keys.F1);
            // Both ways of closing, the 終了 menu item and the form's own Close, must ask the same
            // question.
            var asked = menu ? Menu("終了ToolStripMenuItem", answer) : Modal.Answer(() => form.Close(), answer).ToArray();
            Assert.Equal("表が変更されていますがデータベースに反映させますか？\nはい(Y):反映させる\nいいえ(N):反映させない", asked[0]);
            Assert.True(form.IsDisposed);
            // Only Yes stores the day-0 shift 01. After No the assertion expects null, whether or
            // not any record exists.
            Assert.Equal(answer == DialogResult.Yes ? "01" : null, Read<日別勤務クラス>(path).Select(h => h[0]).FirstOrDefault());
        }

        [Fact]
        public void 予定表作成ボタンで選んだ年月の予定表が開く()
        {
            Sample(false, 1, false);
            using (var main = new Formメイン())
            {
                main.Show();
                Modal.Find<NumericUpDown>(main, "numericUpDown年").Value = 2027;
                Modal.Find<NumericUpDown>(main, "numericUpDown月").Value = 3;
                // Two windows open in turn: the file dialog, answered with path, and then the
                // roster form, which the action checks and closes while the main window waits in
                // ShowDialog.
                var opened = Modal.Answer(() => Modal.Find<Button>(main, "button予定表作成").PerformClick(), path, (Action<Form>)(f =>
                {
                    // Kept in form so that Field reads this instance and Dispose skips it once the
                    // main window has disposed it.
                    form = (Form予定表作成)f;
                    f.Refresh();
                    Assert.Equal("2027年　3月度", Field("textBox年月Text"));
                    f.Close();
                }));
                Assert.Equal(new[] { "DialogForm", "Form予定表作成" }, opened);
            }
        }

        [Fact]
        public void 印刷で予定表の全部がプリンタに出る()
        {
            Sample(false, 1, false);
            Open("2026", "12");
            ClickCell(1, 0);
            Press(Keys.F2);
            // Prints to the real default printer. The night shift on 鈴木's row is what makes 夜 and
            // 明 appear in the text.
            string text = Printed.Text(() => Menu("印刷ToolStripMenuItem1"));
            foreach (string s in new[] { "勤務予定表", "三病棟", "2026年", "12 月", "火", "山田", "鈴木", "田中", "日勤数", "夜勤数", "夜勤回数", "休日数", "夜", "明" })
                Assert.Contains(s, text);
        }

        [Fact]
        public void ページ設定のあとも横向きで印刷プレビューは氏名を出しそのあとも印刷できる()
        {
            Sample(false, 1, false);
            Open("2026", "12");
            Assert.Equal(new[] { "DialogForm" }, Menu("ページ設定ToolStripMenuItem"));
            // the Print dialog's own OK button, as a user answers it
            Assert.Equal(new[] { "DialogForm" }, Menu("印刷設定ToolStripMenuItem", (Action<Form>)(f =>
                f.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick())));
            // Counts dark pixels in part of the preview page image, so a nonzero count means the
            // preview drew text there.
            int dark = 0;
            Action<Form> look = f =>
            {
                // the preview page's first name cell
                var preview = f.Controls.OfType<PrintPreviewControl>().Single();
                preview.Refresh();
                // The rendered page comes from the control's private page_infos field after
                // Refresh.
                var page = (Bitmap)((PreviewPageInfo[])Modal.Field(preview, "page_infos"))[0].Image;
                for (int x = 60; x < 140; x++)
                    for (int y = 165; y < 180; y++)
                        dark += page.GetPixel(x, y).GetBrightness() < 0.5 ? 1 : 0;
                f.DialogResult = DialogResult.OK;
            };
            // the preview prints nothing
            Assert.Throws<TimeoutException>(() => Printed.Text(() =>
                Assert.Equal(new[] { "PrintPreviewDialog" }, Menu("印刷プレビューToolStripMenuItem", look)), 50));
            // The 50-tenth wait above gives the printer five seconds with no new PDF, yet the
            // preview must still have drawn the name.
            Assert.NotEqual(0, dark);
            Assert.Contains("山田", Printed.Text(() => Menu("印刷ToolStripMenuItem1")));
            // The landscape setting must persist through the page setup, print settings, preview
            // and print steps.
            Assert.True(((PrintDocument)Field("printDocument1")).DefaultPageSettings.Landscape);
        }
    }
}
