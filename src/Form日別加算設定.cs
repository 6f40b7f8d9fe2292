/*
 * Shows and edits, for one work ID, the list of daily tally names and the value each adds, stored
 * as 日別加算設定クラス objects in the shared Form設定.db container. The constructor loads the list through
 * dayDbToScreen, which fills the grid, its tally-name combo and the two text boxes. Apply copies
 * the work ID and each tally's display order into the bound objects, stores or deletes them,
 * commits and reloads. Cancel only reloads, and Back closes the window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Db4objects.Db4o;
using System.Collections;

namespace sch
{
    public class Form日別加算設定 : Form
    {
        private System.ComponentModel.IContainer components;
        private DataGridView dataGridView日別加算設定;
        private BindingSource 日別加算設定クラスBindingSource;
        private Label label日別集計;
        private Button button適用;
        private Button button日別キャン;
        private Label label勤務ID;
        private Label label2;
        private TextBox textBox勤務ID;
        private TextBox textBox勤務名;
        private Button button戻る;
        private DataGridViewComboBoxColumn 日別集計名DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn 加算値DataGridViewTextBoxColumn;
        /// <summary>
        /// These keep the constructor arguments, so Apply and Cancel always reload with them rather
        /// than with what was typed into the text boxes.
        /// </summary>
        private string _勤務ID;
        private string _勤務名;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGridView日別加算設定 = new System.Windows.Forms.DataGridView();
            this.日別集計名DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.加算値DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日別加算設定クラスBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label日別集計 = new System.Windows.Forms.Label();
            this.button適用 = new System.Windows.Forms.Button();
            this.button日別キャン = new System.Windows.Forms.Button();
            this.label勤務ID = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox勤務ID = new System.Windows.Forms.TextBox();
            this.textBox勤務名 = new System.Windows.Forms.TextBox();
            this.button戻る = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView日別加算設定)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.日別加算設定クラスBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView日別加算設定
            // 
            this.dataGridView日別加算設定.AutoGenerateColumns = false;
            this.dataGridView日別加算設定.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView日別加算設定.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.日別集計名DataGridViewTextBoxColumn,
            this.加算値DataGridViewTextBoxColumn});
            this.dataGridView日別加算設定.DataSource = this.日別加算設定クラスBindingSource;
            this.dataGridView日別加算設定.Location = new System.Drawing.Point(124, 112);
            this.dataGridView日別加算設定.Name = "dataGridView日別加算設定";
            this.dataGridView日別加算設定.RowTemplate.Height = 21;
            this.dataGridView日別加算設定.Size = new System.Drawing.Size(226, 245);
            this.dataGridView日別加算設定.TabIndex = 0;
            this.dataGridView日別加算設定.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView日別加算設定_DataError);
            this.dataGridView日別加算設定.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView日別加算設定_CellEnter);
            // 
            // 日別集計名DataGridViewTextBoxColumn
            // 
            this.日別集計名DataGridViewTextBoxColumn.DataPropertyName = "日別集計名";
            this.日別集計名DataGridViewTextBoxColumn.HeaderText = "日別集計名";
            this.日別集計名DataGridViewTextBoxColumn.Name = "日別集計名DataGridViewTextBoxColumn";
            this.日別集計名DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.日別集計名DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.日別集計名DataGridViewTextBoxColumn.ToolTipText = "該当勤務IDが選択されたときこの集計名への加算値を設定する";
            // 
            // 加算値DataGridViewTextBoxColumn
            // 
            this.加算値DataGridViewTextBoxColumn.DataPropertyName = "加算値";
            this.加算値DataGridViewTextBoxColumn.HeaderText = "加算値";
            this.加算値DataGridViewTextBoxColumn.Name = "加算値DataGridViewTextBoxColumn";
            this.加算値DataGridViewTextBoxColumn.Width = 80;
            // 
            // 日別加算設定クラスBindingSource
            // 
            this.日別加算設定クラスBindingSource.DataSource = typeof(sch.日別加算設定クラス);
            // 
            // label日別集計
            // 
            this.label日別集計.AutoSize = true;
            this.label日別集計.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label日別集計.Location = new System.Drawing.Point(184, 21);
            this.label日別集計.Name = "label日別集計";
            this.label日別集計.Size = new System.Drawing.Size(123, 19);
            this.label日別集計.TabIndex = 1;
            this.label日別集計.Text = "日別加算設定";
            // 
            // button適用
            // 
            this.button適用.Location = new System.Drawing.Point(109, 373);
            this.button適用.Name = "button適用";
            this.button適用.Size = new System.Drawing.Size(75, 23);
            this.button適用.TabIndex = 2;
            this.button適用.Text = "適用";
            this.button適用.UseVisualStyleBackColor = true;
            this.button適用.Click += new System.EventHandler(this.button適用_Click);
            // 
            // button日別キャン
            // 
            this.button日別キャン.Location = new System.Drawing.Point(205, 373);
            this.button日別キャン.Name = "button日別キャン";
            this.button日別キャン.Size = new System.Drawing.Size(75, 23);
            this.button日別キャン.TabIndex = 3;
            this.button日別キャン.Text = "キャンセル";
            this.button日別キャン.UseVisualStyleBackColor = true;
            this.button日別キャン.Click += new System.EventHandler(this.button日別キャン_Click);
            // 
            // label勤務ID
            // 
            this.label勤務ID.AutoSize = true;
            this.label勤務ID.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label勤務ID.Location = new System.Drawing.Point(121, 66);
            this.label勤務ID.Name = "label勤務ID";
            this.label勤務ID.Size = new System.Drawing.Size(51, 15);
            this.label勤務ID.TabIndex = 4;
            this.label勤務ID.Text = "勤務ID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(242, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 15);
            this.label2.TabIndex = 5;
            this.label2.Text = "勤務名";
            // 
            // textBox勤務ID
            // 
            this.textBox勤務ID.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox勤務ID.Location = new System.Drawing.Point(169, 62);
            this.textBox勤務ID.Name = "textBox勤務ID";
            this.textBox勤務ID.Size = new System.Drawing.Size(39, 22);
            this.textBox勤務ID.TabIndex = 6;
            // 
            // textBox勤務名
            // 
            this.textBox勤務名.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox勤務名.Location = new System.Drawing.Point(292, 64);
            this.textBox勤務名.Name = "textBox勤務名";
            this.textBox勤務名.Size = new System.Drawing.Size(43, 22);
            this.textBox勤務名.TabIndex = 7;
            // 
            // button戻る
            // 
            this.button戻る.Location = new System.Drawing.Point(300, 373);
            this.button戻る.Name = "button戻る";
            this.button戻る.Size = new System.Drawing.Size(69, 23);
            this.button戻る.TabIndex = 8;
            this.button戻る.Text = "戻る";
            this.button戻る.UseVisualStyleBackColor = true;
            this.button戻る.Click += new System.EventHandler(this.button戻る_Click);
            // 
            // Form日別加算設定
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 433);
            this.Controls.Add(this.button戻る);
            this.Controls.Add(this.textBox勤務名);
            this.Controls.Add(this.textBox勤務ID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label勤務ID);
            this.Controls.Add(this.button日別キャン);
            this.Controls.Add(this.button適用);
            this.Controls.Add(this.label日別集計);
            this.Controls.Add(this.dataGridView日別加算設定);
            this.Name = "Form日別加算設定";
            this.Text = "日別加算設定";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView日別加算設定)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.日別加算設定クラスBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        public Form日別加算設定(string 勤務ID,string 勤務名)
        {
            _勤務ID = 勤務ID;
            _勤務名 = 勤務名;
            // InitializeComponent must run first, because dayDbToScreen fills the combo column,
            // text boxes and binding source that it creates.
            InitializeComponent();
            dayDbToScreen(_勤務ID, _勤務名);
        }

        /// <summary>
        /// Binds a new BindingList of the settings whose 日別勤務ID equals 勤務ID, in the order
        /// ListComp日別加算設定クラス gives, and offers every stored 日別集計クラス name in the combo column.
        /// </summary>
        private void dayDbToScreen(string 勤務ID, string 勤務名)
        {
            var blist = new System.ComponentModel.BindingList<sch.日別加算設定クラス>();
            ListComp日別加算設定クラス comp = new ListComp日別加算設定クラス();
            IList<日別加算設定クラス> result = Form設定.db.Query<日別加算設定クラス>(delegate(日別加算設定クラス setObj)
            {
                // The predicate also writes to the captured 勤務名: when it came in empty, the name
                // box shows the 日別集計名 of the first matching setting the query visits.
                if (勤務名 == "" && setObj.日別勤務ID == 勤務ID)
                { 勤務名 = setObj.日別集計名;}
                return setObj.日別勤務ID == 勤務ID;
            },
            comp);
            foreach (var l2 in result)
            {//日別加算クラスがあるときだけ勤務IDの設定がある
                blist.Add(l2);
            }

            ListComp日別集計クラス comp集計名 = new ListComp日別集計クラス();
            IList<日別集計クラス> result集計名 = Form設定.db.Query<日別集計クラス>(comp集計名);

            // Clearing first keeps repeated loads from Apply or Cancel from stacking duplicate
            // names in the combo.
            日別集計名DataGridViewTextBoxColumn.Items.Clear();
            foreach (var l2 in result集計名)
            {
                日別集計名DataGridViewTextBoxColumn.Items.Add(l2.日別集計名);
            }
            textBox勤務ID.Text = 勤務ID;
            textBox勤務名.Text = 勤務名;
            
            // An empty list is bound with the new-row line turned off, and the line is turned back
            // on after binding in every case.
            if (blist.Count == 0) dataGridView日別加算設定.AllowUserToAddRows = false;
            日別加算設定クラスBindingSource.Position = 0;
            日別加算設定クラスBindingSource.DataSource = blist;
            dataGridView日別加算設定.AllowUserToAddRows = true;
        }

        private void dataGridView日別加算設定_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView日別加算設定.Columns[e.ColumnIndex].Name == "加算値DataGridViewTextBoxColumn")
            {
                dataGridView日別加算設定.ImeMode = ImeMode.Alpha;
            }
        }

        /// <summary>
        /// Because this handler is attached, the grid reports a bad cell value in a message box
        /// showing the context, column and exception.
        /// </summary>
        private void dataGridView日別加算設定_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            string colname = dataGridView日別加算設定.Columns[e.ColumnIndex].Name;
            string message= string.Format("日別加算設定Data Error Context:{0}---\n Col:{1}---\n colName:{2}---\n Exception:{3}", 
                e.Context, e.ColumnIndex, colname, e.Exception);
            MessageBox.Show(message);
        }

        private void button適用_Click(object sender, EventArgs e)
        {
            // dcl gets one entry per grid row; the new-row line has no bound object, so its entry
            // is null.
            List<日別加算設定クラス> dcl = new List<日別加算設定クラス>();
            int no = 0;
            foreach (DataGridViewRow row in dataGridView日別加算設定.Rows)
            {
                dcl.Add(row.DataBoundItem as  日別加算設定クラス);
                // Only rows before the last are stamped: with two data rows plus the new-row line,
                // Count is 3, so rows 0 and 1 get the work ID and display order and row 2 is
                // skipped.
                if (dataGridView日別加算設定.Rows.Count > (no + 1))
                {
                    dcl[no].日別勤務ID = textBox勤務ID.Text;
                    dcl[no].順番 = get日別集計名表示順((string)dataGridView日別加算設定.Rows[no].Cells[日別集計名DataGridViewTextBoxColumn.Index].Value);
                    no++;
                }
            }
            // A stored setting for this work ID that is not among the grid's objects had its row
            // removed, so it is deleted.
            foreach (var v in Form設定.db.Query<日別加算設定クラス>(delegate(日別加算設定クラス setObj) { return setObj.日別勤務ID == textBox勤務ID.Text && !dcl.Contains(setObj); }))
                Form設定.db.Delete(v);    // 行ごと消された設定
            foreach (var v in dcl)
            {//事前にdeleteするとnotstoreableになるので、事後。

                if (v != null)
                {
                    // A value of 0 counts as no setting: such a row is deleted rather than stored.
                    if (v.加算値 != 0)
                    {
                        Form設定.db.Set(v);
                    }
                    else
                    {
                        Form設定.db.Delete(v);
                    }
                        
                }
            }
            Form設定.db.Commit();
            // Reloading after the commit shows the list as stored, without the rows that were
            // deleted for a zero value.
            dayDbToScreen(_勤務ID, _勤務名);
        }

        private void button日別キャン_Click(object sender, EventArgs e)
        {
            // Discards pending grid edits by rebinding from a fresh query.
            dayDbToScreen(_勤務ID, _勤務名);
        }

        private void button戻る_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Returns the 日別集計名表示順 of the first 日別集計クラス whose name matches, or 0 when none matches.
        /// </summary>
        public int get日別集計名表示順(string 日別集計名)
        {
            IList<日別集計クラス> result =Form設定.db.Query<日別集計クラス>(delegate(日別集計クラス day)
            {
                return day.日別集計名 == 日別集計名;
            });
            foreach (日別集計クラス day1 in result)
            {
                return day1.日別集計名表示順;
            }
            return 0;
        }
    }
}
