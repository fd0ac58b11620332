namespace belnodex
{
    partial class QueryForBeginForm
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
            this.LblQuery = new System.Windows.Forms.Label();
            this.BtnBegin = new NoFocusCueButton();
            this.BtnBack = new NoFocusCueButton();
            this.SuspendLayout();
            // 
            // LblQuery
            // 
            this.LblQuery.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblQuery.Location = new System.Drawing.Point(12, 20);
            this.LblQuery.Name = "LblQuery";
            this.LblQuery.Size = new System.Drawing.Size(236, 24);
            this.LblQuery.TabIndex = 0;
            this.LblQuery.Text = "现在开始训练吗？";
            this.LblQuery.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BtnBegin
            // 
            this.BtnBegin.BackgroundImage = global::belnodex.Properties.Resources.begin;
            this.BtnBegin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnBegin.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnBegin.FlatAppearance.BorderSize = 0;
            this.BtnBegin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnBegin.Location = new System.Drawing.Point(50, 60);
            this.BtnBegin.Name = "BtnBegin";
            this.BtnBegin.Size = new System.Drawing.Size(50, 51);
            this.BtnBegin.TabIndex = 1;
            this.BtnBegin.UseVisualStyleBackColor = true;
            // 
            // BtnBack
            // 
            this.BtnBack.BackgroundImage = global::belnodex.Properties.Resources.back;
            this.BtnBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnBack.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnBack.FlatAppearance.BorderSize = 0;
            this.BtnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnBack.Location = new System.Drawing.Point(160, 60);
            this.BtnBack.Name = "BtnBack";
            this.BtnBack.Size = new System.Drawing.Size(50, 51);
            this.BtnBack.TabIndex = 2;
            this.BtnBack.UseVisualStyleBackColor = true;
            // 
            // QueryForBeginForm
            // 
            this.AcceptButton = this.BtnBegin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnBack;
            this.ClientSize = new System.Drawing.Size(260, 130);
            this.Controls.Add(this.BtnBack);
            this.Controls.Add(this.BtnBegin);
            this.Controls.Add(this.LblQuery);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QueryForBeginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "逍遥快速阅读训练软件";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label LblQuery;
        private NoFocusCueButton BtnBegin;
        private NoFocusCueButton BtnBack;
    }
}
