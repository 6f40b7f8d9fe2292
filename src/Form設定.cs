/*
 * Drives a settings form that creates, reopens or copies a db4o file and edits its title, names,
 * daily-total names, personal-total names and shifts on five tabs. One of the three mode radio
 * buttons opens the file into the static container db, and in copy mode a destination into dbc.
 * Every mode handler first checks that db is null, so only the first selection opens a file. Each
 * tab follows one cycle: a …DbToScreen loader queries db, sorted by a comparer, into a BindingList
 * bound to the grid or fields; 適用 writes the rows back with Set or Delete, commits and reloads;
 * キャンセル reloads or clears. CellEnter and RowEnter handlers switch the IME and prefill order
 * numbers, shift IDs and Fn keys, and 終了 closes both containers and resets them to null.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

using Db4objects.Db4o;

namespace sch
{
    public partial class Form設定 : Form
    {
        /// <summary>
        /// 関連プロパティ(すべて static) : newDb, db, dbc
        /// </summary>

        /// <summary>
        /// 新規はtrue、更新はfalse
        /// </summary>
        public static bool newDb = false;
        /// <summary>
        /// Main container shared by every handler. It is static, so it outlives one form instance
        /// until button終了_Click closes it. Null means no file is chosen, which ファイル未選択 and all
        /// three mode handlers test.
        /// </summary>
        public static IObjectContainer db = null;
        /// <summary>
        /// Destination container used only by copy mode. It receives the copied objects and nothing
        /// else writes to it.
        /// </summary>
        public static IObjectContainer dbc = null;

        public Form設定()
        {
            InitializeComponent();
        }

        /// <summary>
        /// db4oデータベースを指定されて開く。
        /// </summary>
        private static void OpenDatabase( string fileName )
        {
            // Open a database connection
            db =
                Db4objects.Db4o.Db4oFactory.OpenFile( fileName );
        }

        /// <summary>
        /// コピー用 db4oデータベースを指定されて開く
        /// </summary>
        /// <param name="fileName"></param>
        private static void OpenDatabasec(string fileName)
        {
            // Db4oFactory.OpenFile creates the file when it does not exist, so the same call
            // serves both a new and an existing destination.
            dbc =
                Db4objects.Db4o.Db4oFactory.OpenFile(fileName);
        }

        /// <summary>
        /// [終了]ボタンでデータベースを閉じてフォームを閉じる。
        /// </summary>
        private void button終了_Click(object sender, EventArgs e)
        {
            // Close the database connection
            if (db != null)
                db.Close();
            // Set back to null after closing so the mode radio buttons, which act only when db is
            // null, can open a file again in a later form instance.
            db = null;

            if( dbc != null )
                dbc.Close();
            // Cleared for the same reason as db, so a later copy starts with no destination open.
            dbc = null;

            Close();
        }

        /// <summary>
        /// 設定ファイルの開き方の指定：新規
        /// </summary>
        private void radioButton新規_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires when the button is unchecked; the Checked test keeps only
            // the selecting event, and the db test ignores the click once a file is open.
            if (db == null && radioButton新規.Checked)
            {
                SaveFileDialog fDlg = new SaveFileDialog();
                fDlg.DefaultExt = "yap";
                fDlg.Filter = "db4o Database (*.yap)|*.yap";
                // With no overwrite prompt an existing file can be picked; InitialDB then empties
                // it, so nothing stored in it survives.
                fDlg.OverwritePrompt = false;
                fDlg.Title = "データベースファイルの選択";
                if (fDlg.ShowDialog() != DialogResult.Cancel)
                {
                    // -- Open a database file --
                    OpenDatabase(fDlg.FileName);

                    // Clearing follows the open so new mode always starts from an empty container,
                    // whether the file was new or existing. This method does not commit the
                    // deletions itself.
                    InitialDB();

                    textBox設定ファイル.Text = fDlg.FileName;
                    textBoxファイル状態.Text = "が初期化されました";
                    // Marks new-file mode, which makes キャンセル on the title and name tabs blank the
                    // screen instead of reloading from the file.
                    newDb = true;
                }
            }
        }

        /// <summary>
        /// db4oデータベースの中身を初期化する。コピー以外で使用
        /// </summary>
        private void InitialDB()
        {
            // すべてのオブジェクトの削除。ここからやり直し
            if (db != null)
            {
                // Get with a null template returns every stored object of every class, so the loop
                // deletes the whole contents.
                IObjectSet objectSet = db.Get(null);
                foreach (object obj in objectSet)
                {
                    db.Delete(obj);
                }
            }
        }

        /// <summary>
        /// Does the same clearing as InitialDB, but on the copy destination dbc. It runs right
        /// after that file opens, so copied objects never mix with what the file held before.
        /// </summary>
        private void InitialDBc()
        {
            // コピー先のオブジェクトの削除。ここからやり直し
            if (dbc != null)
            {
                IObjectSet objectSet = dbc.Get(null);
                foreach (object obj in objectSet)
                {
                    dbc.Delete(obj);
                }
            }
        }

        /// <summary>
        /// 設定ファイルの開き方の指定：更新
        /// </summary>
        private void radioButton更新_CheckedChanged(object sender, EventArgs e)
        {
            if (db == null && radioButton更新.Checked)
            {
                OpenFileDialog fDlg = new OpenFileDialog();
                fDlg.Filter = "db4o Database (*.yap)|*.yap";
                fDlg.Title = "データベースファイルを開く";

                if (fDlg.ShowDialog() != DialogResult.Cancel)       // 「開く」で null でなくなる。
                {
                    // -- Open a database file --
                    OpenDatabase(fDlg.FileName);
                    textBox設定ファイル.Text = fDlg.FileName;
                    textBoxファイル状態.Text = "が開かれました";

                    // Fills all five tabs from the opened file. Each loader reads db, so these
                    // calls must follow OpenDatabase.
                    TitleDbToScreen();
                    nameDbToScreen();
                    dayDbToScreen();
                    personDbToScreen();
                    kinmuDbToScreen();
                    // Update mode makes キャンセル on the title and name tabs reload stored values
                    // rather than clear them.
                    newDb = false;
                }
            }
        }

        /// <summary>
        /// 設定ファイルの開き方の指定：コピー
        /// </summary>
        private void radioButton設定コピー_CheckedChanged(object sender, EventArgs e)
        {
            // Copy mode opens two files: the source into db and, after a second dialog, the
            // destination into dbc. Cancelling the second dialog leaves only the source open, with
            // no copying done.
            if (db == null && radioButton設定コピー.Checked)
            {
                OpenFileDialog fDlg = new OpenFileDialog();
                fDlg.Filter = "db4o Database (*.yap)|*.yap";
                fDlg.Title = "コピー元データベースファイルを開く";

                if (fDlg.ShowDialog() != DialogResult.Cancel)       // 「開く」で null でなくなる。
                {
                    // -- Open a database file --
                    OpenDatabase(fDlg.FileName);
                    textBox設定ファイル.Text = fDlg.FileName;
                    textBoxファイル状態.Text = "が開かれました";

                    // 受け側オープン
                    // -- コピー先データベースファイルOpen for copy --
                    SaveFileDialog fDlgc = new SaveFileDialog();
                    fDlgc.DefaultExt = "yap";
                    fDlgc.Filter = "db4o Database (*.yap)|*.yap";
                    fDlgc.OverwritePrompt = false;
                    fDlgc.Title = "コピー先データベースファイルの作成・選択";

                    if (fDlgc.ShowDialog() != DialogResult.Cancel)       // 「開く」で null でなくなる。
                    {
                        // -- Open a database file --
                        OpenDatabasec(fDlgc.FileName);
                        // The destination is emptied before any copying, so the yes/no answers
                        // below decide its entire contents.
                        InitialDBc();
                        textBox設定ファイル.Text = fDlgc.FileName;
                        textBoxファイル状態.Text = "が初期化されました";

                        // Each class is offered separately, and answering No leaves that class
                        // absent from the destination.
                        if (MessageBox.Show("タイトルクラスをコピーしますか", "選択", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            IObjectSet objectSet = db.Get(typeof(タイトルクラス));
                            foreach (タイトルクラス obj in objectSet)
                            {
                                // dbc.Set stores each title object read from the source into the
                                // destination container.
                                dbc.Set(obj);
                            }
                        }

                        if (MessageBox.Show("個人予定表クラスをコピーしますか", "選択", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            ListComp comparer = new ListComp();
                            IList<個人予定表クラス> results;
                            results = db.Query<個人予定表クラス>(comparer);
                            // Order numbers are rewritten as 10, 20, 30, … in the order ListComp
                            // sorts the people; for example, the third person gets 30. These
                            // objects are not set back into db here.
                            int 表示順c = 0;
                            foreach ( var 個人クラス in results )
                            {
                                個人クラス.表示順 = ++表示順c * 10;
                                dbc.Set(個人クラス);
                            }
                        }


                        // The remaining classes are copied with their values unchanged, each in
                        // the order its own comparer gives.
                        if (MessageBox.Show("勤務クラスをコピーしますか", "選択", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            ListCompKm comparer = new ListCompKm();
                            IList<勤務クラス> results;
                            results = db.Query<勤務クラス>( comparer );
                            foreach (勤務クラス kin in results)
                            {
                                dbc.Set(kin);
                            }
                        }

                        if (MessageBox.Show("日別加算設定クラスをコピーしますか", "選択", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            ListCompDK comparer = new ListCompDK();
                            IList<日別加算設定クラス> results;
                            results = db.Query<日別加算設定クラス>(comparer);
                            foreach (日別加算設定クラス kin in results)
                            {
                                dbc.Set(kin);
                            }
                        }

                        if (MessageBox.Show("個人別加算設定クラスをコピーしますか", "選択", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            ListCompKK comparer = new ListCompKK();
                            IList<個人別加算設定クラス> results;
                            results = db.Query<個人別加算設定クラス>(comparer);
                            foreach (個人別加算設定クラス kin in results)
                            {
                                dbc.Set(kin);
                            }
                        }

                        if (MessageBox.Show("日別集計クラスをコピーしますか", "選択", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            ListCompD comparer = new ListCompD();
                            IList<日別集計クラス> results;
                            results = db.Query<日別集計クラス>(comparer);
                            foreach (日別集計クラス kin in results)
                            {
                                dbc.Set(kin);
                            }
                        }

                        if (MessageBox.Show("個人別集計クラスをコピーしますか", "選択", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            ListCompK comparer = new ListCompK();
                            IList<個人別集計クラス> results;
                            results = db.Query<個人別集計クラス>(comparer);
                            foreach (個人別集計クラス kin in results)
                            {
                                dbc.Set(kin);
                            }
                        }
                    }     // 受け側保存ここまで
                }
            }
        }

        /// <summary>
        /// Copies the stored title settings into the tab. If several タイトルクラス objects exist, the
        /// last one enumerated wins; if none exist, the fields keep their current text. Setting
        /// Checked here does not raise the Click handlers, so the ReadOnly state of the era fields
        /// stays as it was.
        /// </summary>
        private void TitleDbToScreen()
        {
            IObjectSet objectSet = db.Get(typeof(タイトルクラス));
            foreach ( タイトルクラス obj in objectSet)
            {
                textBoxタイトル.Text = obj.タイトル;
                textBox所属.Text = obj.所属;
                radioButton和暦.Checked = obj.和暦表示;
                radioButton西暦.Checked = obj.西暦表示;
                textBox和暦名.Text = obj.和暦名;
                textBox差.Text = obj.西暦和暦差.ToString();
                radioButton前月.Checked = (obj.月度開始日前月);
                radioButton当月.Checked = (obj.月度開始日当月);
                textBox開始日.Text = obj.月度開始日日付.ToString();
            }
        }
        
        
        /// <summary>
        /// Builds a fresh タイトルクラス from the tab, validates it, then replaces the stored title with
        /// it. The first failed check shows an error box and returns without writing anything.
        /// </summary>
        private void buttonタイトル適用_Click(object sender, EventArgs e)
        {
            タイトルクラス title = new タイトルクラス();
            title.タイトル = textBoxタイトル.Text;
            title.所属 = textBox所属.Text;
            title.和暦表示 = radioButton和暦.Checked;
            title.西暦表示 = radioButton西暦.Checked;

            if (title.和暦表示 == true)
            {
                // The era name is required only when era display is chosen.
                if ((textBox和暦名.Text == ""))
                {
                    MessageBox.Show("和暦表示ですが和暦名が入っていません", "エラー",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;                        
                }
            }
            
            title.和暦名 = textBox和暦名.Text;

            // A non-numeric difference is rejected only in era mode; in Western mode the text is
            // ignored. For example, era mode with text 1988 stores 1988, while Western mode with
            // any text stores 0.
            if ( !Int32.TryParse(textBox差.Text, out int 差) && title.和暦表示)
            {
                MessageBox.Show("西暦和暦差が入っていません", "エラー",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;  

            }

            if ( title.和暦表示 == true )
            {
                title.西暦和暦差 = 差;
            }
            else
            {
                title.西暦和暦差 = 0;
            }

            title.月度開始日前月 = radioButton前月.Checked;
            title.月度開始日当月 = radioButton当月.Checked;

            // The start day must parse as an integer, but no range is checked, so values such as 0
            // or 40 are stored as typed.
            if (!Int32.TryParse(textBox開始日.Text, out int 開始日))
            {
                MessageBox.Show("月度開始日付が入っていません", "エラー",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;  
            }
            title.月度開始日日付 = 開始日;

            // Writing needs an open file and either 新規 or 更新 selected. In copy mode this branch is
            // not taken and the error box appears instead.
            if ((radioButton新規.Checked || radioButton更新.Checked) && db != null)
            {
                // title内の中のはすべて削除・クリアする。
                IObjectSet objectSet = db.Get(typeof(タイトルクラス));
                // Every existing title is deleted and the deletion committed before the new one is
                // stored, so after this handler the file holds just this one title for
                // TitleDbToScreen to read.
                foreach (タイトルクラス obj in objectSet)
                {
                    db.Delete(obj);
                }

                db.Commit();

                db.Set( title );

                db.Commit();

                textBoxファイル状態.Text = "項目がセットされました";

                // newDb follows the selected mode, so the title and name キャンセル handlers act on the
                // mode last applied.
                if (radioButton新規.Checked)
                {
                    newDb = true;
                }
                else
                {
                    newDb = false;
                }
            }
            else
            {
                MessageBox.Show("先頭の行で新規か更新かを選んでください", "エラー",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
            }
        }

        /// <summary>
        /// 設定ファイルが開かれていなければ、新規か更新かを選ぶようにメッセージを出す。
        /// </summary>
        private bool ファイル未選択()
        {
            // Shows the pick-a-mode error and returns true only when no file is open. The grid 適用
            // handlers return at once on true.
            if (db != null) return false;
            MessageBox.Show("先頭の行で新規か更新かを選んでください", "エラー",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            return true;
        }

        /// <summary>
        /// Choosing era display unlocks both era fields and overwrites them with the defaults 平成
        /// and 1988, the same pair shown in the example label, then puts focus on the era name.
        /// </summary>
        private void radioButton和暦_Click(object sender, EventArgs e)
        {
            // 和暦を選ぶのは西暦が和暦に変わったということ
            textBox和暦名.ReadOnly = false;
            textBox差.ReadOnly = false;
            textBox和暦名.Text = "平成";
            textBox差.Text = "1988";
            textBox和暦名.Select();
        }

        /// <summary>
        /// Choosing Western display clears and locks both era fields, so a later 適用 stores an empty
        /// era name and a difference of 0.
        /// </summary>
        private void radioButton西暦_Click(object sender, EventArgs e)
        {
            textBox和暦名.ReadOnly = true;
            textBox差.ReadOnly = true;
            textBox和暦名.Text = null;
            textBox差.Text = null;
            textBox開始日.Select();
        }

        private void buttonタイトルキャン_Click(object sender, EventArgs e)
        {
            // In new-file mode the tab is blanked, and both options of each pair are unchecked, so
            // a later 適用 stores false for both flags. Otherwise the stored values are reloaded
            // when a file is open.
            if (newDb)
            {
                textBoxタイトル.Text = null;
                textBox所属.Text = null;
                radioButton和暦.Checked = false;
                radioButton西暦.Checked = false;
                textBox和暦名.Text = null;
                textBox差.Text = null;
                radioButton前月.Checked = false;
                radioButton当月.Checked = false;
                textBox開始日.Text = null;
            }
            else
            {
                if ( db != null )
                    TitleDbToScreen();
            }
        }

        /// <summary>
        /// Switches input to hiragana each time the field gains focus, overriding whatever mode was
        /// active before.
        /// </summary>
        private void textBoxタイトル_Enter(object sender, EventArgs e)
        {
            textBoxタイトル.ImeMode = ImeMode.Hiragana;
        }

        private void textBox所属_Enter(object sender, EventArgs e)
        {
            textBox所属.ImeMode = ImeMode.Hiragana;
        }

        /// <summary>
        /// 氏名等のデータベースからデータをダイアログページに持ってくる
        /// </summary>
        private void nameDbToScreen()
        {
            // Loads people sorted by ListComp and renumbers their order as 10, 20, 30, … in memory
            // only. The new numbers reach the file when 適用 stores these same objects.
            var nameBindList = new BindingList<個人予定表クラス>();

            ListComp comparer = new ListComp();
            var results = db.Query<個人予定表クラス>(comparer);
            int 表示順 = 0;
            foreach (var kin in results)
            {
                kin.表示順 = ++表示順 * 10;
                nameBindList.Add(kin);
            }

            // Adding rows is turned off only while an empty list is bound and is turned back on
            // afterwards, so the grid still ends up offering its new-entry row.
            if (nameBindList.Count == 0) dataGridView氏名.AllowUserToAddRows = false;
            個人予定表クラスBindingSource.Position = 0;
            個人予定表クラスBindingSource.DataSource = nameBindList;
            dataGridView氏名.AllowUserToAddRows = true;
        }
        /// <summary>
        /// 画面入力開始前に表示順に適切な番号を表示する
        /// </summary>
        private void dataGridView氏名_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // In the order column, the IME is disabled, and an empty or zero cell is prefilled
            // with ten times the row position counted from one. For example, row index 2 gets 30,
            // the same step nameDbToScreen uses.
            if ( dataGridView氏名.Columns[e.ColumnIndex].Name == "表示順DataGridViewTextBoxColumn")
            {
                dataGridView氏名.ImeMode = ImeMode.Disable;
                // 表示順が未入力か０があったら表示する。
                if (dataGridView氏名.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null
                    || (System.Int32) (dataGridView氏名.Rows[e.RowIndex]).Cells[e.ColumnIndex].Value == 0)
                {
                    dataGridView氏名.Rows[e.RowIndex].Cells[e.ColumnIndex].Value
                        = 10 * e.RowIndex + 10;
                }
            }
            if (dataGridView氏名.Columns[e.ColumnIndex].Name == "氏名DataGridViewTextBoxColumn")
            {
                dataGridView氏名.ImeMode = ImeMode.Hiragana;
            }
        }

        /// <summary>
        /// [適用]ボタンで氏名のダイアログデータをデータベースに反映させる。
        /// </summary>
        private void button氏名適用_Click(object sender, EventArgs e)
        {
            if (ファイル未選択()) return;
            
            List<個人予定表クラス> nameDlist = new List<個人予定表クラス>();

            // A row whose bound item is missing or not a 個人予定表クラス yields null here, and the null
            // check below skips it.
            foreach (DataGridViewRow names in dataGridView氏名.Rows)      
            {
                nameDlist.Add(names.DataBoundItem as 個人予定表クラス);
            }

            foreach (var runname in nameDlist)
            {
                if (runname != null)
                {
                    // A blank name marks the record for deletion. Every other row is stored, which
                    // updates objects already in the file and adds new ones.
                    if (runname.氏名 == null || runname.氏名 == "")
                    {
                        // 空白のレコードはデータベースから消す
                        db.Delete(runname);
                    }
                    else
                    {
                        db.Set(runname);
                    }
                }
            }
            // One Commit covers all the sets and deletes. The grid is then rebuilt from the file,
            // so it shows the committed rows renumbered.
            db.Commit();
            nameDbToScreen();
            textBoxファイル状態.Text = "氏名を更新しました";
        }

        /// <summary>
        /// [キャン]ボタンでダイアログデータをクリアする
        /// </summary>
        private void button氏名キャン_Click(object sender, EventArgs e)
        {
            // In new-file mode the grid is rebound to an empty list; otherwise it is reloaded from
            // the file, discarding edits not yet applied.
            var nameBindList = new BindingList<個人予定表クラス>();
            if (newDb)
            {
                nameBindList.Clear();
                dataGridView氏名.AllowUserToAddRows = false;
                個人予定表クラスBindingSource.Position = 0;
                個人予定表クラスBindingSource.DataSource = nameBindList;
                dataGridView氏名.AllowUserToAddRows = true;
            }
            else
            {
                if ( db != null )
                    nameDbToScreen();
            }
        }

        /// <summary>
        /// Follows the same loading cycle as nameDbToScreen for daily totals sorted by ListCompD,
        /// but shows the stored order numbers unchanged.
        /// </summary>
        private void dayDbToScreen()
        {
            var dayBindList = new BindingList<日別集計クラス>();
            ListCompD comparer = new ListCompD();
            var results = db.Query<日別集計クラス>( comparer );
            foreach (var kin in results)
            {
                dayBindList.Add(kin);
            }

            if (dayBindList.Count == 0) dataGridView日別.AllowUserToAddRows = false;
            日別集計クラスBindingSource.Position = 0;
            日別集計クラスBindingSource.DataSource = dayBindList;
            dataGridView日別.AllowUserToAddRows = true;
        }

        /// <summary>
        /// Uses the same write-back as the name tab, keyed on 日別集計名: blank names are deleted and
        /// the rest stored, then one Commit and a reload.
        /// </summary>
        private void button日別適用_Click(object sender, EventArgs e)
        {
            if (ファイル未選択()) return;

            List<日別集計クラス> dayDlist = new List<日別集計クラス>();

            foreach (DataGridViewRow days in dataGridView日別.Rows)
            {
                dayDlist.Add(days.DataBoundItem as 日別集計クラス);
            }

            foreach (var rundays in dayDlist)
            {
                if (rundays != null)
                {
                    if (rundays.日別集計名 != null && rundays.日別集計名 != "")
                    {
                        db.Set(rundays);
                    }
                    else
                    {
                        // 空白のレコードはデータベースから消す
                        db.Delete(rundays);
                    }
                }
            }
            db.Commit();
            dayDbToScreen();
            textBoxファイル状態.Text = "日別集計名を更新しました";
        }

        /// <summary>
        /// Always reloads, with no new-file branch, so on a new file it shows whatever was last
        /// committed.
        /// </summary>
        private void button日別キャン_Click(object sender, EventArgs e)
        {
            if ( db != null )
                dayDbToScreen();
        }

        private void dataGridView日別_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView日別.Columns[e.ColumnIndex].Name == "日別集計名表示順DataGridViewTextBoxColumn")
            {
                dataGridView日別.ImeMode = ImeMode.Alpha;
                // 表示順が未入力か０があったら表示する。
                if (dataGridView日別.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null
                    || (System.Int32)dataGridView日別.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == 0)
                {
                    // An empty or zero order cell is prefilled with the row position counted from
                    // one, a step of one rather than the name tab's ten; for example, row index 0
                    // gets 1.
                    dataGridView日別.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = (e.RowIndex + 1);
                }
            }
            if (dataGridView日別.Columns[e.ColumnIndex].Name == "日別集計名DataGridViewTextBoxColumn")
            {
                dataGridView日別.ImeMode = ImeMode.Hiragana;
            }
        }

        /// <summary>
        /// 個人別集計名のデータをデータベースから集める。
        /// </summary>
        private void personDbToScreen()
        {
            // Loads personal totals sorted by ListCompK, with the same empty-list handling as the
            // other loaders and no renumbering.
            var personBindList = new BindingList<個人別集計クラス>();
            ListCompK comparer = new ListCompK();
            var results = db.Query<個人別集計クラス>(comparer);
            foreach (var kin in results)
            {
                personBindList.Add(kin);
            }

            if (personBindList.Count == 0) dataGridView個人.AllowUserToAddRows = false;
            個人別集計クラスBindingSource.Position = 0;
            個人別集計クラスBindingSource.DataSource = personBindList;
            dataGridView個人.AllowUserToAddRows = true;
        }

        /// <summary>
        /// Uses the same write-back as the daily tab, keyed on 個人別集計名.
        /// </summary>
        private void button個人別適用_Click(object sender, EventArgs e)
        {
            if (ファイル未選択()) return;

            List<個人別集計クラス> personDlist = new List<個人別集計クラス>();

            foreach (DataGridViewRow persons in dataGridView個人.Rows)
            {
                personDlist.Add(persons.DataBoundItem as 個人別集計クラス);
            }

            foreach (var runperson in personDlist)
            {
                if (runperson != null)
                {
                    if (runperson.個人別集計名 != null && runperson.個人別集計名 != "")
                    {
                        db.Set(runperson);
                    }
                    else
                    {
                        // 空白のレコードはデータベースから消す
                        db.Delete(runperson);
                    }
                }
            }
            db.Commit();
            personDbToScreen();
            textBoxファイル状態.Text = "個人別集計名を更新しました";
        }

        private void button個人別キャン_Click(object sender, EventArgs e)
        {
            if ( db != null )
                personDbToScreen();
        }

        private void dataGridView個人_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView個人.Columns[e.ColumnIndex].Name == "個人別集計名表示順DataGridViewTextBoxColumn")
            {
                dataGridView個人.ImeMode = ImeMode.Alpha;
                // 表示順が未入力か０があったら表示する。
                if (dataGridView個人.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null
                    || (System.Int32)dataGridView個人.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == 0)
                {
                    // As on the daily tab, row index 4 gets order number 5 when its cell is empty
                    // or zero.
                    dataGridView個人.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = (e.RowIndex + 1);
                }
            }
            if (dataGridView個人.Columns[e.ColumnIndex].Name == "個人別集計名DataGridViewTextBoxColumn")
            {
                dataGridView個人.ImeMode = ImeMode.Hiragana;
            }
        }

        /// <summary>
        /// 勤務名のデータをデータベースから集める。
        /// </summary>
        private void kinmuDbToScreen()
        {
            var kinmuBindList = new BindingList<勤務クラス>();

            // Restores the designer column order every time the shift data is loaded.
            勤務IDDataGridViewTextBoxColumn.DisplayIndex = 0;
            勤務名DataGridViewTextBoxColumn.DisplayIndex = 1;
            添え字DataGridViewTextBoxColumn.DisplayIndex = 2;
            fnキーDataGridViewTextBoxColumn.DisplayIndex = 3;
            shiftキーDataGridViewCheckBoxColumn.DisplayIndex = 4;
            日別集計加算DataGridViewButtonColumn.DisplayIndex = 5;
            個人別集計加算DataGridViewButtonColumn.DisplayIndex = 6;
            翌日勤務IDDataGridViewTextBoxColumn.DisplayIndex = 7;
            翌日勤務名DataGridViewTextBoxColumn.DisplayIndex = 8;

            ListCompKm comparer = new ListCompKm();
            var results = db.Query<勤務クラス>( comparer );

            // The next-day combo list is rebuilt from the stored shift IDs before the data is
            // bound. A combo cell whose value is missing from its Items raises the grid's
            // DataError.
            翌日勤務IDDataGridViewTextBoxColumn.Items.Clear();
            foreach (var kin in results)
            {
                // Shifts without an ID are still bound as rows but are not offered as next-day
                // choices.
                if ( kin.勤務ID != null)
                    翌日勤務IDDataGridViewTextBoxColumn.Items.Add(kin.勤務ID);

                kinmuBindList.Add(kin);
            }

            if (kinmuBindList.Count == 0) dataGridView勤務.AllowUserToAddRows = false;
            勤務クラスBindingSource.Position = 0;
            勤務クラスBindingSource.DataSource = kinmuBindList;
            dataGridView勤務.AllowUserToAddRows = true;
            dataGridView勤務.DataSource = 勤務クラスBindingSource;
        }

        /// <summary>
        /// Ignores clicks on the header row or when no file is open. Each button column opens a
        /// modal dialog for the row's shift, passing its ID and name from the grid cells, so a
        /// shift not yet applied can still be passed.
        /// </summary>
        private void dataGridView勤務_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || db == null) return;
            if ( dataGridView勤務.Columns[e.ColumnIndex].Name
                == "日別集計加算DataGridViewButtonColumn")
            {
                // The dialog is opened only once the row has an ID, because the ID is what the
                // dialog receives.
                if ( dataGridView勤務.Rows[e.RowIndex].Cells[勤務IDDataGridViewTextBoxColumn.Index].Value == null )
                {
                    MessageBox.Show("勤務IDを先に入力してください",
                        "エラー", MessageBoxButtons.OK);
                }
                else
                {
                    String 勤務ID = (String)dataGridView勤務.Rows[e.RowIndex].Cells[勤務IDDataGridViewTextBoxColumn.Index].Value;
                    String 勤務名 = (String)dataGridView勤務.Rows[e.RowIndex].Cells[勤務名DataGridViewTextBoxColumn.Index].Value;

                    Form日別加算設定 f1 = new Form日別加算設定(勤務ID, 勤務名);
                    f1.ShowDialog();
                }
            }

            if (dataGridView勤務.Columns[e.ColumnIndex].Name
                == "個人別集計加算DataGridViewButtonColumn")
            {
                if (dataGridView勤務.Rows[e.RowIndex].Cells[勤務IDDataGridViewTextBoxColumn.Index].Value == null)
                {
                    MessageBox.Show("勤務IDを先に入力してください",
                        "エラー", MessageBoxButtons.OK);
                    return;
                }else
                {
                    String 勤務ID = (String)dataGridView勤務.Rows[e.RowIndex].Cells[勤務IDDataGridViewTextBoxColumn.Index].Value;
                    String 勤務名 = (String)dataGridView勤務.Rows[e.RowIndex].Cells[勤務名DataGridViewTextBoxColumn.Index].Value;

                    Form個人別加算設定 f2 = new Form個人別加算設定(勤務ID, 勤務名);
                    f2.ShowDialog();

                }
            }
        }


        /// <summary>
        /// Formats the error context, column index and column name into a single message box.
        /// </summary>
        private void dataGridView勤務_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            String col名 = dataGridView勤務.Columns[e.ColumnIndex].Name;
            string DGVError = String.Format("Data Error:{0},\n Col:{1},\n colName:{2}"
                                            , e.Context
                                            , e.ColumnIndex
                                            , col名
                                            );

            MessageBox.Show(DGVError);

        }

        /// <summary>
        /// On entering a row, fills an empty shift ID with the row number as two digits and an
        /// empty Fn key with the row number. For example, row index 0 gets "01" and key 1.
        /// </summary>
        private void dataGridView勤務_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            for ( int i = 0; i < dataGridView勤務.Columns.Count; i++ )
            {
                // 列名で分岐して適切に、数字やキー番号を表示する
                if ( dataGridView勤務.Columns[i].Name == "勤務IDDataGridViewTextBoxColumn"
                    && dataGridView勤務.Rows[e.RowIndex].Cells[i].Value == null
                    )
                {
                    dataGridView勤務.Rows[e.RowIndex].Cells[i].Value = String.Format( "{0:00}", (e.RowIndex + 1) );
                }
                if ( dataGridView勤務.Columns[i].Name == "fnキーDataGridViewTextBoxColumn"
                    && dataGridView勤務.Rows[e.RowIndex].Cells[i].Value == null)
                {
                    // The key wraps once past 12. Row index 12 gives 13 − 12 = 1, and row index 25
                    // gives 14, because only one 12 is subtracted. The Shift box is never set
                    // here.
                    Int32 seed = (e.RowIndex + 1);
                    if (seed > 12)
                    {
                        seed = seed - 12;
                    }

                    dataGridView勤務.Rows[e.RowIndex].Cells[i].Value = seed;

                }
            }

        }

        /// <summary>
        /// Sets the IME by column. The ID column switches to alphanumeric only when it is empty, so
        /// an existing ID leaves the current mode alone.
        /// </summary>
        private void dataGridView勤務_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if ( dataGridView勤務.Columns[e.ColumnIndex].Name == "勤務IDDataGridViewTextBoxColumn" )
            {
                if ( dataGridView勤務.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null )
                    dataGridView勤務.ImeMode = ImeMode.Alpha;
            }
            if (dataGridView勤務.Columns[e.ColumnIndex].Name == "勤務名DataGridViewTextBoxColumn")
            {
                dataGridView勤務.ImeMode = ImeMode.Hiragana;
            }
            if (dataGridView勤務.Columns[e.ColumnIndex].Name == "添え字DataGridViewTextBoxColumn")
            {
                dataGridView勤務.ImeMode = ImeMode.Hiragana;
            }

            // Entering the next-day column rebuilds its list from the committed shifts plus an
            // empty item. IDs that exist only in grid rows not yet applied are not offered.
            if (dataGridView勤務.Columns[e.ColumnIndex].Name == "翌日勤務IDDataGridViewTextBoxColumn" && db != null)
            {
                // 編集中に翌日勤務コンボボックスを作る
                ListCompKm comparer = new ListCompKm();
                var results = db.Query<勤務クラス>(comparer);
                翌日勤務IDDataGridViewTextBoxColumn.Items.Clear();
                foreach (var kin in results)
                {
                    if ( kin != null )
                        翌日勤務IDDataGridViewTextBoxColumn.Items.Add(kin.勤務ID);
                }
                // ダミー
                翌日勤務IDDataGridViewTextBoxColumn.Items.Add("");

                dataGridView勤務.ImeMode = ImeMode.Alpha;
            }
        }


        /// <summary>
        /// When a next-day ID changes, a native query finds stored shifts with that ID and copies
        /// the shift name into the next-day name cell. With no match the cell keeps its old text;
        /// with several, the last match wins.
        /// </summary>
        private void dataGridView勤務_CellValueChanged( object sender, DataGridViewCellEventArgs e )
        {
                if (dataGridView勤務.Columns[e.ColumnIndex].Name
                == "翌日勤務IDDataGridViewTextBoxColumn")
            {
                var results = db.Query<勤務クラス>(delegate (勤務クラス kinmuD)
                 {
                     return kinmuD.勤務ID
                     == (String)dataGridView勤務.Rows[e.RowIndex].Cells[翌日勤務IDDataGridViewTextBoxColumn.Index].Value;
                 });
                foreach (var kin in results)
                {
                    if ( kin.勤務名 != null)
                        dataGridView勤務.Rows[e.RowIndex].Cells[翌日勤務名DataGridViewTextBoxColumn.Index].Value = kin.勤務名;

                }
            }
        }

        /// <summary>
        /// Uses the same write-back as the other tabs, keyed on 勤務名, so a row with a blank shift
        /// name is deleted even if it has an ID.
        /// </summary>
        private void button勤務名適用_Click(object sender, EventArgs e)
        {
            if (ファイル未選択()) return;
            List<勤務クラス> kinmuDlist = new List<勤務クラス>();

            foreach (DataGridViewRow kinmus in dataGridView勤務.Rows)
            {
                kinmuDlist.Add(kinmus.DataBoundItem as 勤務クラス);
            }

            foreach (var runkinmu in kinmuDlist)
            {
                if (runkinmu != null)
                {
                    if (runkinmu.勤務名 != null && runkinmu.勤務名 != "")
                    {
                        db.Set(runkinmu);
                    }
                    else
                    {
                        // 空白のレコードはデータベースから消す
                        db.Delete(runkinmu);
                    }
                }
            }
            db.Commit();
            kinmuDbToScreen();
            textBoxファイル状態.Text = "勤務を更新しました";
        }

        private void button勤務名キャン_Click(object sender, EventArgs e)
        {
            if ( db != null )
                kinmuDbToScreen();
        }

        /// <summary>
        /// Prints the Fn-key guide straight to the default printer with no dialog, and does nothing
        /// when no file is open.
        /// </summary>
        private void buttonガイド印刷_Click(object sender, EventArgs e)
        {
            if (db == null) return;
            System.Drawing.Printing.PrintDocument guideDocument = new System.Drawing.Printing.PrintDocument();
            guideDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(guideDocument_PrintPage);
            guideDocument.Print();
        }

        /// <summary>
        /// Fnキーガイド：勤務ごとに入力するキー(Shift+Fn)と勤務名・添え字をFnキー順に印刷する
        /// </summary>
        private void guideDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // With points as the unit and a scale of 0.72, one drawing unit is 0.72 point, which
            // is 1/100 inch. The text therefore starts one inch from the top-left, and each line
            // sits 0.3 inch lower.
            e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Point;
            e.Graphics.ScaleTransform(0.72f, 0.72f);
            System.Drawing.Font drawFont = new System.Drawing.Font("ＭＳ 明朝", 14);

            // The sort key is the Fn number plus 12 when Shift is ticked, so F1 to F12 come first,
            // then Shift+F1 to Shift+F12. For example, Shift+F3 (15) against F5 (5) gives 10,
            // which places Shift+F3 after F5.
            var results = db.Query<勤務クラス>(Comparer<勤務クラス>.Create((x, y) =>
                (x.Shiftキー ? 12 : 0) + x.Fnキー - (y.Shiftキー ? 12 : 0) - y.Fnキー));
            int 行 = 0;
            foreach (var kin in results)
            {
                // A Shift entry with key 3 starts with "Shift+F3", followed by the shift name and
                // suffix. HasMorePages is never set, so every entry is drawn on one page.
                String guide = String.Format("{0}F{1}  {2} {3}", kin.Shiftキー ? "Shift+" : "", kin.Fnキー, kin.勤務名, kin.添え字);
                e.Graphics.DrawString(guide, drawFont, System.Drawing.Brushes.Black, 100, 100 + 30 * 行++);
            }
            drawFont.Dispose();
        }

    }
}
