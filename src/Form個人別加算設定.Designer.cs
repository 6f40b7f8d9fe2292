namespace sch
{
    partial class Form個人別加算設定
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.components = new System.ComponentModel.Container();
            this.label勤務ID = new System.Windows.Forms.Label();
            this.label勤務名 = new System.Windows.Forms.Label();
            this.textBox勤務ID = new System.Windows.Forms.TextBox();
            this.textBox勤務名 = new System.Windows.Forms.TextBox();
            this.dataGridView個人別加算設定 = new System.Windows.Forms.DataGridView();
            this.個人別集計名DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.加算値DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.個人別加算設定クラスBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.button個人別加算設定適用 = new System.Windows.Forms.Button();
            this.button個人別加算設定キャン = new System.Windows.Forms.Button();
            this.button個人別加算設定戻る = new System.Windows.Forms.Button();
            this.label個人別加算設定 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView個人別加算設定)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.個人別加算設定クラスBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // label勤務ID
            // 
            this.label勤務ID.AutoSize = true;
            this.label勤務ID.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label勤務ID.Location = new System.Drawing.Point(86, 88);
            this.label勤務ID.Name = "label勤務ID";
            this.label勤務ID.Size = new System.Drawing.Size(51, 15);
            this.label勤務ID.TabIndex = 0;
            this.label勤務ID.Text = "勤務ID";
            // 
            // label勤務名
            // 
            this.label勤務名.AutoSize = true;
            this.label勤務名.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label勤務名.Location = new System.Drawing.Point(221, 88);
            this.label勤務名.Name = "label勤務名";
            this.label勤務名.Size = new System.Drawing.Size(52, 15);
            this.label勤務名.TabIndex = 1;
            this.label勤務名.Text = "勤務名";
            // 
            // textBox勤務ID
            // 
            this.textBox勤務ID.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox勤務ID.Location = new System.Drawing.Point(143, 85);
            this.textBox勤務ID.Name = "textBox勤務ID";
            this.textBox勤務ID.Size = new System.Drawing.Size(45, 22);
            this.textBox勤務ID.TabIndex = 2;
            // 
            // textBox勤務名
            // 
            this.textBox勤務名.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox勤務名.Location = new System.Drawing.Point(279, 81);
            this.textBox勤務名.Name = "textBox勤務名";
            this.textBox勤務名.Size = new System.Drawing.Size(45, 22);
            this.textBox勤務名.TabIndex = 3;
            // 
            // dataGridView個人別加算設定
            // 
            this.dataGridView個人別加算設定.AutoGenerateColumns = false;
            this.dataGridView個人別加算設定.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView個人別加算設定.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.個人別集計名DataGridViewTextBoxColumn,
            this.加算値DataGridViewTextBoxColumn});
            this.dataGridView個人別加算設定.DataSource = this.個人別加算設定クラスBindingSource;
            this.dataGridView個人別加算設定.Location = new System.Drawing.Point(89, 134);
            this.dataGridView個人別加算設定.Name = "dataGridView個人別加算設定";
            this.dataGridView個人別加算設定.RowTemplate.Height = 21;
            this.dataGridView個人別加算設定.Size = new System.Drawing.Size(240, 216);
            this.dataGridView個人別加算設定.TabIndex = 4;
            this.dataGridView個人別加算設定.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView個人別加算設定_DataError);
            this.dataGridView個人別加算設定.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView個人別加算設定_CellEnter);
            // 
            // 個人別集計名DataGridViewTextBoxColumn
            // 
            this.個人別集計名DataGridViewTextBoxColumn.DataPropertyName = "個人別集計名";
            this.個人別集計名DataGridViewTextBoxColumn.HeaderText = "個人別集計名";
            this.個人別集計名DataGridViewTextBoxColumn.Name = "個人別集計名DataGridViewTextBoxColumn";
            this.個人別集計名DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.個人別集計名DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // 加算値DataGridViewTextBoxColumn
            // 
            this.加算値DataGridViewTextBoxColumn.DataPropertyName = "加算値";
            this.加算値DataGridViewTextBoxColumn.HeaderText = "加算値";
            this.加算値DataGridViewTextBoxColumn.Name = "加算値DataGridViewTextBoxColumn";
            // 
            // 個人別加算設定クラスBindingSource
            // 
            this.個人別加算設定クラスBindingSource.DataSource = typeof(sch.個人別加算設定クラス);
            // 
            // button個人別加算設定適用
            // 
            this.button個人別加算設定適用.Location = new System.Drawing.Point(62, 373);
            this.button個人別加算設定適用.Name = "button個人別加算設定適用";
            this.button個人別加算設定適用.Size = new System.Drawing.Size(75, 23);
            this.button個人別加算設定適用.TabIndex = 5;
            this.button個人別加算設定適用.Text = "適用";
            this.button個人別加算設定適用.UseVisualStyleBackColor = true;
            this.button個人別加算設定適用.Click += new System.EventHandler(this.button個人別加算設定適用_Click);
            // 
            // button個人別加算設定キャン
            // 
            this.button個人別加算設定キャン.Location = new System.Drawing.Point(156, 373);
            this.button個人別加算設定キャン.Name = "button個人別加算設定キャン";
            this.button個人別加算設定キャン.Size = new System.Drawing.Size(75, 23);
            this.button個人別加算設定キャン.TabIndex = 6;
            this.button個人別加算設定キャン.Text = "キャンセル";
            this.button個人別加算設定キャン.UseVisualStyleBackColor = true;
            this.button個人別加算設定キャン.Click += new System.EventHandler(this.button個人別加算設定キャン_Click);
            // 
            // button個人別加算設定戻る
            // 
            this.button個人別加算設定戻る.Location = new System.Drawing.Point(258, 373);
            this.button個人別加算設定戻る.Name = "button個人別加算設定戻る";
            this.button個人別加算設定戻る.Size = new System.Drawing.Size(75, 23);
            this.button個人別加算設定戻る.TabIndex = 7;
            this.button個人別加算設定戻る.Text = "戻る";
            this.button個人別加算設定戻る.UseVisualStyleBackColor = true;
            this.button個人別加算設定戻る.Click += new System.EventHandler(this.button個人別加算設定戻る_Click);
            // 
            // label個人別加算設定
            // 
            this.label個人別加算設定.AutoSize = true;
            this.label個人別加算設定.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label個人別加算設定.Location = new System.Drawing.Point(139, 26);
            this.label個人別加算設定.Name = "label個人別加算設定";
            this.label個人別加算設定.Size = new System.Drawing.Size(142, 19);
            this.label個人別加算設定.TabIndex = 8;
            this.label個人別加算設定.Text = "個人別加算設定";
            // 
            // Form個人別加算設定
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 427);
            this.Controls.Add(this.label個人別加算設定);
            this.Controls.Add(this.button個人別加算設定戻る);
            this.Controls.Add(this.button個人別加算設定キャン);
            this.Controls.Add(this.button個人別加算設定適用);
            this.Controls.Add(this.dataGridView個人別加算設定);
            this.Controls.Add(this.textBox勤務名);
            this.Controls.Add(this.textBox勤務ID);
            this.Controls.Add(this.label勤務名);
            this.Controls.Add(this.label勤務ID);
            this.Name = "Form個人別加算設定";
            this.Text = "個人別加算設定";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView個人別加算設定)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.個人別加算設定クラスBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label勤務ID;
        private System.Windows.Forms.Label label勤務名;
        private System.Windows.Forms.TextBox textBox勤務ID;
        private System.Windows.Forms.TextBox textBox勤務名;
        private System.Windows.Forms.DataGridView dataGridView個人別加算設定;
        private System.Windows.Forms.DataGridViewComboBoxColumn 個人別集計名DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 加算値DataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource 個人別加算設定クラスBindingSource;
        private System.Windows.Forms.Button button個人別加算設定適用;
        private System.Windows.Forms.Button button個人別加算設定キャン;
        private System.Windows.Forms.Button button個人別加算設定戻る;
        private System.Windows.Forms.Label label個人別加算設定;
    }
}
