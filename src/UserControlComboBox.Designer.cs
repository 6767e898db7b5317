namespace Valbefen.MediaConverter
{
    partial class UserControlComboBox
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelDataName = new System.Windows.Forms.Label();
            this.comboBoxData = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // labelDataName
            // 
            this.labelDataName.AutoSize = true;
            this.labelDataName.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDataName.Location = new System.Drawing.Point(0, 0);
            this.labelDataName.Name = "labelDataName";
            this.labelDataName.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelDataName.Size = new System.Drawing.Size(0, 16);
            this.labelDataName.TabIndex = 0;
            // 
            // comboBoxData
            // 
            this.comboBoxData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxData.FormattingEnabled = true;
            this.comboBoxData.Location = new System.Drawing.Point(0, 0);
            this.comboBoxData.Name = "comboBoxData";
            this.comboBoxData.Size = new System.Drawing.Size(150, 20);
            this.comboBoxData.TabIndex = 1;
            // 
            // UserControlComboBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxData);
            this.Controls.Add(this.labelDataName);
            this.Name = "UserControlComboBox";
            this.Size = new System.Drawing.Size(214, 23);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelDataName;
        private System.Windows.Forms.ComboBox comboBoxData;
    }
}
