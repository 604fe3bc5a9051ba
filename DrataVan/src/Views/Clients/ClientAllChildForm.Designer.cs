using System.ComponentModel;
using System.Windows.Forms;

namespace DrataVan.Views.Clients
{
    partial class ClientAllChildForm
    {
        private IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX ClientAllDataGridViewX;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            _clientAllChildForm = null;
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ClientAllDataGridViewX = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.ClientAllDataGridViewX)).BeginInit();
            this.SuspendLayout();
            // 
            // ClientAllDataGridViewX
            // 
            this.ClientAllDataGridViewX.AllowUserToAddRows = false;
            this.ClientAllDataGridViewX.AllowUserToDeleteRows = false;
            this.ClientAllDataGridViewX.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ClientAllDataGridViewX.DefaultCellStyle = dataGridViewCellStyle1;
            this.ClientAllDataGridViewX.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(181)))), ((int)(((byte)(205)))));
            this.ClientAllDataGridViewX.Location = new System.Drawing.Point(0, 0);
            this.ClientAllDataGridViewX.Name = "ClientAllDataGridViewX";
            this.ClientAllDataGridViewX.Size = new System.Drawing.Size(1052, 694);
            this.ClientAllDataGridViewX.TabIndex = 0;
            // 
            // ClientAllChildForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1052, 694);
            this.Controls.Add(this.ClientAllDataGridViewX);
            this.Name = "ClientAllChildForm";
            this.Load += new System.EventHandler(this.ClientAllChildFormLoad);
            this.Controls.SetChildIndex(this.ClientAllDataGridViewX, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ClientAllDataGridViewX)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
