namespace belnodex
{
    partial class MainForm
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
            this.SectionButton01 = new NoFocusCueButton();
            this.SectionButton02 = new NoFocusCueButton();
            this.SectionButton03 = new NoFocusCueButton();
            this.SectionButton04 = new NoFocusCueButton();
            this.SectionButton05 = new NoFocusCueButton();
            this.SectionButton06 = new NoFocusCueButton();
            this.SectionButton07 = new NoFocusCueButton();
            this.BtnBreath = new NoFocusCueButton();
            this.BtnBody = new NoFocusCueButton();
            this.BtnMind = new NoFocusCueButton();
            this.BtnTrainDay = new NoFocusCueButton();
            this.SuspendLayout();
            // 
            // SectionButton01
            // 
            this.SectionButton01.BackgroundImage = global::belnodex.Properties.Resources.主界面_栏目_01注意力训练X1;
            this.SectionButton01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SectionButton01.FlatAppearance.BorderSize = 0;
            this.SectionButton01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SectionButton01.Location = new System.Drawing.Point(40, 200);
            this.SectionButton01.Name = "SectionButton01";
            this.SectionButton01.Size = new System.Drawing.Size(71, 68);
            this.SectionButton01.TabIndex = 0;
            this.SectionButton01.UseVisualStyleBackColor = true;
            this.SectionButton01.Click += new System.EventHandler(this.SectionButton01_Click);
            // 
            // SectionButton02
            // 
            this.SectionButton02.BackgroundImage = global::belnodex.Properties.Resources.主界面_栏目_02眼肌训练X1;
            this.SectionButton02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SectionButton02.FlatAppearance.BorderSize = 0;
            this.SectionButton02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SectionButton02.Location = new System.Drawing.Point(145, 200);
            this.SectionButton02.Name = "SectionButton02";
            this.SectionButton02.Size = new System.Drawing.Size(71, 68);
            this.SectionButton02.TabIndex = 1;
            this.SectionButton02.UseVisualStyleBackColor = true;
            this.SectionButton02.Click += new System.EventHandler(this.SectionButton02_Click);
            // 
            // SectionButton03
            // 
            this.SectionButton03.BackgroundImage = global::belnodex.Properties.Resources.主界面_栏目_03消音训练X1;
            this.SectionButton03.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SectionButton03.FlatAppearance.BorderSize = 0;
            this.SectionButton03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SectionButton03.Location = new System.Drawing.Point(250, 200);
            this.SectionButton03.Name = "SectionButton03";
            this.SectionButton03.Size = new System.Drawing.Size(71, 68);
            this.SectionButton03.TabIndex = 2;
            this.SectionButton03.UseVisualStyleBackColor = true;
            this.SectionButton03.Click += new System.EventHandler(this.SectionButton03_Click);
            // 
            // SectionButton04
            // 
            this.SectionButton04.BackgroundImage = global::belnodex.Properties.Resources.主界面_栏目_04视幅训练X1;
            this.SectionButton04.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SectionButton04.FlatAppearance.BorderSize = 0;
            this.SectionButton04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SectionButton04.Location = new System.Drawing.Point(355, 200);
            this.SectionButton04.Name = "SectionButton04";
            this.SectionButton04.Size = new System.Drawing.Size(71, 68);
            this.SectionButton04.TabIndex = 3;
            this.SectionButton04.UseVisualStyleBackColor = true;
            this.SectionButton04.Click += new System.EventHandler(this.SectionButton04_Click);
            // 
            // SectionButton05
            // 
            this.SectionButton05.BackgroundImage = global::belnodex.Properties.Resources.主界面_栏目_05节奏训练X1;
            this.SectionButton05.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SectionButton05.FlatAppearance.BorderSize = 0;
            this.SectionButton05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SectionButton05.Location = new System.Drawing.Point(460, 200);
            this.SectionButton05.Name = "SectionButton05";
            this.SectionButton05.Size = new System.Drawing.Size(71, 68);
            this.SectionButton05.TabIndex = 4;
            this.SectionButton05.UseVisualStyleBackColor = true;
            this.SectionButton05.Click += new System.EventHandler(this.SectionButton05_Click);
            // 
            // SectionButton06
            // 
            this.SectionButton06.BackgroundImage = global::belnodex.Properties.Resources.主界面_栏目_06线式阅读X2;
            this.SectionButton06.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SectionButton06.FlatAppearance.BorderSize = 0;
            this.SectionButton06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SectionButton06.Location = new System.Drawing.Point(565, 200);
            this.SectionButton06.Name = "SectionButton06";
            this.SectionButton06.Size = new System.Drawing.Size(71, 68);
            this.SectionButton06.TabIndex = 5;
            this.SectionButton06.UseVisualStyleBackColor = true;
            this.SectionButton06.Click += new System.EventHandler(this.SectionButton06_Click);
            // 
            // SectionButton07
            // 
            this.SectionButton07.BackgroundImage = global::belnodex.Properties.Resources.主界面_栏目_07块式阅读X1;
            this.SectionButton07.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SectionButton07.FlatAppearance.BorderSize = 0;
            this.SectionButton07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SectionButton07.Location = new System.Drawing.Point(670, 200);
            this.SectionButton07.Name = "SectionButton07";
            this.SectionButton07.Size = new System.Drawing.Size(71, 68);
            this.SectionButton07.TabIndex = 6;
            this.SectionButton07.UseVisualStyleBackColor = true;
            this.SectionButton07.Click += new System.EventHandler(this.SectionButton07_Click);
            // 
            // BtnBreath
            // 
            this.BtnBreath.BackgroundImage = global::belnodex.Properties.Resources.主界面_腹式呼吸训练1_1;
            this.BtnBreath.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnBreath.FlatAppearance.BorderSize = 0;
            this.BtnBreath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnBreath.Location = new System.Drawing.Point(90, 330);
            this.BtnBreath.Name = "BtnBreath";
            this.BtnBreath.Size = new System.Drawing.Size(160, 50);
            this.BtnBreath.TabIndex = 7;
            this.BtnBreath.UseVisualStyleBackColor = true;
            this.BtnBreath.Click += new System.EventHandler(this.BtnBreath_Click);
            // 
            // BtnBody
            // 
            this.BtnBody.BackgroundImage = global::belnodex.Properties.Resources.主界面_身体放松训练1_1;
            this.BtnBody.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnBody.FlatAppearance.BorderSize = 0;
            this.BtnBody.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnBody.Location = new System.Drawing.Point(322, 330);
            this.BtnBody.Name = "BtnBody";
            this.BtnBody.Size = new System.Drawing.Size(160, 50);
            this.BtnBody.TabIndex = 8;
            this.BtnBody.UseVisualStyleBackColor = true;
            this.BtnBody.Click += new System.EventHandler(this.BtnBody_Click);
            // 
            // BtnMind
            // 
            this.BtnMind.BackgroundImage = global::belnodex.Properties.Resources.主界面_心理放松训练1_1;
            this.BtnMind.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnMind.FlatAppearance.BorderSize = 0;
            this.BtnMind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnMind.Location = new System.Drawing.Point(554, 330);
            this.BtnMind.Name = "BtnMind";
            this.BtnMind.Size = new System.Drawing.Size(160, 50);
            this.BtnMind.TabIndex = 9;
            this.BtnMind.UseVisualStyleBackColor = true;
            this.BtnMind.Click += new System.EventHandler(this.BtnMind_Click);
            // 
            // BtnTrainDay
            // 
            this.BtnTrainDay.BackgroundImage = global::belnodex.Properties.Resources.启动按钮;
            this.BtnTrainDay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnTrainDay.FlatAppearance.BorderSize = 0;
            this.BtnTrainDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnTrainDay.Location = new System.Drawing.Point(670, 446);
            this.BtnTrainDay.Name = "BtnTrainDay";
            this.BtnTrainDay.Size = new System.Drawing.Size(50, 51);
            this.BtnTrainDay.TabIndex = 10;
            this.BtnTrainDay.UseVisualStyleBackColor = true;
            this.BtnTrainDay.Click += new System.EventHandler(this.BtnTrainDay_Click);
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::belnodex.Properties.Resources.主界面_June10;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(804, 555);
            this.Controls.Add(this.BtnTrainDay);
            this.Controls.Add(this.BtnMind);
            this.Controls.Add(this.BtnBody);
            this.Controls.Add(this.BtnBreath);
            this.Controls.Add(this.SectionButton07);
            this.Controls.Add(this.SectionButton06);
            this.Controls.Add(this.SectionButton05);
            this.Controls.Add(this.SectionButton04);
            this.Controls.Add(this.SectionButton03);
            this.Controls.Add(this.SectionButton02);
            this.Controls.Add(this.SectionButton01);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "逍遥快速阅读训练软件";
            this.ResumeLayout(false);
        }

        private NoFocusCueButton SectionButton01;
        private NoFocusCueButton SectionButton02;
        private NoFocusCueButton SectionButton03;
        private NoFocusCueButton SectionButton04;
        private NoFocusCueButton SectionButton05;
        private NoFocusCueButton SectionButton06;
        private NoFocusCueButton SectionButton07;
        private NoFocusCueButton BtnBreath;
        private NoFocusCueButton BtnBody;
        private NoFocusCueButton BtnMind;
        private NoFocusCueButton BtnTrainDay;
    }
}
