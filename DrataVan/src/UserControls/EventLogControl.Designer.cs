namespace DrataVan.UserControls
{
    partial class EventLogControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.EventLogList = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.EventColumn = new System.Windows.Forms.ColumnHeader();
            this.EventTypeColumn = new System.Windows.Forms.ColumnHeader();
            this.DateColumn = new System.Windows.Forms.ColumnHeader();
            this.DescriptionColumn = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // EventLogList
            // 
            this.EventLogList.Border.Class = "ListViewBorder";
            this.EventLogList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.EventLogList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.EventColumn,
            this.EventTypeColumn,
            this.DescriptionColumn,
            this.DateColumn});
            this.EventLogList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EventLogList.FullRowSelect = true;
            this.EventLogList.GridLines = true;
            this.EventLogList.LabelEdit = true;
            this.EventLogList.Location = new System.Drawing.Point(0, 0);
            this.EventLogList.MultiSelect = false;
            this.EventLogList.Name = "EventLogList";
            this.EventLogList.Size = new System.Drawing.Size(494, 185);
            this.EventLogList.TabIndex = 3;
            this.EventLogList.UseCompatibleStateImageBehavior = false;
            this.EventLogList.View = System.Windows.Forms.View.Details;
            // 
            // EventColumn
            // 
            this.EventColumn.Text = "Type";
            this.EventColumn.Width = 110;
            // 
            // EventTypeColumn
            // 
            this.EventTypeColumn.Text = "Event";
            this.EventTypeColumn.Width = 100;
            // 
            // DateColumn
            // 
            this.DateColumn.Text = "Date";
            this.DateColumn.Width = 122;
            // 
            // DescriptionColumn
            // 
            this.DescriptionColumn.Text = "Description";
            this.DescriptionColumn.Width = 160;
            // 
            // EventLogControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EventLogList);
            this.Name = "EventLogControl";
            this.Size = new System.Drawing.Size(494, 185);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Controls.ListViewEx EventLogList;
        private System.Windows.Forms.ColumnHeader EventTypeColumn;
        private System.Windows.Forms.ColumnHeader EventColumn;
        private System.Windows.Forms.ColumnHeader DateColumn;
        private System.Windows.Forms.ColumnHeader DescriptionColumn;
    }
}
