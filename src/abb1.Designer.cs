namespace md5Checker
{
    public partial class abb1
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.laProductName = new System.Windows.Forms.Label();
            this.laVersion = new System.Windows.Forms.Label();
            this.buOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // laProductName
            // 
            this.laProductName.AutoSize = true;
            this.laProductName.Location = new System.Drawing.Point(12, 15);
            this.laProductName.Name = "laProductName";
            this.laProductName.TabIndex = 0;
            // 
            // laVersion
            // 
            this.laVersion.AutoSize = true;
            this.laVersion.Location = new System.Drawing.Point(12, 40);
            this.laVersion.Name = "laVersion";
            this.laVersion.TabIndex = 1;
            // 
            // buOk
            // 
            this.buOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buOk.Location = new System.Drawing.Point(187, 70);
            this.buOk.Name = "buOk";
            this.buOk.Size = new System.Drawing.Size(75, 23);
            this.buOk.TabIndex = 2;
            this.buOk.Text = "OK";
            this.buOk.UseVisualStyleBackColor = true;
            // 
            // abb1
            // 
            this.AcceptButton = this.buOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(274, 105);
            this.Controls.Add(this.laProductName);
            this.Controls.Add(this.laVersion);
            this.Controls.Add(this.buOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "abb1";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label laProductName;
        private System.Windows.Forms.Label laVersion;
        private System.Windows.Forms.Button buOk;
    }
}
