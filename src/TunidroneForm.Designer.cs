namespace Demo1
{
    partial class TunidroneForm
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
            this.BtnWin32 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // BtnWin32
            // 
            this.BtnWin32.Location = new System.Drawing.Point(172, 48);
            this.BtnWin32.Name = "BtnWin32";
            this.BtnWin32.Size = new System.Drawing.Size(111, 23);
            this.BtnWin32.TabIndex = 7;
            this.BtnWin32.Text = "Win32 (P/Invoke)";
            this.BtnWin32.UseVisualStyleBackColor = true;
            this.BtnWin32.Click += new System.EventHandler(this.BtnWin32_Click);
            // 
            // TunidroneForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 135);
            this.Controls.Add(this.BtnWin32);
            this.Name = "TunidroneForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tunidrone";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button BtnWin32;
    }
}
