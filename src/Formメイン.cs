/*
 * Main window: the user picks a year and month, then opens the roster editor for that month or the
 * settings dialog, or closes the window. Each dialog is shown modally and disposed once it closes.
 */
using System;
using System.Windows.Forms;

namespace sch
{
    public class Formメイン : Form
    {
        private NumericUpDown numericUpDown年;
        private NumericUpDown numericUpDown月;
        private Label label年;
        private Label label月;
        private Button button予定表作成;
        private Button button設定;
        private Button button終了;
        private void InitializeComponent()
        {
            this.numericUpDown年 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown月 = new System.Windows.Forms.NumericUpDown();
            this.label年 = new System.Windows.Forms.Label();
            this.label月 = new System.Windows.Forms.Label();
            this.button予定表作成 = new System.Windows.Forms.Button();
            this.button設定 = new System.Windows.Forms.Button();
            this.button終了 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown年)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown月)).BeginInit();
            this.SuspendLayout();
            // 
            // numericUpDown年
            // 
            this.numericUpDown年.Location = new System.Drawing.Point(30, 30);
            this.numericUpDown年.Maximum = new decimal(new int[] { 2999, 0, 0, 0 });
            this.numericUpDown年.Minimum = new decimal(new int[] { 1900, 0, 0, 0 });
            this.numericUpDown年.Name = "numericUpDown年";
            this.numericUpDown年.Size = new System.Drawing.Size(70, 19);
            this.numericUpDown年.TabIndex = 0;
            this.numericUpDown年.Value = new decimal(new int[] { 1900, 0, 0, 0 });
            // 
            // label年
            // 
            this.label年.AutoSize = true;
            this.label年.Location = new System.Drawing.Point(105, 33);
            this.label年.Name = "label年";
            this.label年.Size = new System.Drawing.Size(17, 12);
            this.label年.Text = "年";
            // 
            // numericUpDown月
            // 
            this.numericUpDown月.Location = new System.Drawing.Point(135, 30);
            this.numericUpDown月.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.numericUpDown月.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown月.Name = "numericUpDown月";
            this.numericUpDown月.Size = new System.Drawing.Size(45, 19);
            this.numericUpDown月.TabIndex = 1;
            this.numericUpDown月.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label月
            // 
            this.label月.AutoSize = true;
            this.label月.Location = new System.Drawing.Point(185, 33);
            this.label月.Name = "label月";
            this.label月.Size = new System.Drawing.Size(17, 12);
            this.label月.Text = "月";
            // 
            // button予定表作成
            // 
            this.button予定表作成.Location = new System.Drawing.Point(30, 70);
            this.button予定表作成.Name = "button予定表作成";
            this.button予定表作成.Size = new System.Drawing.Size(172, 30);
            this.button予定表作成.TabIndex = 2;
            this.button予定表作成.Text = "勤務予定表作成";
            this.button予定表作成.UseVisualStyleBackColor = true;
            this.button予定表作成.Click += new System.EventHandler(this.button予定表作成_Click);
            // 
            // button設定
            // 
            this.button設定.Location = new System.Drawing.Point(30, 110);
            this.button設定.Name = "button設定";
            this.button設定.Size = new System.Drawing.Size(172, 30);
            this.button設定.TabIndex = 3;
            this.button設定.Text = "新規設定・変更";
            this.button設定.UseVisualStyleBackColor = true;
            this.button設定.Click += new System.EventHandler(this.button設定_Click);
            // 
            // button終了
            // 
            this.button終了.Location = new System.Drawing.Point(30, 150);
            this.button終了.Name = "button終了";
            this.button終了.Size = new System.Drawing.Size(172, 30);
            this.button終了.TabIndex = 4;
            this.button終了.Text = "終了";
            this.button終了.UseVisualStyleBackColor = true;
            this.button終了.Click += new System.EventHandler(this.button終了_Click);
            // 
            // Formメイン
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(232, 200);
            this.Controls.Add(this.button終了);
            this.Controls.Add(this.button設定);
            this.Controls.Add(this.button予定表作成);
            this.Controls.Add(this.label月);
            this.Controls.Add(this.numericUpDown月);
            this.Controls.Add(this.label年);
            this.Controls.Add(this.numericUpDown年);
            this.Name = "Formメイン";
            this.Text = "勤務予定表";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown年)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown月)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        public Formメイン()
        {
            InitializeComponent();
            // Replaces the designer's starting value of 1900 and 1 so that the pickers open on
            // today's year and month.
            numericUpDown年.Value = DateTime.Today.Year;
            numericUpDown月.Value = DateTime.Today.Month;
        }

        private void button予定表作成_Click(object sender, EventArgs e)
        {
            Form予定表作成 f1 = new Form予定表作成(numericUpDown年.Value.ToString(), numericUpDown月.Value.ToString());
            f1.ShowDialog();
            f1.Dispose();
        }

        private void button設定_Click(object sender, EventArgs e)
        {
            Form設定 f2 = new Form設定();
            f2.ShowDialog();
            f2.Dispose();
        }

        private void button終了_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
