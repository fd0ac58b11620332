namespace belnodex
{
    partial class ErrorForNoDog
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
            this.BtnSite = new NoFocusCueButton();
            this.BtnPurchase = new NoFocusCueButton();
            this.BtnHelp = new NoFocusCueButton();
            this.SuspendLayout();
            // 
            // BtnSite
            // 
            this.BtnSite.BackgroundImage = global::belnodex.Properties.Resources.出错_01官方网站y;
            this.BtnSite.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSite.Location = new System.Drawing.Point(57, 137);
            this.BtnSite.Name = "BtnSite";
            this.BtnSite.Size = new System.Drawing.Size(65, 60);
            this.BtnSite.TabIndex = 1;
            this.BtnSite.UseVisualStyleBackColor = true;
            this.BtnSite.Click += new System.EventHandler(this.BtnSite_Click);
            // 
            // BtnPurchase
            // 
            this.BtnPurchase.BackgroundImage = global::belnodex.Properties.Resources.出错_01在线购买y;
            this.BtnPurchase.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnPurchase.Location = new System.Drawing.Point(154, 137);
            this.BtnPurchase.Name = "BtnPurchase";
            this.BtnPurchase.Size = new System.Drawing.Size(65, 60);
            this.BtnPurchase.TabIndex = 2;
            this.BtnPurchase.UseVisualStyleBackColor = true;
            this.BtnPurchase.Click += new System.EventHandler(this.BtnPurchase_Click);
            // 
            // BtnHelp
            // 
            this.BtnHelp.BackgroundImage = global::belnodex.Properties.Resources.出错_01帮助信息y;
            this.BtnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnHelp.Location = new System.Drawing.Point(251, 137);
            this.BtnHelp.Name = "BtnHelp";
            this.BtnHelp.Size = new System.Drawing.Size(65, 60);
            this.BtnHelp.TabIndex = 3;
            this.BtnHelp.UseVisualStyleBackColor = true;
            this.BtnHelp.Click += new System.EventHandler(this.BtnHelp_Click);
            // 
            // ErrorForNoDog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::belnodex.Properties.Resources.出错_01副本1;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(378, 226);
            this.Controls.Add(this.BtnHelp);
            this.Controls.Add(this.BtnPurchase);
            this.Controls.Add(this.BtnSite);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ErrorForNoDog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "逍遥快速阅读训练软件";
            this.Load += new System.EventHandler(this.ErrorForNoDog_Load);
            this.ResumeLayout(false);
        }

        private NoFocusCueButton BtnSite;
        private NoFocusCueButton BtnPurchase;
        private NoFocusCueButton BtnHelp;
    }
}
