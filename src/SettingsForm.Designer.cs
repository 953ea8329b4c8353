namespace TorraLix.Klack.UI
{
    partial class SettingsForm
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
            this.labelBackgroundColour = new System.Windows.Forms.Label();
            this.btnBackgroundColour = new System.Windows.Forms.Button();
            this.labelPreloadPages = new System.Windows.Forms.Label();
            this.numPreloadPages = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numPreloadPages)).BeginInit();
            this.SuspendLayout();
            // 
            // labelBackgroundColour
            // 
            this.labelBackgroundColour.AutoSize = true;
            this.labelBackgroundColour.Location = new System.Drawing.Point(12, 16);
            this.labelBackgroundColour.Name = "labelBackgroundColour";
            this.labelBackgroundColour.Text = "Background colour:";
            // 
            // btnBackgroundColour
            // 
            this.btnBackgroundColour.Location = new System.Drawing.Point(170, 11);
            this.btnBackgroundColour.Name = "btnBackgroundColour";
            this.btnBackgroundColour.Size = new System.Drawing.Size(75, 23);
            this.btnBackgroundColour.TabIndex = 0;
            this.btnBackgroundColour.Click += new System.EventHandler(this.btnBackgroundColour_Click);
            // 
            // labelPreloadPages
            // 
            this.labelPreloadPages.AutoSize = true;
            this.labelPreloadPages.Location = new System.Drawing.Point(12, 47);
            this.labelPreloadPages.Name = "labelPreloadPages";
            this.labelPreloadPages.Text = "Pages to preload:";
            // 
            // numPreloadPages
            // 
            this.numPreloadPages.Location = new System.Drawing.Point(170, 45);
            this.numPreloadPages.Name = "numPreloadPages";
            this.numPreloadPages.Size = new System.Drawing.Size(75, 23);
            this.numPreloadPages.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(89, 84);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(170, 84);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            // 
            // SettingsForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(257, 119);
            this.Controls.Add(this.labelBackgroundColour);
            this.Controls.Add(this.btnBackgroundColour);
            this.Controls.Add(this.labelPreloadPages);
            this.Controls.Add(this.numPreloadPages);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Settings";
            ((System.ComponentModel.ISupportInitialize)(this.numPreloadPages)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelBackgroundColour;
        private System.Windows.Forms.Button btnBackgroundColour;
        private System.Windows.Forms.Label labelPreloadPages;
        private System.Windows.Forms.NumericUpDown numPreloadPages;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
