namespace TypeMe
{
    partial class CharacterPopup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.labelCurrentChar = new System.Windows.Forms.Label();
            this.labelShift = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelCurrentChar
            // 
            this.labelCurrentChar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCurrentChar.CausesValidation = false;
            this.labelCurrentChar.Font = new System.Drawing.Font("Microsoft Sans Serif", 62.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCurrentChar.Location = new System.Drawing.Point(12, 74);
            this.labelCurrentChar.MinimumSize = new System.Drawing.Size(30, 30);
            this.labelCurrentChar.Name = "labelCurrentChar";
            this.labelCurrentChar.Size = new System.Drawing.Size(287, 148);
            this.labelCurrentChar.TabIndex = 0;
            this.labelCurrentChar.Text = "TypeMe";
            this.labelCurrentChar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelCurrentChar.UseMnemonic = false;
            this.labelCurrentChar.Click += new System.EventHandler(this.onPopupClick);
            // 
            // labelShift
            // 
            this.labelShift.AutoSize = true;
            this.labelShift.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelShift.Location = new System.Drawing.Point(145, 9);
            this.labelShift.Name = "labelShift";
            this.labelShift.Size = new System.Drawing.Size(18, 16);
            this.labelShift.TabIndex = 1;
            this.labelShift.Text = "--\r\n";
            this.labelShift.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelShift.Click += new System.EventHandler(this.labelShift_Click);
            // 
            // CharacterPopup
            // 
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(311, 284);
            this.ControlBox = false;
            this.Controls.Add(this.labelShift);
            this.Controls.Add(this.labelCurrentChar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CharacterPopup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.CharacterPopup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelCurrentChar;
        private System.Windows.Forms.Label labelShift;
    }
}
