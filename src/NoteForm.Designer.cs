namespace belnodex
{
    partial class NoteForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.BtnBackToMain = new NoFocusCueButton();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox1.Location = new System.Drawing.Point(24, 476);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(58, 42);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            this.richTextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.richTextBox1_KeyDown);
            this.richTextBox1.TextChanged += new System.EventHandler(this.richTextBox1_TextChanged);
            // 
            // BtnBackToMain
            // 
            this.BtnBackToMain.BackgroundImage = global::belnodex.Properties.Resources.BackToMain;
            this.BtnBackToMain.FlatAppearance.BorderSize = 0;
            this.BtnBackToMain.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnBackToMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnBackToMain.Location = new System.Drawing.Point(0, 0);
            this.BtnBackToMain.Name = "BtnBackToMain";
            this.BtnBackToMain.Size = new System.Drawing.Size(804, 81);
            this.BtnBackToMain.TabIndex = 2;
            this.BtnBackToMain.UseVisualStyleBackColor = true;
            this.BtnBackToMain.Click += new System.EventHandler(this.BtnBackToMain_Click);
            // 
            // NoteForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::belnodex.Properties.Resources.主界面_心理放松;
            this.ClientSize = new System.Drawing.Size(804, 555);
            this.Controls.Add(this.BtnBackToMain);
            this.Controls.Add(this.richTextBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NoteForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "逍遥快速阅读训练软件";
            this.Load += new System.EventHandler(this.NoteForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.NoteForm_FormClosed);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RichTextBox richTextBox1;
        private NoFocusCueButton BtnBackToMain;
    }
}
