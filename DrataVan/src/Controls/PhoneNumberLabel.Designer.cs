namespace DrataVan.Controls
{
    partial class PhoneNumberLabel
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
            this._phoneImage = new System.Windows.Forms.PictureBox();
            this._typeLabel = new System.Windows.Forms.Label();
            this._numberLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this._phoneImage)).BeginInit();
            this.SuspendLayout();
            // 
            // _phoneImage
            // 
            this._phoneImage.BackColor = System.Drawing.Color.Transparent;
            this._phoneImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this._phoneImage.Image = global::DrataVan.Properties.Resources.phone;
            this._phoneImage.Location = new System.Drawing.Point(0, 0);
            this._phoneImage.Margin = new System.Windows.Forms.Padding(0);
            this._phoneImage.Name = "_phoneImage";
            this._phoneImage.Size = new System.Drawing.Size(22, 22);
            this._phoneImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this._phoneImage.TabIndex = 0;
            this._phoneImage.TabStop = false;
            // 
            // _typeLabel
            // 
            this._typeLabel.AutoSize = true;
            this._typeLabel.BackColor = System.Drawing.Color.Transparent;
            this._typeLabel.Location = new System.Drawing.Point(25, 6);
            this._typeLabel.Name = "_typeLabel";
            this._typeLabel.Size = new System.Drawing.Size(35, 13);
            this._typeLabel.TabIndex = 1;
            this._typeLabel.Text = "Home";
            // 
            // _numberLabel
            // 
            this._numberLabel.AutoSize = true;
            this._numberLabel.BackColor = System.Drawing.Color.Transparent;
            this._numberLabel.Location = new System.Drawing.Point(69, 6);
            this._numberLabel.Name = "_numberLabel";
            this._numberLabel.Size = new System.Drawing.Size(79, 13);
            this._numberLabel.TabIndex = 2;
            this._numberLabel.Text = "(555) 555-5555";
            // 
            // PhoneNumberLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._numberLabel);
            this.Controls.Add(this._typeLabel);
            this.Controls.Add(this._phoneImage);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(100, 22);
            this.Name = "PhoneNumberLabel";
            this.Size = new System.Drawing.Size(0,0);
            ((System.ComponentModel.ISupportInitialize)(this._phoneImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox _phoneImage;
        private System.Windows.Forms.Label _typeLabel;
        private System.Windows.Forms.Label _numberLabel;
    }
}
