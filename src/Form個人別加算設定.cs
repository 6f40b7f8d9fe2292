/*
 * Shows and edits the per-person addition settings of one work ID, held in the db4o database at
 * Form設定.db. The constructor keeps the ID and name and loads the grid, and the 個人別集計名 combo column
 * lists every 個人別集計クラス name. Apply copies the grid back to the database, deleting settings whose
 * rows were removed or whose 加算値 is zero, then commits. Apply and cancel both reload from the
 * database, so any unapplied edits are dropped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Db4objects.Db4o;

namespace sch
{
    public partial class Form個人別加算設定 : Form
    {
        private string _勤務ID;
        private string _勤務名;

        public Form個人別加算設定(string 勤務ID, string 勤務名)
        {
            _勤務ID = 勤務ID;
            _勤務名 = 勤務名;

            InitializeComponent();
            personDbToScreen(_勤務ID, _勤務名);
        }


        //画面表示(データベースから)処理
        private void personDbToScreen(string 勤務ID, string 勤務名)
        {
            BindingList<個人別加算設定クラス> sList = new BindingList<個人別加算設定クラス>();
            ListComp個人別加算設定クラス comp = new ListComp個人別加算設定クラス();

            //勤務IDがマッチするものを取得する
            IList<個人別加算設定クラス> result = Form設定.db.Query<個人別加算設定クラス>(delegate(個人別加算設定クラス setObj)
            {
                    // When no name was passed in, the first matching record the predicate sees
                    // supplies its 個人別集計名 as the name shown. After that the name is no longer
                    // empty, so later matches leave it unchanged.
                    if (勤務名 == "" && setObj.勤務ID == 勤務ID)
                    {
                        勤務名 = setObj.個人別集計名;
                    }
                    return setObj.勤務ID == 勤務ID;
            },
                comp);
            foreach (個人別加算設定クラス x in result)
            {
                sList.Add(x);
            }

            //コンボボックスのデータを取得する
            ListComp個人別集計クラス comp集計名 = new ListComp個人別集計クラス();
            IList<個人別集計クラス> result集計名 = Form設定.db.Query<個人別集計クラス>(comp集計名);
            個人別集計名DataGridViewTextBoxColumn.Items.Clear();
            foreach (個人別集計クラス y in result集計名)
            {
                個人別集計名DataGridViewTextBoxColumn.Items.Add(y.個人別集計名);
            }

            this.textBox勤務ID.Text = 勤務ID;
            this.textBox勤務名.Text = 勤務名;

            // When the list is empty, the new-row slot is switched off while the data source is
            // swapped. It is switched back on afterwards, so the grid always ends with an add row.
            if (sList.Count == 0) dataGridView個人別加算設定.AllowUserToAddRows = false;
            this.個人別加算設定クラスBindingSource.Position = 0;
            this.個人別加算設定クラスBindingSource.DataSource = sList;
            dataGridView個人別加算設定.AllowUserToAddRows = true;
        }

        private void dataGridView個人別加算設定_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Entering the 加算値 column switches input to alphanumeric. Nothing here switches it
            // back for other columns.
            if (dataGridView個人別加算設定.Columns[e.ColumnIndex].Name == "加算値DataGridViewTextBoxColumn")
            {
                dataGridView個人別加算設定.ImeMode = ImeMode.Alpha;
            }
        }

        private void dataGridView個人別加算設定_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            string colName = dataGridView個人別加算設定.Columns[e.ColumnIndex].Name;

            string mes = string.Format("---Data Error Context:{0}---\n ---Col:{1}---\n ---colName:{2}---\n Exception:{3}",
                e.Context, e.ColumnIndex, colName, e.Exception);
            MessageBox.Show(mes);
        }

        private void button個人別加算設定適用_Click(object sender, EventArgs e)
        {
            List<個人別加算設定クラス> personList = new List<個人別加算設定クラス>();

            int i = 0;
            foreach (DataGridViewRow row in dataGridView個人別加算設定.Rows)
            {
                personList.Add(row.DataBoundItem as 個人別加算設定クラス);
                // The last row is the new-row slot and yields null, so only earlier rows are
                // filled in. For example, with 3 rows, rows 0 and 1 are filled, and row 2 adds a
                // null that is skipped below.
                if (dataGridView個人別加算設定.Rows.Count > i + 1)
                {
                    personList[i].勤務ID = this.textBox勤務ID.Text;
                    // The order comes from the display order of the matching 個人別集計クラス, or 0 when
                    // no name matches.
                    personList[i].順番 = get個人別集計名表示順((string)dataGridView個人別加算設定.Rows[i].Cells[個人別集計名DataGridViewTextBoxColumn.Index].Value);
                    i++;
                }
            }

            // Stored settings for this work ID that are no longer in the grid are rows the user
            // removed.
            foreach (個人別加算設定クラス sm in Form設定.db.Query<個人別加算設定クラス>(delegate(個人別加算設定クラス setObj) { return setObj.勤務ID == this.textBox勤務ID.Text && !personList.Contains(setObj); }))
                Form設定.db.Delete(sm);    // 行ごと消された設定
            foreach (個人別加算設定クラス sm in personList)
            {
                if (sm != null)
                {
                    // A zero 加算値 means no addition, so the record is deleted instead of stored.
                    if (sm.加算値 != 0)
                    {
                        Form設定.db.Set(sm);
                    }
                    else
                    {
                        Form設定.db.Delete(sm);
                    }
                }
            }
            Form設定.db.Commit();

            personDbToScreen(_勤務ID, _勤務名);
        }

        private void button個人別加算設定キャン_Click(object sender, EventArgs e)
        {
            personDbToScreen(_勤務ID, _勤務名);
        }

        private void button個人別加算設定戻る_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //個人別集計名表示順取得
        public int get個人別集計名表示順(string 個人別集計名)
        {
            //個人別集計名がマッチするものを取得する
            IList<個人別集計クラス> result = Form設定.db.Query<個人別集計クラス>(delegate(個人別集計クラス person)
            {
                return person.個人別集計名 == 個人別集計名;
            });

            foreach (個人別集計クラス x in result)
            {
                // Returns the display order of the first match only.
                return x.個人別集計名表示順;
            }
            return 0;
        }
    }
}
