/*
 * Drives the settings form through its radio buttons, tabs, grids and buttons, and checks what it
 * writes into a db4o file. Each test gets its own temporary file: Store seeds it before the form
 * opens it, and Read reopens it after the form is closed to see what was saved. Open picks a mode
 * and passes the file path, plus any further answers, to the dialogs that choice raises. Find and
 * Page look up controls on the current form. Dispose closes the form while Form設定.db is still set
 * and then deletes the file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Db4objects.Db4o;
using Xunit;

namespace sch.Tests
{
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test gets its own GUID-named
        /// file in the temp directory.
        /// </summary>
        readonly string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".yap");
        /// <summary>
        /// Find, Page and Close all search this field, so each test assigns it before calling them.
        /// </summary>
        Form設定 form;

        // Opens Form設定 and chooses 新規設定 / 更新 on the file, answering the file dialog.
        Form設定 Open(string radio, params object[] answers)
        {
            form = new Form設定();
            form.Show();
            // The file path is always the first answer, followed by the caller's answers. The copy
            // test passes a second path and seven Yes/No answers this way. Only the first thing
            // met, the file dialog, is asserted here.
            var seen = Modal.Answer(() => Modal.Find<RadioButton>(form, radio).Checked = true, new object[] { path }.Concat(answers).ToArray());
            Assert.Equal("DialogForm", seen[0]);
            return form;
        }

        T Find<T>(string name) where T : Control
        {
            return Modal.Find<T>(form, name);
        }

        // Shows the tab, as a user does before using its grid and buttons.
        DataGridView Page(string tab, string grid)
        {
            Find<TabControl>("tabControl全体").SelectedTab = Find<TabPage>(tab);
            return Find<DataGridView>(grid);
        }

        void Close()
        {
            // Pressing button終了 is how every test ends the form; the second test shows that it
            // disposes the form and sets Form設定.db back to null.
            Find<Button>("button終了").PerformClick();
        }

        static void Store(string file, params object[] objects)
        {
            // The file is opened directly, outside the form, so seeded objects already exist when
            // the form opens it; closing here frees the file for the form.
            IObjectContainer db = Db4oFactory.OpenFile(file);
            foreach (object o in objects)
                db.Set(o);
            db.Close();
        }

        static T[] Read<T>(string file)
        {
            IObjectContainer db = Db4oFactory.OpenFile(file);
            // Querying by type returns every stored instance, so Read<object> yields all objects
            // in the file and is used to check emptiness and counts.
            T[] result = db.Get(typeof(T)).Cast<T>().ToArray();
            db.Close();
            return result;
        }

        static 勤務クラス Shift(string id, string name, int fn)
        {
            // Only the ID, name and Fn key are set; 添え字, Shiftキー and the next-day fields keep
            // their defaults, which the print test relies on.
            return new 勤務クラス { 勤務ID = id, 勤務名 = name, Fnキー = fn };
        }

        static string[] Column(DataGridView g, int col)
        {
            // The placeholder new row is skipped, and Convert.ToString turns numbers into text
            // such as "10" and a null cell into "".
            return g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells[col].Value)).ToArray();
        }

        public void Dispose()
        {
            // Form設定.db is static and outlives the form, so Close runs only while it is still set;
            // the temp file is removed either way.
            if (Form設定.db != null)
                Close();
            File.Delete(path);
        }

        [Fact]
        public void 新規設定はファイルを空にする()
        {
            Store(path, Shift("01", "日勤", 1));
            Open("radioButton新規");
            Assert.Equal("が初期化されました", Find<TextBox>("textBoxファイル状態").Text);
            Close();
            // One shift was stored before the form opened the file, so an empty read shows that 新規
            // cleared it.
            Assert.Empty(Read<object>(path));
        }

        [Fact]
        public void 更新は各タブにファイルの内容を出し終了で閉じる()
        {
            Store(path,
                new タイトルクラス { タイトル = "勤務予定表", 所属 = "三病棟", 和暦表示 = true, 和暦名 = "令和", 西暦和暦差 = 2018, 月度開始日前月 = true, 月度開始日日付 = 21 },
                new 個人予定表クラス { 表示順 = 20, 氏名 = "鈴木" }, new 個人予定表クラス { 表示順 = 10, 氏名 = "山田" },
                new 日別集計クラス { 日別集計名表示順 = 1, 日別集計名 = "日勤数" },
                new 個人別集計クラス { 個人別集計名表示順 = 1, 個人別集計名 = "夜勤回数" },
                Shift("01", "日勤", 1));
            Open("radioButton更新");
            Assert.Equal("勤務予定表", Find<TextBox>("textBoxタイトル").Text);
            Assert.Equal("三病棟", Find<TextBox>("textBox所属").Text);
            Assert.True(Find<RadioButton>("radioButton和暦").Checked);
            Assert.Equal("令和", Find<TextBox>("textBox和暦名").Text);
            Assert.Equal("2018", Find<TextBox>("textBox差").Text);
            Assert.True(Find<RadioButton>("radioButton前月").Checked);
            Assert.Equal("21", Find<TextBox>("textBox開始日").Text);
            // 鈴木 is stored first with 表示順 20 and 山田 second with 10, so 山田 coming first shows the
            // grid is ordered by 表示順, not by storage order.
            Assert.Equal(new[] { "山田", "鈴木" }, Column(Find<DataGridView>("dataGridView氏名"), 1));
            Assert.Equal(new[] { "日勤数" }, Column(Find<DataGridView>("dataGridView日別"), 1));
            Assert.Equal(new[] { "夜勤回数" }, Column(Find<DataGridView>("dataGridView個人"), 1));
            Assert.Equal(new[] { "日勤" }, Column(Find<DataGridView>("dataGridView勤務"), 1));
            Close();
            Assert.Null(Form設定.db);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void 新規設定を取り消して更新を選ぶとファイルを開き消さない()
        {
            Store(path, Shift("01", "日勤", 1));
            form = new Form設定();
            form.Show();
            // The cancelled 新規 dialog must leave the file alone; the single shift read at the end
            // proves nothing was cleared before 更新 opened the file.
            Assert.Equal(new[] { "DialogForm" }, Modal.Answer(() => Find<RadioButton>("radioButton新規").Checked = true, DialogResult.Cancel));
            Assert.Equal(new[] { "DialogForm" }, Modal.Answer(() => Find<RadioButton>("radioButton更新").Checked = true, path));
            Assert.Equal("が開かれました", Find<TextBox>("textBoxファイル状態").Text);
            Close();
            Assert.Single(Read<勤務クラス>(path));
        }

        [Fact]
        public void タイトル等は適用で保存されキャンセルで戻る()
        {
            Open("radioButton新規");
            Find<TextBox>("textBoxタイトル").Text = "勤務予定表";
            Find<TextBox>("textBox所属").Text = "三病棟";
            // PerformClick is used here instead of setting Checked, as a click would do.
            Find<RadioButton>("radioButton和暦").PerformClick();
            Find<RadioButton>("radioButton前月").Checked = true;
            Find<TextBox>("textBox開始日").Text = "21";
            Assert.Empty(Modal.Answer(() => Find<Button>("buttonタイトル適用").PerformClick()));
            Close();

            var title = Read<タイトルクラス>(path).Single();
            // The test never types 和暦名 or the year difference, so "平成" and 1988 come from the form
            // itself. Each radio pair is stored as two booleans, for example 和暦表示 true with 西暦表示
            // false.
            Assert.Equal(new object[] { "勤務予定表", "三病棟", true, false, "平成", 1988, true, false, 21 },
                new object[] { title.タイトル, title.所属, title.和暦表示, title.西暦表示, title.和暦名, title.西暦和暦差, title.月度開始日前月, title.月度開始日当月, title.月度開始日日付 });

            Open("radioButton更新");
            Find<TextBox>("textBoxタイトル").Text = "変更";
            Find<Button>("buttonタイトルキャン").PerformClick();
            // Cancel puts back the value stored by the earlier apply, not the one typed in the
            // box.
            Assert.Equal("勤務予定表", Find<TextBox>("textBoxタイトル").Text);
        }

        /// <summary>
        /// Each row leaves one required input empty or non-numeric. "x" in the year difference
        /// gives the same message as an empty one, and "x" in the start day does the same, so parse
        /// failures count as missing.
        /// </summary>
        [Theory]
        [InlineData(true, "", "1988", "1", "和暦表示ですが和暦名が入っていません")]
        [InlineData(true, "平成", "", "1", "西暦和暦差が入っていません")]
        [InlineData(false, "", "", "", "月度開始日付が入っていません")]
        [InlineData(true, "平成", "x", "1", "西暦和暦差が入っていません")]
        [InlineData(false, "", "", "x", "月度開始日付が入っていません")]
        public void タイトル等の入力もれはメッセージを出し保存しない(bool 和暦, string 和暦名, string 差, string 開始日, string message)
        {
            Open("radioButton新規");
            Find<RadioButton>(和暦 ? "radioButton和暦" : "radioButton西暦").Checked = true;
            Find<TextBox>("textBox和暦名").Text = 和暦名;
            Find<TextBox>("textBox差").Text = 差;
            Find<TextBox>("textBox開始日").Text = 開始日;
            Assert.Equal(new[] { message }, Modal.Answer(() => Find<Button>("buttonタイトル適用").PerformClick()));
            Close();
            // Because the message was shown, the file holds no title object after closing.
            Assert.Empty(Read<タイトルクラス>(path));
        }

        [Fact]
        public void ファイルを開かずに適用するとメッセージ()
        {
            form = new Form設定();
            form.Show();
            Find<RadioButton>("radioButton西暦").Checked = true;
            Find<TextBox>("textBox開始日").Text = "1";
            // No file is open yet, so Form設定.db is null and applying is refused with this prompt.
            Assert.Equal(new[] { "先頭の行で新規か更新かを選んでください" }, Modal.Answer(() => Find<Button>("buttonタイトル適用").PerformClick()));
            // 新規設定を選んでもファイルを取り消したとき
            Modal.Answer(() => Find<RadioButton>("radioButton新規").Checked = true, DialogResult.Cancel);
            // Cancelling the file dialog for 新規 still leaves no file, so the same prompt appears
            // again.
            Assert.Equal(new[] { "先頭の行で新規か更新かを選んでください" }, Modal.Answer(() => Find<Button>("buttonタイトル適用").PerformClick()));
            var g = Page("tabPage氏名", "dataGridView氏名");
            Grid.AddRow(g, 1);
            Grid.Type(g, 0, 1, "山田");
            // The name tab refuses in the same way, and the final check shows that none of these
            // steps opened the database.
            Assert.Equal(new[] { "先頭の行で新規か更新かを選んでください" }, Modal.Answer(() => Find<Button>("button氏名適用").PerformClick()));
            Assert.Null(Form設定.db);
        }

        [Fact]
        public void 氏名は追加変更並べ替え空白で削除()
        {
            Open("radioButton新規");
            var g = Page("tabPage氏名", "dataGridView氏名");
            Assert.Empty(Modal.Answer(() =>
            {
                Grid.AddRow(g, 1);
                Grid.Type(g, 0, 1, "山田");
                Grid.Type(g, 1, 1, "鈴木");
                Grid.Type(g, 2, 1, "田中");
                Find<Button>("button氏名適用").PerformClick();
            }));
            // Names applied without an order get 表示順 10, 20 and 30 in grid order.
            Assert.Equal(new[] { "10", "20", "30" }, Column(g, 0));

            Assert.Empty(Modal.Answer(() =>
            {
                Grid.Type(g, 0, 0, "25");
                Grid.Type(g, 1, 1, "佐藤");
                // Here 山田 is moved to 25, 鈴木 is renamed 佐藤 and keeps 20, and 田中 is blanked so it
                // is deleted.
                Grid.Type(g, 2, 1, "");
                Find<Button>("button氏名適用").PerformClick();
            }));
            Close();

            Open("radioButton更新");
            Assert.Equal(new[] { "佐藤", "山田" }, Column(Find<DataGridView>("dataGridView氏名"), 1));
            // 佐藤 (20) now sorts before 山田 (25), and on reopening they show as 10 and 20, so the
            // order is renumbered in steps of 10.
            Assert.Equal(new[] { "10", "20" }, Column(Find<DataGridView>("dataGridView氏名"), 0));
        }

        [Fact]
        public void 適用しない変更はキャンセルで消え他のタブの適用でも保存されない()
        {
            Open("radioButton新規");
            var g = Page("tabPage氏名", "dataGridView氏名");
            Assert.Empty(Modal.Answer(() =>
            {
                Grid.AddRow(g, 1);
                Grid.Type(g, 0, 1, "山田");
                Find<Button>("button氏名適用").PerformClick();
                Grid.Type(g, 0, 1, "鈴木");
                Find<Button>("button氏名キャン").PerformClick();
            }));
            // After the cancel the name grid shows no rows at all, although 山田 was applied.
            Assert.Empty(Column(g, 1));
            Page("tabPage日別", "dataGridView日別");
            Find<Button>("button日別適用").PerformClick();
            Close();
            // Applying the 日別 tab did not save the 鈴木 edit made on the name tab; only the applied
            // 山田 is in the file.
            Assert.Equal("山田", Read<個人予定表クラス>(path).Single().氏名);
        }

        [Fact]
        public void 日別集計名は表示順つきで保存され空白で削除()
        {
            Open("radioButton新規");
            var g = Page("tabPage日別", "dataGridView日別");
            Assert.Empty(Modal.Answer(() =>
            {
                Grid.AddRow(g, 1);
                Grid.Type(g, 0, 1, "日勤数");
                Grid.Type(g, 1, 1, "夜勤数");
                Grid.Type(g, 2, 1, "休み数");
                Find<Button>("button日別適用").PerformClick();
                Grid.Type(g, 1, 1, "");
                Find<Button>("button日別適用").PerformClick();
            }));
            Close();
            // The three names get 表示順 1, 2 and 3. Blanking 夜勤数 deletes it, and the others keep 1
            // and 3 with no renumbering. Results are sorted because the order in which they are
            // read back is not relied on.
            Assert.Equal(new[] { "1 日勤数", "3 休み数" }, Read<日別集計クラス>(path).Select(d => d.日別集計名表示順 + " " + d.日別集計名).OrderBy(s => s));
        }

        [Fact]
        public void 個人別集計名は表示順つきで保存され空白で削除()
        {
            Open("radioButton新規");
            var g = Page("tabPage個人", "dataGridView個人");
            Assert.Empty(Modal.Answer(() =>
            {
                Grid.AddRow(g, 1);
                Grid.Type(g, 0, 1, "夜勤回数");
                Grid.Type(g, 1, 1, "休日数");
                Find<Button>("button個人別適用").PerformClick();
                Grid.Type(g, 0, 1, "");
                Find<Button>("button個人別適用").PerformClick();
            }));
            Close();
            // Blanking 夜勤回数 (1) deletes it, while 休日数 keeps 表示順 2.
            Assert.Equal(new[] { "2 休日数" }, Read<個人別集計クラス>(path).Select(d => d.個人別集計名表示順 + " " + d.個人別集計名));
        }

        [Fact]
        public void 勤務名はIDとFnキーが提案され翌日勤務名が入る()
        {
            Open("radioButton新規");
            var g = Page("tabPage勤務", "dataGridView勤務");
            Assert.Empty(Modal.Answer(() =>
            {
                Grid.AddRow(g, 1);
                Grid.Type(g, 0, 1, "夜勤");
                Grid.Type(g, 1, 1, "明け");
                Grid.Type(g, 0, 2, "'");
                Grid.Type(g, 1, 3, "2");
                // The check box (column 4) and the next-day cell (column 7) are clicked first and
                // then set through Value.
                Grid.Click(g, 1, 4);
                g.Rows[1].Cells[4].Value = true;
                Find<Button>("button勤務名適用").PerformClick();
                Grid.Click(g, 0, 7);
                g.Rows[0].Cells[7].Value = "02";
                Find<Button>("button勤務名適用").PerformClick();
            }));
            Close();
            var shifts = Read<勤務クラス>(path).OrderBy(k => k.勤務ID).ToArray();
            // IDs 01 and 02 were never typed, so the form supplies them in row order. Entering
            // "02" as 夜勤's next-day ID also stores 明け as its next-day name, looked up from that
            // ID. 明け gets F2 and Shiftキー True; 夜勤 keeps F1 and the "'" suffix.
            Assert.Equal(new[] { "01 夜勤 ' F1 False 02 明け", "02 明け  F2 True  " },
                shifts.Select(k => string.Format("{0} {1} {2} F{3} {4} {5} {6}", k.勤務ID, k.勤務名, k.添え字, k.Fnキー, k.Shiftキー, k.翌日勤務ID, k.翌日勤務名)));
        }

        [Fact]
        public void 勤務IDのない行の設定ボタンはメッセージ()
        {
            Open("radioButton新規");
            var g = Page("tabPage勤務", "dataGridView勤務");
            Grid.AddRow(g, 1);
            // Clearing the ID makes both 設定 buttons (columns 5 and 6) refuse with the same message
            // instead of opening a dialog.
            g.Rows[0].Cells[0].Value = null;
            foreach (int col in new[] { 5, 6 })
                Assert.Equal(new[] { "勤務IDを先に入力してください" }, Modal.Answer(() => Grid.ContentClick(g, 0, col)));
        }

        // Runs the 設定 button of the shift's row (column 5: 日別, 6: 個人別) and what the user does in the dialog.
        void AdditionDialog(int col, Action<Form, DataGridView> inDialog)
        {
            var g = Page("tabPage勤務", "dataGridView勤務");
            // The dialog title seen depends on the column. Inside the dialog the action finds its
            // only grid, runs the test's steps, then presses 戻る to close it.
            Assert.Equal(new[] { col == 5 ? "Form日別加算設定" : "Form個人別加算設定" }, Modal.Answer(() => Grid.Click(g, 0, col),
                (Action<Form>)(f =>
                {
                    var dg = f.Controls.OfType<DataGridView>().Single();
                    inDialog(f, dg);
                    f.Controls.OfType<Button>().Single(b => b.Text == "戻る").PerformClick();
                })));
        }

        static void Apply(Form f)
        {
            // Pressing 適用 must raise no message box.
            Assert.Empty(Modal.Answer(() => f.Controls.OfType<Button>().Single(b => b.Text == "適用").PerformClick()));
        }

        [Theory]
        [InlineData(5)]
        [InlineData(6)]
        public void 加算設定は勤務IDと集計名の順番で保存され0で削除(int col)
        {
            Store(path, Shift("01", "日勤", 1),
                new 日別集計クラス { 日別集計名表示順 = 1, 日別集計名 = "夜勤数" }, new 日別集計クラス { 日別集計名表示順 = 2, 日別集計名 = "日勤数" },
                new 個人別集計クラス { 個人別集計名表示順 = 1, 個人別集計名 = "夜勤回数" }, new 個人別集計クラス { 個人別集計名表示順 = 2, 個人別集計名 = "日勤回数" });
            Open("radioButton更新");
            string tally = col == 5 ? "日勤数" : "日勤回数";
            AdditionDialog(col, (f, dg) =>
            {
                // The combo lists the tally names of the chosen kind in 表示順 order, and the dialog
                // shows the shift's ID, 01.
                Assert.Equal(new object[] { col == 5 ? "夜勤数" : "夜勤回数", tally }, ((DataGridViewComboBoxColumn)dg.Columns[0]).Items.Cast<object>());
                Assert.Equal("01", Modal.Find<TextBox>(f, "textBox勤務ID").Text);
                Grid.AddRow(dg, 1);
                dg.Rows[0].Cells[0].Value = tally;
                Grid.Type(dg, 0, 1, "2");
                Apply(f);
            });
            Find<Button>("button終了").PerformClick();
            // Both the 加算値 and the 順番 read 2, and the chosen tally is second in 表示順. Only the
            // class for the clicked column gets a row; the other stays empty.
            Assert.Equal(col == 5 ? new[] { "01 日勤数 2 2" } : new string[0], Read<日別加算設定クラス>(path).Select(a => a.日別勤務ID + " " + a.日別集計名 + " " + a.加算値 + " " + a.順番));
            Assert.Equal(col == 6 ? new[] { "01 日勤回数 2 2" } : new string[0], Read<個人別加算設定クラス>(path).Select(a => a.勤務ID + " " + a.個人別集計名 + " " + a.加算値 + " " + a.順番));

            Open("radioButton更新");
            AdditionDialog(col, (f, dg) =>
            {
                Assert.Equal(new[] { tally }, Column(dg, 0));
                // Setting the 加算値 to 0 deletes the saved row, so both classes end empty.
                Grid.Type(dg, 0, 1, "0");
                Apply(f);
            });
            Close();
            Assert.Empty(Read<日別加算設定クラス>(path));
            Assert.Empty(Read<個人別加算設定クラス>(path));
        }

        [Fact]
        public void 設定コピーははいと答えたクラスだけをコピー先に入れる()
        {
            string target = path + ".copy.yap";
            Store(path, new タイトルクラス { タイトル = "勤務予定表" }, new 個人予定表クラス { 表示順 = 10, 氏名 = "山田" }, Shift("01", "日勤", 1),
                new 日別加算設定クラス { 日別勤務ID = "01", 日別集計名 = "日勤数", 加算値 = 1 }, new 個人別加算設定クラス("01", "日勤回数", 1, 1),
                new 日別集計クラス { 日別集計名 = "日勤数" }, new 個人別集計クラス { 個人別集計名 = "日勤回数" });
            // The target already holds shift 09; after the copy its only shift is 日勤, so copied
            // classes replace what was there.
            Store(target, Shift("09", "古い勤務", 9));
            var yes = DialogResult.Yes;
            var no = DialogResult.No;
            // Four of the seven answers are Yes, and the target ends with exactly four objects,
            // one of each class listed below.
            Open("radioButton設定コピー", target, yes, no, yes, no, yes, yes, no);
            Close();
            Assert.Equal(new[] { "sch.タイトルクラス", "sch.勤務クラス", "sch.個人別加算設定クラス", "sch.日別集計クラス" },
                Read<object>(target).Select(o => o.GetType().FullName));
            Assert.Equal("日勤", Read<勤務クラス>(target).Single().勤務名);
            // All seven seeded objects remain in the source file.
            Assert.Equal(7, Read<object>(path).Length);
            File.Delete(target);
        }

        [Fact]
        public void Fnキーガイドは勤務ごとのキーをFnキー順に印刷する()
        {
            Store(path, new 勤務クラス { 勤務ID = "02", 勤務名 = "夜勤", 添え字 = "'", Fnキー = 2 }, Shift("01", "日勤", 1),
                new 勤務クラス { 勤務ID = "03", 勤務名 = "有休", Fnキー = 1, Shiftキー = true });
            Open("radioButton更新");
            string text = Printed.Text(() => Find<Button>("buttonガイド印刷").PerformClick());
            // Each printed line is cut to single spaces, and blank and form-feed lines are
            // dropped. Although stored as 02, 01, 03, the keys come out as F1, F2 and then
            // Shift+F1, so shifted keys follow the plain ones.
            Assert.Equal(new[] { "F1 日勤", "F2 夜勤 '", "Shift+F1 有休" },
                text.Split('\n').Select(l => string.Join(" ", l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))).Where(l => l != "" && l != "\f"));
        }
    }
}
