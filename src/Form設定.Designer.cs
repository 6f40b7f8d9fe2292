namespace sch
{
    partial class Form設定
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Button button勤務名キャン;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabPageタイトル = new System.Windows.Forms.TabPage();
            this.buttonタイトルキャン = new System.Windows.Forms.Button();
            this.buttonタイトル適用 = new System.Windows.Forms.Button();
            this.groupBox月 = new System.Windows.Forms.GroupBox();
            this.radioButton当月 = new System.Windows.Forms.RadioButton();
            this.radioButton前月 = new System.Windows.Forms.RadioButton();
            this.groupBox和暦 = new System.Windows.Forms.GroupBox();
            this.radioButton西暦 = new System.Windows.Forms.RadioButton();
            this.radioButton和暦 = new System.Windows.Forms.RadioButton();
            this.label例 = new System.Windows.Forms.Label();
            this.label日 = new System.Windows.Forms.Label();
            this.label開始日 = new System.Windows.Forms.Label();
            this.textBox開始日 = new System.Windows.Forms.TextBox();
            this.textBox差 = new System.Windows.Forms.TextBox();
            this.textBox和暦名 = new System.Windows.Forms.TextBox();
            this.textBox所属 = new System.Windows.Forms.TextBox();
            this.textBoxタイトル = new System.Windows.Forms.TextBox();
            this.label西和差 = new System.Windows.Forms.Label();
            this.label和暦名 = new System.Windows.Forms.Label();
            this.label和暦表示 = new System.Windows.Forms.Label();
            this.label所属 = new System.Windows.Forms.Label();
            this.labelタイトル = new System.Windows.Forms.Label();
            this.tabControl全体 = new System.Windows.Forms.TabControl();
            this.tabPage氏名 = new System.Windows.Forms.TabPage();
            this.button氏名キャン = new System.Windows.Forms.Button();
            this.button氏名適用 = new System.Windows.Forms.Button();
            this.dataGridView氏名 = new System.Windows.Forms.DataGridView();
            this.表示順DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.氏名DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.個人予定表クラスBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabPage日別 = new System.Windows.Forms.TabPage();
            this.button日別キャン = new System.Windows.Forms.Button();
            this.button日別適用 = new System.Windows.Forms.Button();
            this.dataGridView日別 = new System.Windows.Forms.DataGridView();
            this.日別集計名表示順DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日別集計名DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日別集計クラスBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabPage個人 = new System.Windows.Forms.TabPage();
            this.button個人別キャン = new System.Windows.Forms.Button();
            this.button個人別適用 = new System.Windows.Forms.Button();
            this.dataGridView個人 = new System.Windows.Forms.DataGridView();
            this.個人別集計名表示順DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.個人別集計名DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.個人別集計クラスBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabPage勤務 = new System.Windows.Forms.TabPage();
            this.button勤務名適用 = new System.Windows.Forms.Button();
            this.dataGridView勤務 = new System.Windows.Forms.DataGridView();
            this.勤務IDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.勤務名DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.添え字DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fnキーDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shiftキーDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.日別集計加算DataGridViewButtonColumn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.個人別集計加算DataGridViewButtonColumn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.翌日勤務IDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.翌日勤務名DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.勤務クラスBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.勤務名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button終了 = new System.Windows.Forms.Button();
            this.groupBox入力 = new System.Windows.Forms.GroupBox();
            this.radioButton設定コピー = new System.Windows.Forms.RadioButton();
            this.radioButton更新 = new System.Windows.Forms.RadioButton();
            this.radioButton新規 = new System.Windows.Forms.RadioButton();
            this.label設定ファイル名 = new System.Windows.Forms.Label();
            this.textBox設定ファイル = new System.Windows.Forms.TextBox();
            this.textBoxファイル状態 = new System.Windows.Forms.TextBox();
            this.buttonガイド印刷 = new System.Windows.Forms.Button();
            button勤務名キャン = new System.Windows.Forms.Button();
            this.tabPageタイトル.SuspendLayout();
            this.groupBox月.SuspendLayout();
            this.groupBox和暦.SuspendLayout();
            this.tabControl全体.SuspendLayout();
            this.tabPage氏名.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView氏名)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.個人予定表クラスBindingSource)).BeginInit();
            this.tabPage日別.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView日別)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.日別集計クラスBindingSource)).BeginInit();
            this.tabPage個人.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView個人)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.個人別集計クラスBindingSource)).BeginInit();
            this.tabPage勤務.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView勤務)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.勤務クラスBindingSource)).BeginInit();
            this.groupBox入力.SuspendLayout();
            this.SuspendLayout();
            // 
            // button勤務名キャン
            // 
            button勤務名キャン.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            button勤務名キャン.Location = new System.Drawing.Point(371, 403);
            button勤務名キャン.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            button勤務名キャン.Name = "button勤務名キャン";
            button勤務名キャン.Size = new System.Drawing.Size(100, 30);
            button勤務名キャン.TabIndex = 2;
            button勤務名キャン.Text = "キャンセル";
            button勤務名キャン.UseVisualStyleBackColor = true;
            button勤務名キャン.Click += new System.EventHandler(this.button勤務名キャン_Click);
            // 
            // tabPageタイトル
            // 
            this.tabPageタイトル.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageタイトル.Controls.Add(this.buttonタイトルキャン);
            this.tabPageタイトル.Controls.Add(this.buttonタイトル適用);
            this.tabPageタイトル.Controls.Add(this.groupBox月);
            this.tabPageタイトル.Controls.Add(this.groupBox和暦);
            this.tabPageタイトル.Controls.Add(this.label例);
            this.tabPageタイトル.Controls.Add(this.label日);
            this.tabPageタイトル.Controls.Add(this.label開始日);
            this.tabPageタイトル.Controls.Add(this.textBox開始日);
            this.tabPageタイトル.Controls.Add(this.textBox差);
            this.tabPageタイトル.Controls.Add(this.textBox和暦名);
            this.tabPageタイトル.Controls.Add(this.textBox所属);
            this.tabPageタイトル.Controls.Add(this.textBoxタイトル);
            this.tabPageタイトル.Controls.Add(this.label西和差);
            this.tabPageタイトル.Controls.Add(this.label和暦名);
            this.tabPageタイトル.Controls.Add(this.label和暦表示);
            this.tabPageタイトル.Controls.Add(this.label所属);
            this.tabPageタイトル.Controls.Add(this.labelタイトル);
            this.tabPageタイトル.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabPageタイトル.ForeColor = System.Drawing.Color.Black;
            this.tabPageタイトル.Location = new System.Drawing.Point(4, 23);
            this.tabPageタイトル.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPageタイトル.Name = "tabPageタイトル";
            this.tabPageタイトル.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPageタイトル.Size = new System.Drawing.Size(702, 445);
            this.tabPageタイトル.TabIndex = 3;
            this.tabPageタイトル.Text = "タイトル等";
            // 
            // buttonタイトルキャン
            // 
            this.buttonタイトルキャン.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonタイトルキャン.Location = new System.Drawing.Point(315, 324);
            this.buttonタイトルキャン.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonタイトルキャン.Name = "buttonタイトルキャン";
            this.buttonタイトルキャン.Size = new System.Drawing.Size(100, 31);
            this.buttonタイトルキャン.TabIndex = 23;
            this.buttonタイトルキャン.Text = "キャンセル";
            this.buttonタイトルキャン.UseVisualStyleBackColor = true;
            this.buttonタイトルキャン.Click += new System.EventHandler(this.buttonタイトルキャン_Click);
            // 
            // buttonタイトル適用
            // 
            this.buttonタイトル適用.Location = new System.Drawing.Point(177, 324);
            this.buttonタイトル適用.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonタイトル適用.Name = "buttonタイトル適用";
            this.buttonタイトル適用.Size = new System.Drawing.Size(100, 31);
            this.buttonタイトル適用.TabIndex = 22;
            this.buttonタイトル適用.Text = "適用";
            this.buttonタイトル適用.UseVisualStyleBackColor = true;
            this.buttonタイトル適用.Click += new System.EventHandler(this.buttonタイトル適用_Click);
            // 
            // groupBox月
            // 
            this.groupBox月.Controls.Add(this.radioButton当月);
            this.groupBox月.Controls.Add(this.radioButton前月);
            this.groupBox月.Location = new System.Drawing.Point(203, 243);
            this.groupBox月.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox月.Name = "groupBox月";
            this.groupBox月.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox月.Size = new System.Drawing.Size(189, 37);
            this.groupBox月.TabIndex = 21;
            this.groupBox月.TabStop = false;
            // 
            // radioButton当月
            // 
            this.radioButton当月.AutoSize = true;
            this.radioButton当月.Checked = true;
            this.radioButton当月.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton当月.Location = new System.Drawing.Point(123, 11);
            this.radioButton当月.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.radioButton当月.Name = "radioButton当月";
            this.radioButton当月.Size = new System.Drawing.Size(58, 20);
            this.radioButton当月.TabIndex = 13;
            this.radioButton当月.TabStop = true;
            this.radioButton当月.Text = "当月";
            this.radioButton当月.UseVisualStyleBackColor = true;
            // 
            // radioButton前月
            // 
            this.radioButton前月.AutoSize = true;
            this.radioButton前月.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton前月.Location = new System.Drawing.Point(27, 11);
            this.radioButton前月.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.radioButton前月.Name = "radioButton前月";
            this.radioButton前月.Size = new System.Drawing.Size(58, 20);
            this.radioButton前月.TabIndex = 12;
            this.radioButton前月.Text = "前月";
            this.radioButton前月.UseVisualStyleBackColor = true;
            // 
            // groupBox和暦
            // 
            this.groupBox和暦.Controls.Add(this.radioButton西暦);
            this.groupBox和暦.Controls.Add(this.radioButton和暦);
            this.groupBox和暦.Location = new System.Drawing.Point(183, 118);
            this.groupBox和暦.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox和暦.Name = "groupBox和暦";
            this.groupBox和暦.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox和暦.Size = new System.Drawing.Size(251, 32);
            this.groupBox和暦.TabIndex = 20;
            this.groupBox和暦.TabStop = false;
            // 
            // radioButton西暦
            // 
            this.radioButton西暦.AutoSize = true;
            this.radioButton西暦.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton西暦.Location = new System.Drawing.Point(112, 10);
            this.radioButton西暦.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.radioButton西暦.Name = "radioButton西暦";
            this.radioButton西暦.Size = new System.Drawing.Size(129, 20);
            this.radioButton西暦.TabIndex = 16;
            this.radioButton西暦.Text = "No\u3000(西暦表示)";
            this.radioButton西暦.UseVisualStyleBackColor = true;
            this.radioButton西暦.Click += new System.EventHandler(this.radioButton西暦_Click);
            // 
            // radioButton和暦
            // 
            this.radioButton和暦.AutoSize = true;
            this.radioButton和暦.Checked = true;
            this.radioButton和暦.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton和暦.Location = new System.Drawing.Point(20, 10);
            this.radioButton和暦.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.radioButton和暦.Name = "radioButton和暦";
            this.radioButton和暦.Size = new System.Drawing.Size(50, 20);
            this.radioButton和暦.TabIndex = 15;
            this.radioButton和暦.TabStop = true;
            this.radioButton和暦.Text = "Yes";
            this.radioButton和暦.UseVisualStyleBackColor = true;
            this.radioButton和暦.Click += new System.EventHandler(this.radioButton和暦_Click);
            // 
            // label例
            // 
            this.label例.AutoSize = true;
            this.label例.Location = new System.Drawing.Point(312, 208);
            this.label例.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label例.Name = "label例";
            this.label例.Size = new System.Drawing.Size(152, 16);
            this.label例.TabIndex = 17;
            this.label例.Text = "例：平成の場合\u30001988";
            // 
            // label日
            // 
            this.label日.AutoSize = true;
            this.label日.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label日.Location = new System.Drawing.Point(454, 258);
            this.label日.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label日.Name = "label日";
            this.label日.Size = new System.Drawing.Size(24, 16);
            this.label日.TabIndex = 14;
            this.label日.Text = "日";
            // 
            // label開始日
            // 
            this.label開始日.AutoSize = true;
            this.label開始日.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label開始日.Location = new System.Drawing.Point(103, 256);
            this.label開始日.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label開始日.Name = "label開始日";
            this.label開始日.Size = new System.Drawing.Size(88, 16);
            this.label開始日.TabIndex = 11;
            this.label開始日.Text = "月度開始日";
            // 
            // textBox開始日
            // 
            this.textBox開始日.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox開始日.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox開始日.Location = new System.Drawing.Point(410, 253);
            this.textBox開始日.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textBox開始日.Name = "textBox開始日";
            this.textBox開始日.Size = new System.Drawing.Size(36, 26);
            this.textBox開始日.TabIndex = 10;
            // 
            // textBox差
            // 
            this.textBox差.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox差.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.textBox差.Location = new System.Drawing.Point(222, 202);
            this.textBox差.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textBox差.Name = "textBox差";
            this.textBox差.Size = new System.Drawing.Size(77, 26);
            this.textBox差.TabIndex = 9;
            // 
            // textBox和暦名
            // 
            this.textBox和暦名.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox和暦名.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBox和暦名.Location = new System.Drawing.Point(180, 166);
            this.textBox和暦名.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textBox和暦名.Name = "textBox和暦名";
            this.textBox和暦名.Size = new System.Drawing.Size(61, 23);
            this.textBox和暦名.TabIndex = 4;
            // 
            // textBox所属
            // 
            this.textBox所属.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox所属.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBox所属.Location = new System.Drawing.Point(177, 88);
            this.textBox所属.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textBox所属.Name = "textBox所属";
            this.textBox所属.Size = new System.Drawing.Size(400, 23);
            this.textBox所属.TabIndex = 2;
            this.textBox所属.Enter += new System.EventHandler(this.textBox所属_Enter);
            // 
            // textBoxタイトル
            // 
            this.textBoxタイトル.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxタイトル.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBoxタイトル.Location = new System.Drawing.Point(177, 49);
            this.textBoxタイトル.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textBoxタイトル.Name = "textBoxタイトル";
            this.textBoxタイトル.Size = new System.Drawing.Size(400, 23);
            this.textBoxタイトル.TabIndex = 0;
            this.textBoxタイトル.Enter += new System.EventHandler(this.textBoxタイトル_Enter);
            // 
            // label西和差
            // 
            this.label西和差.AutoSize = true;
            this.label西和差.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label西和差.Location = new System.Drawing.Point(103, 208);
            this.label西和差.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label西和差.Name = "label西和差";
            this.label西和差.Size = new System.Drawing.Size(111, 16);
            this.label西和差.TabIndex = 8;
            this.label西和差.Text = "西暦と和暦の差";
            // 
            // label和暦名
            // 
            this.label和暦名.AutoSize = true;
            this.label和暦名.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label和暦名.Location = new System.Drawing.Point(103, 169);
            this.label和暦名.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label和暦名.Name = "label和暦名";
            this.label和暦名.Size = new System.Drawing.Size(56, 16);
            this.label和暦名.TabIndex = 6;
            this.label和暦名.Text = "和暦名";
            // 
            // label和暦表示
            // 
            this.label和暦表示.AutoSize = true;
            this.label和暦表示.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label和暦表示.Location = new System.Drawing.Point(103, 130);
            this.label和暦表示.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label和暦表示.Name = "label和暦表示";
            this.label和暦表示.Size = new System.Drawing.Size(72, 16);
            this.label和暦表示.TabIndex = 5;
            this.label和暦表示.Text = "和暦表示";
            // 
            // label所属
            // 
            this.label所属.AutoSize = true;
            this.label所属.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label所属.Location = new System.Drawing.Point(103, 88);
            this.label所属.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label所属.Name = "label所属";
            this.label所属.Size = new System.Drawing.Size(40, 16);
            this.label所属.TabIndex = 3;
            this.label所属.Text = "所属";
            // 
            // labelタイトル
            // 
            this.labelタイトル.AutoSize = true;
            this.labelタイトル.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelタイトル.Location = new System.Drawing.Point(103, 52);
            this.labelタイトル.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelタイトル.Name = "labelタイトル";
            this.labelタイトル.Size = new System.Drawing.Size(55, 16);
            this.labelタイトル.TabIndex = 1;
            this.labelタイトル.Text = "タイトル";
            // 
            // tabControl全体
            // 
            this.tabControl全体.Controls.Add(this.tabPageタイトル);
            this.tabControl全体.Controls.Add(this.tabPage氏名);
            this.tabControl全体.Controls.Add(this.tabPage日別);
            this.tabControl全体.Controls.Add(this.tabPage個人);
            this.tabControl全体.Controls.Add(this.tabPage勤務);
            this.tabControl全体.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabControl全体.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.tabControl全体.Location = new System.Drawing.Point(7, 75);
            this.tabControl全体.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabControl全体.Name = "tabControl全体";
            this.tabControl全体.SelectedIndex = 0;
            this.tabControl全体.Size = new System.Drawing.Size(710, 472);
            this.tabControl全体.TabIndex = 0;
            // 
            // tabPage氏名
            // 
            this.tabPage氏名.Controls.Add(this.button氏名キャン);
            this.tabPage氏名.Controls.Add(this.button氏名適用);
            this.tabPage氏名.Controls.Add(this.dataGridView氏名);
            this.tabPage氏名.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabPage氏名.Location = new System.Drawing.Point(4, 23);
            this.tabPage氏名.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage氏名.Name = "tabPage氏名";
            this.tabPage氏名.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage氏名.Size = new System.Drawing.Size(702, 445);
            this.tabPage氏名.TabIndex = 4;
            this.tabPage氏名.Text = "氏名";
            this.tabPage氏名.UseVisualStyleBackColor = true;
            // 
            // button氏名キャン
            // 
            this.button氏名キャン.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button氏名キャン.Location = new System.Drawing.Point(196, 381);
            this.button氏名キャン.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button氏名キャン.Name = "button氏名キャン";
            this.button氏名キャン.Size = new System.Drawing.Size(100, 31);
            this.button氏名キャン.TabIndex = 2;
            this.button氏名キャン.Text = "キャンセル";
            this.button氏名キャン.UseVisualStyleBackColor = true;
            this.button氏名キャン.Click += new System.EventHandler(this.button氏名キャン_Click);
            // 
            // button氏名適用
            // 
            this.button氏名適用.Location = new System.Drawing.Point(61, 380);
            this.button氏名適用.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button氏名適用.Name = "button氏名適用";
            this.button氏名適用.Size = new System.Drawing.Size(100, 31);
            this.button氏名適用.TabIndex = 1;
            this.button氏名適用.Text = "適用";
            this.button氏名適用.UseVisualStyleBackColor = true;
            this.button氏名適用.Click += new System.EventHandler(this.button氏名適用_Click);
            // 
            // dataGridView氏名
            // 
            this.dataGridView氏名.AllowUserToOrderColumns = true;
            this.dataGridView氏名.AutoGenerateColumns = false;
            this.dataGridView氏名.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridView氏名.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView氏名.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.表示順DataGridViewTextBoxColumn,
            this.氏名DataGridViewTextBoxColumn});
            this.dataGridView氏名.DataSource = this.個人予定表クラスBindingSource;
            this.dataGridView氏名.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dataGridView氏名.Location = new System.Drawing.Point(49, 6);
            this.dataGridView氏名.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dataGridView氏名.Name = "dataGridView氏名";
            this.dataGridView氏名.RowTemplate.Height = 21;
            this.dataGridView氏名.Size = new System.Drawing.Size(261, 342);
            this.dataGridView氏名.TabIndex = 1;
            this.dataGridView氏名.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView氏名_CellEnter);
            // 
            // 表示順DataGridViewTextBoxColumn
            // 
            this.表示順DataGridViewTextBoxColumn.DataPropertyName = "表示順";
            this.表示順DataGridViewTextBoxColumn.HeaderText = "表示順";
            this.表示順DataGridViewTextBoxColumn.Name = "表示順DataGridViewTextBoxColumn";
            // 
            // 氏名DataGridViewTextBoxColumn
            // 
            this.氏名DataGridViewTextBoxColumn.DataPropertyName = "氏名";
            this.氏名DataGridViewTextBoxColumn.HeaderText = "氏名";
            this.氏名DataGridViewTextBoxColumn.Name = "氏名DataGridViewTextBoxColumn";
            // 
            // 個人予定表クラスBindingSource
            // 
            this.個人予定表クラスBindingSource.DataSource = typeof(個人予定表クラス);
            // 
            // tabPage日別
            // 
            this.tabPage日別.Controls.Add(this.button日別キャン);
            this.tabPage日別.Controls.Add(this.button日別適用);
            this.tabPage日別.Controls.Add(this.dataGridView日別);
            this.tabPage日別.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabPage日別.Location = new System.Drawing.Point(4, 23);
            this.tabPage日別.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage日別.Name = "tabPage日別";
            this.tabPage日別.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage日別.Size = new System.Drawing.Size(702, 445);
            this.tabPage日別.TabIndex = 5;
            this.tabPage日別.Text = "日別集計名";
            this.tabPage日別.UseVisualStyleBackColor = true;
            // 
            // button日別キャン
            // 
            this.button日別キャン.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button日別キャン.Location = new System.Drawing.Point(139, 357);
            this.button日別キャン.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button日別キャン.Name = "button日別キャン";
            this.button日別キャン.Size = new System.Drawing.Size(100, 30);
            this.button日別キャン.TabIndex = 2;
            this.button日別キャン.Text = "キャンセル";
            this.button日別キャン.UseVisualStyleBackColor = true;
            this.button日別キャン.Click += new System.EventHandler(this.button日別キャン_Click);
            // 
            // button日別適用
            // 
            this.button日別適用.Location = new System.Drawing.Point(17, 356);
            this.button日別適用.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button日別適用.Name = "button日別適用";
            this.button日別適用.Size = new System.Drawing.Size(100, 30);
            this.button日別適用.TabIndex = 1;
            this.button日別適用.Text = "適用";
            this.button日別適用.UseVisualStyleBackColor = true;
            this.button日別適用.Click += new System.EventHandler(this.button日別適用_Click);
            // 
            // dataGridView日別
            // 
            this.dataGridView日別.AutoGenerateColumns = false;
            this.dataGridView日別.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridView日別.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView日別.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.日別集計名表示順DataGridViewTextBoxColumn,
            this.日別集計名DataGridViewTextBoxColumn});
            this.dataGridView日別.DataSource = this.日別集計クラスBindingSource;
            this.dataGridView日別.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.dataGridView日別.Location = new System.Drawing.Point(29, 23);
            this.dataGridView日別.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dataGridView日別.Name = "dataGridView日別";
            this.dataGridView日別.RowHeadersWidth = 50;
            this.dataGridView日別.RowTemplate.Height = 21;
            this.dataGridView日別.Size = new System.Drawing.Size(256, 308);
            this.dataGridView日別.TabIndex = 0;
            this.dataGridView日別.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView日別_CellEnter);
            // 
            // 日別集計名表示順DataGridViewTextBoxColumn
            // 
            this.日別集計名表示順DataGridViewTextBoxColumn.DataPropertyName = "日別集計名表示順";
            this.日別集計名表示順DataGridViewTextBoxColumn.HeaderText = "日別集計名表示順";
            this.日別集計名表示順DataGridViewTextBoxColumn.Name = "日別集計名表示順DataGridViewTextBoxColumn";
            // 
            // 日別集計名DataGridViewTextBoxColumn
            // 
            this.日別集計名DataGridViewTextBoxColumn.DataPropertyName = "日別集計名";
            this.日別集計名DataGridViewTextBoxColumn.HeaderText = "日別集計名";
            this.日別集計名DataGridViewTextBoxColumn.Name = "日別集計名DataGridViewTextBoxColumn";
            // 
            // 日別集計クラスBindingSource
            // 
            this.日別集計クラスBindingSource.DataSource = typeof(日別集計クラス);
            // 
            // tabPage個人
            // 
            this.tabPage個人.Controls.Add(this.button個人別キャン);
            this.tabPage個人.Controls.Add(this.button個人別適用);
            this.tabPage個人.Controls.Add(this.dataGridView個人);
            this.tabPage個人.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabPage個人.Location = new System.Drawing.Point(4, 23);
            this.tabPage個人.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage個人.Name = "tabPage個人";
            this.tabPage個人.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage個人.Size = new System.Drawing.Size(702, 445);
            this.tabPage個人.TabIndex = 6;
            this.tabPage個人.Text = "個人別集計名";
            this.tabPage個人.UseVisualStyleBackColor = true;
            // 
            // button個人別キャン
            // 
            this.button個人別キャン.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button個人別キャン.Location = new System.Drawing.Point(175, 356);
            this.button個人別キャン.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button個人別キャン.Name = "button個人別キャン";
            this.button個人別キャン.Size = new System.Drawing.Size(100, 32);
            this.button個人別キャン.TabIndex = 2;
            this.button個人別キャン.Text = "キャンセル";
            this.button個人別キャン.UseVisualStyleBackColor = true;
            this.button個人別キャン.Click += new System.EventHandler(this.button個人別キャン_Click);
            // 
            // button個人別適用
            // 
            this.button個人別適用.Location = new System.Drawing.Point(39, 356);
            this.button個人別適用.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button個人別適用.Name = "button個人別適用";
            this.button個人別適用.Size = new System.Drawing.Size(100, 32);
            this.button個人別適用.TabIndex = 1;
            this.button個人別適用.Text = "適用";
            this.button個人別適用.UseVisualStyleBackColor = true;
            this.button個人別適用.Click += new System.EventHandler(this.button個人別適用_Click);
            // 
            // dataGridView個人
            // 
            this.dataGridView個人.AllowUserToOrderColumns = true;
            this.dataGridView個人.AutoGenerateColumns = false;
            this.dataGridView個人.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView個人.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView個人.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.個人別集計名表示順DataGridViewTextBoxColumn,
            this.個人別集計名DataGridViewTextBoxColumn});
            this.dataGridView個人.DataSource = this.個人別集計クラスBindingSource;
            this.dataGridView個人.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.dataGridView個人.Location = new System.Drawing.Point(9, 3);
            this.dataGridView個人.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dataGridView個人.Name = "dataGridView個人";
            this.dataGridView個人.RowTemplate.Height = 21;
            this.dataGridView個人.Size = new System.Drawing.Size(266, 292);
            this.dataGridView個人.TabIndex = 0;
            this.dataGridView個人.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView個人_CellEnter);
            // 
            // 個人別集計名表示順DataGridViewTextBoxColumn
            // 
            this.個人別集計名表示順DataGridViewTextBoxColumn.DataPropertyName = "個人別集計名表示順";
            this.個人別集計名表示順DataGridViewTextBoxColumn.HeaderText = "個人別集計名表示順";
            this.個人別集計名表示順DataGridViewTextBoxColumn.Name = "個人別集計名表示順DataGridViewTextBoxColumn";
            // 
            // 個人別集計名DataGridViewTextBoxColumn
            // 
            this.個人別集計名DataGridViewTextBoxColumn.DataPropertyName = "個人別集計名";
            this.個人別集計名DataGridViewTextBoxColumn.HeaderText = "個人別集計名";
            this.個人別集計名DataGridViewTextBoxColumn.Name = "個人別集計名DataGridViewTextBoxColumn";
            // 
            // 個人別集計クラスBindingSource
            // 
            this.個人別集計クラスBindingSource.DataSource = typeof(個人別集計クラス);
            // 
            // tabPage勤務
            // 
            this.tabPage勤務.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.tabPage勤務.Controls.Add(button勤務名キャン);
            this.tabPage勤務.Controls.Add(this.button勤務名適用);
            this.tabPage勤務.Controls.Add(this.dataGridView勤務);
            this.tabPage勤務.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabPage勤務.Location = new System.Drawing.Point(4, 23);
            this.tabPage勤務.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage勤務.Name = "tabPage勤務";
            this.tabPage勤務.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage勤務.Size = new System.Drawing.Size(702, 445);
            this.tabPage勤務.TabIndex = 7;
            this.tabPage勤務.Text = "勤務名";
            // 
            // button勤務名適用
            // 
            this.button勤務名適用.Location = new System.Drawing.Point(234, 402);
            this.button勤務名適用.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button勤務名適用.Name = "button勤務名適用";
            this.button勤務名適用.Size = new System.Drawing.Size(100, 30);
            this.button勤務名適用.TabIndex = 1;
            this.button勤務名適用.Text = "適用";
            this.button勤務名適用.UseVisualStyleBackColor = true;
            this.button勤務名適用.Click += new System.EventHandler(this.button勤務名適用_Click);
            // 
            // dataGridView勤務
            // 
            this.dataGridView勤務.AutoGenerateColumns = false;
            this.dataGridView勤務.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView勤務.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView勤務.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.勤務IDDataGridViewTextBoxColumn,
            this.勤務名DataGridViewTextBoxColumn,
            this.添え字DataGridViewTextBoxColumn,
            this.fnキーDataGridViewTextBoxColumn,
            this.shiftキーDataGridViewCheckBoxColumn,
            this.日別集計加算DataGridViewButtonColumn,
            this.個人別集計加算DataGridViewButtonColumn,
            this.翌日勤務IDDataGridViewTextBoxColumn,
            this.翌日勤務名DataGridViewTextBoxColumn});
            this.dataGridView勤務.DataSource = this.勤務クラスBindingSource;
            this.dataGridView勤務.Location = new System.Drawing.Point(8, 6);
            this.dataGridView勤務.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dataGridView勤務.Name = "dataGridView勤務";
            this.dataGridView勤務.RowTemplate.Height = 21;
            this.dataGridView勤務.Size = new System.Drawing.Size(634, 356);
            this.dataGridView勤務.TabIndex = 0;
            this.dataGridView勤務.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView勤務_CellValueChanged);
            this.dataGridView勤務.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView勤務_RowEnter);
            this.dataGridView勤務.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView勤務_CellEnter);
            this.dataGridView勤務.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView勤務_CellContentClick);
            // 
            // 勤務IDDataGridViewTextBoxColumn
            // 
            this.勤務IDDataGridViewTextBoxColumn.DataPropertyName = "勤務ID";
            this.勤務IDDataGridViewTextBoxColumn.HeaderText = "勤務ID";
            this.勤務IDDataGridViewTextBoxColumn.Name = "勤務IDDataGridViewTextBoxColumn";
            this.勤務IDDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.勤務IDDataGridViewTextBoxColumn.ToolTipText = "勤務IDを設定する";
            this.勤務IDDataGridViewTextBoxColumn.Width = 70;
            // 
            // 勤務名DataGridViewTextBoxColumn
            // 
            this.勤務名DataGridViewTextBoxColumn.DataPropertyName = "勤務名";
            this.勤務名DataGridViewTextBoxColumn.HeaderText = "勤務名";
            this.勤務名DataGridViewTextBoxColumn.Name = "勤務名DataGridViewTextBoxColumn";
            this.勤務名DataGridViewTextBoxColumn.ToolTipText = "勤務IDの勤務名を設定する";
            this.勤務名DataGridViewTextBoxColumn.Width = 70;
            // 
            // 添え字DataGridViewTextBoxColumn
            // 
            this.添え字DataGridViewTextBoxColumn.DataPropertyName = "添え字";
            this.添え字DataGridViewTextBoxColumn.HeaderText = "添え字";
            this.添え字DataGridViewTextBoxColumn.Name = "添え字DataGridViewTextBoxColumn";
            this.添え字DataGridViewTextBoxColumn.ToolTipText = "勤務名のダッシュを設定したいとき設定する";
            this.添え字DataGridViewTextBoxColumn.Width = 50;
            // 
            // fnキーDataGridViewTextBoxColumn
            // 
            this.fnキーDataGridViewTextBoxColumn.DataPropertyName = "Fnキー";
            this.fnキーDataGridViewTextBoxColumn.HeaderText = "Fnキー";
            this.fnキーDataGridViewTextBoxColumn.Name = "fnキーDataGridViewTextBoxColumn";
            this.fnキーDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.fnキーDataGridViewTextBoxColumn.ToolTipText = "勤務IDを割り当てるときに使うファンクションキー番号";
            this.fnキーDataGridViewTextBoxColumn.Width = 50;
            // 
            // shiftキーDataGridViewCheckBoxColumn
            // 
            this.shiftキーDataGridViewCheckBoxColumn.DataPropertyName = "Shiftキー";
            this.shiftキーDataGridViewCheckBoxColumn.HeaderText = "Shiftキー";
            this.shiftキーDataGridViewCheckBoxColumn.Name = "shiftキーDataGridViewCheckBoxColumn";
            this.shiftキーDataGridViewCheckBoxColumn.ToolTipText = "ファンクションキー１２個では不足のときShiftキーOnの割り当てが可能";
            this.shiftキーDataGridViewCheckBoxColumn.Width = 50;
            // 
            // 日別集計加算DataGridViewButtonColumn
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.日別集計加算DataGridViewButtonColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.日別集計加算DataGridViewButtonColumn.HeaderText = "日別集計加算";
            this.日別集計加算DataGridViewButtonColumn.Name = "日別集計加算DataGridViewButtonColumn";
            this.日別集計加算DataGridViewButtonColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.日別集計加算DataGridViewButtonColumn.Text = "設定";
            this.日別集計加算DataGridViewButtonColumn.ToolTipText = "日別集計への加算値を設定する";
            this.日別集計加算DataGridViewButtonColumn.UseColumnTextForButtonValue = true;
            this.日別集計加算DataGridViewButtonColumn.Width = 70;
            // 
            // 個人別集計加算DataGridViewButtonColumn
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.個人別集計加算DataGridViewButtonColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.個人別集計加算DataGridViewButtonColumn.HeaderText = "個人別集計加算";
            this.個人別集計加算DataGridViewButtonColumn.Name = "個人別集計加算DataGridViewButtonColumn";
            this.個人別集計加算DataGridViewButtonColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.個人別集計加算DataGridViewButtonColumn.Text = "設定";
            this.個人別集計加算DataGridViewButtonColumn.ToolTipText = "個人別集計への加算値を設定する";
            this.個人別集計加算DataGridViewButtonColumn.UseColumnTextForButtonValue = true;
            this.個人別集計加算DataGridViewButtonColumn.Width = 70;
            // 
            // 翌日勤務IDDataGridViewTextBoxColumn
            // 
            this.翌日勤務IDDataGridViewTextBoxColumn.DataPropertyName = "翌日勤務ID";
            this.翌日勤務IDDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.翌日勤務IDDataGridViewTextBoxColumn.DisplayStyleForCurrentCellOnly = true;
            this.翌日勤務IDDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.翌日勤務IDDataGridViewTextBoxColumn.HeaderText = "翌日勤務ID";
            this.翌日勤務IDDataGridViewTextBoxColumn.Name = "翌日勤務IDDataGridViewTextBoxColumn";
            this.翌日勤務IDDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.翌日勤務IDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.翌日勤務IDDataGridViewTextBoxColumn.ToolTipText = "当該勤務IDの翌日の勤務ID";
            this.翌日勤務IDDataGridViewTextBoxColumn.Width = 70;
            // 
            // 翌日勤務名DataGridViewTextBoxColumn
            // 
            this.翌日勤務名DataGridViewTextBoxColumn.DataPropertyName = "翌日勤務名";
            this.翌日勤務名DataGridViewTextBoxColumn.HeaderText = "翌日勤務名";
            this.翌日勤務名DataGridViewTextBoxColumn.Name = "翌日勤務名DataGridViewTextBoxColumn";
            this.翌日勤務名DataGridViewTextBoxColumn.ToolTipText = "翌日勤務IDの名称";
            this.翌日勤務名DataGridViewTextBoxColumn.Width = 70;
            // 
            // 勤務クラスBindingSource
            // 
            this.勤務クラスBindingSource.DataSource = typeof(勤務クラス);
            // 
            // 勤務名
            // 
            this.勤務名.HeaderText = "勤務名";
            this.勤務名.Name = "勤務名";
            // 
            // button終了
            // 
            this.button終了.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button終了.Location = new System.Drawing.Point(295, 658);
            this.button終了.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button終了.Name = "button終了";
            this.button終了.Size = new System.Drawing.Size(100, 32);
            this.button終了.TabIndex = 1;
            this.button終了.Text = "終了";
            this.button終了.UseVisualStyleBackColor = true;
            this.button終了.Click += new System.EventHandler(this.button終了_Click);
            // 
            // groupBox入力
            // 
            this.groupBox入力.Controls.Add(this.radioButton設定コピー);
            this.groupBox入力.Controls.Add(this.radioButton更新);
            this.groupBox入力.Controls.Add(this.radioButton新規);
            this.groupBox入力.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox入力.Location = new System.Drawing.Point(62, 12);
            this.groupBox入力.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox入力.Name = "groupBox入力";
            this.groupBox入力.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox入力.Size = new System.Drawing.Size(400, 57);
            this.groupBox入力.TabIndex = 2;
            this.groupBox入力.TabStop = false;
            this.groupBox入力.Text = "設定ファイルの新規・更新";
            // 
            // radioButton設定コピー
            // 
            this.radioButton設定コピー.AutoSize = true;
            this.radioButton設定コピー.Location = new System.Drawing.Point(264, 23);
            this.radioButton設定コピー.Name = "radioButton設定コピー";
            this.radioButton設定コピー.Size = new System.Drawing.Size(99, 20);
            this.radioButton設定コピー.TabIndex = 4;
            this.radioButton設定コピー.TabStop = true;
            this.radioButton設定コピー.Text = "設定コピー";
            this.radioButton設定コピー.UseVisualStyleBackColor = true;
            this.radioButton設定コピー.CheckedChanged += new System.EventHandler(this.radioButton設定コピー_CheckedChanged);
            // 
            // radioButton更新
            // 
            this.radioButton更新.AutoSize = true;
            this.radioButton更新.Location = new System.Drawing.Point(155, 23);
            this.radioButton更新.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.radioButton更新.Name = "radioButton更新";
            this.radioButton更新.Size = new System.Drawing.Size(60, 20);
            this.radioButton更新.TabIndex = 1;
            this.radioButton更新.Text = "更新";
            this.radioButton更新.UseVisualStyleBackColor = true;
            this.radioButton更新.CheckedChanged += new System.EventHandler(this.radioButton更新_CheckedChanged);
            // 
            // radioButton新規
            // 
            this.radioButton新規.AutoSize = true;
            this.radioButton新規.Location = new System.Drawing.Point(15, 23);
            this.radioButton新規.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.radioButton新規.Name = "radioButton新規";
            this.radioButton新規.Size = new System.Drawing.Size(94, 20);
            this.radioButton新規.TabIndex = 3;
            this.radioButton新規.Text = "新規設定";
            this.radioButton新規.UseVisualStyleBackColor = true;
            this.radioButton新規.CheckedChanged += new System.EventHandler(this.radioButton新規_CheckedChanged);
            // 
            // label設定ファイル名
            // 
            this.label設定ファイル名.AutoSize = true;
            this.label設定ファイル名.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label設定ファイル名.Location = new System.Drawing.Point(4, 611);
            this.label設定ファイル名.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label設定ファイル名.Name = "label設定ファイル名";
            this.label設定ファイル名.Size = new System.Drawing.Size(94, 15);
            this.label設定ファイル名.TabIndex = 5;
            this.label設定ファイル名.Text = "設定ファイル名";
            // 
            // textBox設定ファイル
            // 
            this.textBox設定ファイル.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox設定ファイル.Location = new System.Drawing.Point(96, 607);
            this.textBox設定ファイル.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textBox設定ファイル.Name = "textBox設定ファイル";
            this.textBox設定ファイル.Size = new System.Drawing.Size(556, 20);
            this.textBox設定ファイル.TabIndex = 6;
            // 
            // textBoxファイル状態
            // 
            this.textBoxファイル状態.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxファイル状態.Location = new System.Drawing.Point(97, 629);
            this.textBoxファイル状態.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textBoxファイル状態.Name = "textBoxファイル状態";
            this.textBoxファイル状態.Size = new System.Drawing.Size(556, 20);
            this.textBoxファイル状態.TabIndex = 7;
            // 
            // buttonガイド印刷
            // 
            this.buttonガイド印刷.Location = new System.Drawing.Point(217, 565);
            this.buttonガイド印刷.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonガイド印刷.Name = "buttonガイド印刷";
            this.buttonガイド印刷.Size = new System.Drawing.Size(200, 20);
            this.buttonガイド印刷.TabIndex = 8;
            this.buttonガイド印刷.Text = "Fｎキーガイドの印刷";
            this.buttonガイド印刷.UseVisualStyleBackColor = true;
            this.buttonガイド印刷.Click += new System.EventHandler(this.buttonガイド印刷_Click);
            // 
            // Form設定
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(730, 702);
            this.Controls.Add(this.buttonガイド印刷);
            this.Controls.Add(this.textBoxファイル状態);
            this.Controls.Add(this.textBox設定ファイル);
            this.Controls.Add(this.label設定ファイル名);
            this.Controls.Add(this.groupBox入力);
            this.Controls.Add(this.button終了);
            this.Controls.Add(this.tabControl全体);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "Form設定";
            this.Text = "新規設定・変更";
            this.tabPageタイトル.ResumeLayout(false);
            this.tabPageタイトル.PerformLayout();
            this.groupBox月.ResumeLayout(false);
            this.groupBox月.PerformLayout();
            this.groupBox和暦.ResumeLayout(false);
            this.groupBox和暦.PerformLayout();
            this.tabControl全体.ResumeLayout(false);
            this.tabPage氏名.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView氏名)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.個人予定表クラスBindingSource)).EndInit();
            this.tabPage日別.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView日別)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.日別集計クラスBindingSource)).EndInit();
            this.tabPage個人.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView個人)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.個人別集計クラスBindingSource)).EndInit();
            this.tabPage勤務.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView勤務)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.勤務クラスBindingSource)).EndInit();
            this.groupBox入力.ResumeLayout(false);
            this.groupBox入力.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabPage tabPageタイトル;
        private System.Windows.Forms.GroupBox groupBox月;
        private System.Windows.Forms.RadioButton radioButton当月;
        private System.Windows.Forms.RadioButton radioButton前月;
        private System.Windows.Forms.GroupBox groupBox和暦;
        private System.Windows.Forms.RadioButton radioButton西暦;
        private System.Windows.Forms.RadioButton radioButton和暦;
        private System.Windows.Forms.Label label例;
        private System.Windows.Forms.Label label日;
        private System.Windows.Forms.Label label開始日;
        private System.Windows.Forms.TextBox textBox開始日;
        private System.Windows.Forms.TextBox textBox差;
        private System.Windows.Forms.TextBox textBox和暦名;
        private System.Windows.Forms.TextBox textBox所属;
        private System.Windows.Forms.TextBox textBoxタイトル;
        private System.Windows.Forms.Label label西和差;
        private System.Windows.Forms.Label label和暦名;
        private System.Windows.Forms.Label label和暦表示;
        private System.Windows.Forms.Label label所属;
        private System.Windows.Forms.Label labelタイトル;
        public System.Windows.Forms.TabControl tabControl全体;
        private System.Windows.Forms.TabPage tabPage氏名;
        private System.Windows.Forms.TabPage tabPage日別;
        private System.Windows.Forms.DataGridViewTextBoxColumn 勤務名;
        private System.Windows.Forms.DataGridView dataGridView氏名;
        private System.Windows.Forms.TabPage tabPage勤務;
        private System.Windows.Forms.DataGridView dataGridView勤務;
        private System.Windows.Forms.Button buttonタイトル適用;
        private System.Windows.Forms.Button button氏名適用;
        private System.Windows.Forms.Button button日別適用;
        private System.Windows.Forms.Button button勤務名適用;
        private System.Windows.Forms.Button button日別キャン;
        private System.Windows.Forms.Button buttonタイトルキャン;
        private System.Windows.Forms.Button button氏名キャン;
        private System.Windows.Forms.Button button終了;
        private System.Windows.Forms.GroupBox groupBox入力;
        private System.Windows.Forms.RadioButton radioButton更新;
        private System.Windows.Forms.RadioButton radioButton新規;
        private System.Windows.Forms.Label label設定ファイル名;
        private System.Windows.Forms.TextBox textBox設定ファイル;
        private System.Windows.Forms.TextBox textBoxファイル状態;
        private System.Windows.Forms.Button buttonガイド印刷;
        private System.Windows.Forms.DataGridView dataGridView日別;
        private System.Windows.Forms.TabPage tabPage個人;
        private System.Windows.Forms.Button button個人別キャン;
        private System.Windows.Forms.Button button個人別適用;
        private System.Windows.Forms.DataGridView dataGridView個人;
        private System.Windows.Forms.BindingSource 日別集計クラスBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日別集計名表示順DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日別集計名DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 個人別集計名表示順DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 個人別集計名DataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource 個人別集計クラスBindingSource;
        private System.Windows.Forms.BindingSource 勤務クラスBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn 勤務IDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 勤務名DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 添え字DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fnキーDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn shiftキーDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn 日別集計加算DataGridViewButtonColumn;
        private System.Windows.Forms.DataGridViewButtonColumn 個人別集計加算DataGridViewButtonColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn 翌日勤務IDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 翌日勤務名DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 表示順DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 氏名DataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource 個人予定表クラスBindingSource;
        private System.Windows.Forms.RadioButton radioButton設定コピー;
    }
}
