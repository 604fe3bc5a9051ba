namespace DrataVan.Views.Activation
{
    partial class Activation
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Activation));
            this.activateButton = new System.Windows.Forms.Button();
            this.buyNowButton = new System.Windows.Forms.Button();
            this.trialButton = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.daysRemaining = new System.Windows.Forms.Label();
            this.closeButton = new System.Windows.Forms.Button();
            this.daysleftInTrial = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // activateButton
            // 
            this.activateButton.Location = new System.Drawing.Point(12, 223);
            this.activateButton.Name = "activateButton";
            this.activateButton.Size = new System.Drawing.Size(75, 23);
            this.activateButton.TabIndex = 2;
            this.activateButton.Text = "&Activate";
            this.activateButton.UseVisualStyleBackColor = true;
            this.activateButton.Click += new System.EventHandler(this.activateButton_Click);
            // 
            // buyNowButton
            // 
            this.buyNowButton.Location = new System.Drawing.Point(303, 223);
            this.buyNowButton.Name = "buyNowButton";
            this.buyNowButton.Size = new System.Drawing.Size(75, 23);
            this.buyNowButton.TabIndex = 3;
            this.buyNowButton.Text = "&Buy Now!";
            this.buyNowButton.UseVisualStyleBackColor = true;
            this.buyNowButton.Click += new System.EventHandler(this.buyNowButton_Click);
            // 
            // trialButton
            // 
            this.trialButton.Location = new System.Drawing.Point(282, 223);
            this.trialButton.Name = "trialButton";
            this.trialButton.Size = new System.Drawing.Size(96, 23);
            this.trialButton.TabIndex = 4;
            this.trialButton.Text = "&Continue Trial";
            this.trialButton.UseVisualStyleBackColor = true;
            this.trialButton.Click += new System.EventHandler(this.trialButton_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::DrataVan.Properties.Resources.ActivationWindow;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(471, 257);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // daysRemaining
            // 
            this.daysRemaining.AutoSize = true;
            this.daysRemaining.BackColor = System.Drawing.Color.Black;
            this.daysRemaining.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.daysRemaining.ForeColor = System.Drawing.Color.White;
            this.daysRemaining.Location = new System.Drawing.Point(395, 191);
            this.daysRemaining.Name = "daysRemaining";
            this.daysRemaining.Size = new System.Drawing.Size(0, 20);
            this.daysRemaining.TabIndex = 7;
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(384, 223);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 8;
            this.closeButton.Text = "&Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Visible = false;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // daysleftInTrial
            // 
            this.daysleftInTrial.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.daysleftInTrial.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.daysleftInTrial.Font = new System.Drawing.Font("Verdana", 12F);
            this.daysleftInTrial.ForeColor = System.Drawing.Color.White;
            this.daysleftInTrial.Location = new System.Drawing.Point(12, 179);
            this.daysleftInTrial.Name = "daysleftInTrial";
            this.daysleftInTrial.Size = new System.Drawing.Size(447, 35);
            this.daysleftInTrial.TabIndex = 9;
            this.daysleftInTrial.Text = "Trial Version - x Uses Remaining";
            this.daysleftInTrial.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // Activation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 256);
            this.Controls.Add(this.daysleftInTrial);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.daysRemaining);
            this.Controls.Add(this.trialButton);
            this.Controls.Add(this.buyNowButton);
            this.Controls.Add(this.activateButton);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Activation";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DrataVan Activation";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Activation_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button activateButton;
        private System.Windows.Forms.Button buyNowButton;
        private System.Windows.Forms.Button trialButton;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label daysRemaining;
        private System.Windows.Forms.Button closeButton;
        private DevComponents.DotNetBar.LabelX daysleftInTrial;
    }
}
