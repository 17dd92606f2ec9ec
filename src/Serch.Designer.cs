namespace Mslideshow
{
    partial class Serch
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label SerchLabel;
        private System.Windows.Forms.TextBox SerchTextBox;
        private System.Windows.Forms.Button SerchButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SerchLabel = new System.Windows.Forms.Label();
            this.SerchTextBox = new System.Windows.Forms.TextBox();
            this.SerchButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // SerchLabel
            // 
            this.SerchLabel.AutoSize = true;
            this.SerchLabel.Location = new System.Drawing.Point(12, 15);
            this.SerchLabel.Name = "SerchLabel";
            this.SerchLabel.Size = new System.Drawing.Size(53, 12);
            this.SerchLabel.TabIndex = 0;
            this.SerchLabel.Text = "検索文字";
            // 
            // SerchTextBox
            // 
            this.SerchTextBox.Location = new System.Drawing.Point(71, 12);
            this.SerchTextBox.Name = "SerchTextBox";
            this.SerchTextBox.Size = new System.Drawing.Size(200, 19);
            this.SerchTextBox.TabIndex = 1;
            // 
            // SerchButton
            // 
            this.SerchButton.Location = new System.Drawing.Point(196, 40);
            this.SerchButton.Name = "SerchButton";
            this.SerchButton.Size = new System.Drawing.Size(75, 23);
            this.SerchButton.TabIndex = 2;
            this.SerchButton.Text = "検索";
            this.SerchButton.UseVisualStyleBackColor = true;
            this.SerchButton.Click += new System.EventHandler(this.SerchButton_Click);
            // 
            // Serch
            // 
            this.AcceptButton = this.SerchButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 75);
            this.Controls.Add(this.SerchLabel);
            this.Controls.Add(this.SerchTextBox);
            this.Controls.Add(this.SerchButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Serch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "検索して開く";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
