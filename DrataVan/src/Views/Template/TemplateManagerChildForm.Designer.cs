using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace DrataVan.Views.Template
{
    public partial class TemplateManagerChildForm
    {
    #region Constants and Fields
        private IContainer components;

        private Panel panel1;
        private ButtonX buttonClose;
        private ButtonX buttonDelete;
        private ButtonX buttonUpdate;
        private ListViewEx listViewTemplates;
        private ColumnHeader columnName;
        private ColumnHeader columnDescription;
        private ButtonX buttonAdd;
    #endregion

    #region Singleton, Constructor, and Initialization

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel();
            buttonClose = new DevComponents.DotNetBar.ButtonX();
            buttonDelete = new DevComponents.DotNetBar.ButtonX();
            buttonUpdate = new DevComponents.DotNetBar.ButtonX();
            listViewTemplates = new DevComponents.DotNetBar.Controls.ListViewEx();
            columnName = new ColumnHeader();
            columnDescription = new ColumnHeader();
            buttonAdd = new DevComponents.DotNetBar.ButtonX();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(buttonClose);
            panel1.Controls.Add(buttonDelete);
            panel1.Controls.Add(buttonUpdate);
            panel1.Controls.Add(listViewTemplates);
            panel1.Controls.Add(buttonAdd);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(547, 310);
            panel1.TabIndex = 0;
            // 
            // buttonClose
            // 
            buttonClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonClose.ColorTable = eButtonColor.Orange;
            buttonClose.Location = new System.Drawing.Point(255, 12);
            buttonClose.Name = "buttonClose";
            buttonClose.Size = new System.Drawing.Size(75, 23);
            buttonClose.Style = eDotNetBarStyle.Office2010;
            buttonClose.TabIndex = 9;
            buttonClose.Text = "Close";
            // 
            // buttonDelete
            // 
            buttonDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonDelete.ColorTable = eButtonColor.Orange;
            buttonDelete.Location = new System.Drawing.Point(174, 12);
            buttonDelete.Name = "buttonDelete";
            buttonDelete.Size = new System.Drawing.Size(75, 23);
            buttonDelete.Style = eDotNetBarStyle.Office2010;
            buttonDelete.TabIndex = 7;
            buttonDelete.Text = "Delete";
            buttonDelete.Click += buttonDelete_Click;
            // 
            // buttonUpdate
            // 
            buttonUpdate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonUpdate.ColorTable = eButtonColor.Orange;
            buttonUpdate.Location = new System.Drawing.Point(93, 12);
            buttonUpdate.Name = "buttonUpdate";
            buttonUpdate.Size = new System.Drawing.Size(75, 23);
            buttonUpdate.Style = eDotNetBarStyle.Office2010;
            buttonUpdate.TabIndex = 6;
            buttonUpdate.Text = "Update";
            buttonUpdate.Click += buttonUpdate_Click;
            // 
            // listViewTemplates
            // 
            listViewTemplates.Border.Class = "ListViewBorder";
            listViewTemplates.Border.CornerType = eCornerType.Square;
            listViewTemplates.Columns.AddRange(new[] {
            columnName,
            columnDescription});
            listViewTemplates.Dock = DockStyle.Bottom;
            listViewTemplates.ForeColor = System.Drawing.Color.Black;
            listViewTemplates.FullRowSelect = true;
            listViewTemplates.GridLines = true;
            listViewTemplates.LabelEdit = true;
            listViewTemplates.Location = new System.Drawing.Point(0, 48);
            listViewTemplates.MultiSelect = false;
            listViewTemplates.Name = "listViewTemplates";
            listViewTemplates.Size = new System.Drawing.Size(547, 262);
            listViewTemplates.Sorting = SortOrder.Ascending;
            listViewTemplates.TabIndex = 8;
            listViewTemplates.UseCompatibleStateImageBehavior = false;
            listViewTemplates.View = System.Windows.Forms.View.Details;
            // 
            // columnName
            // 
            columnName.Text = "Template Name";
            columnName.Width = 138;
            // 
            // columnDescription
            // 
            columnDescription.Text = "Description";
            columnDescription.Width = 406;
            // 
            // buttonAdd
            // 
            buttonAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonAdd.ColorTable = eButtonColor.Orange;
            buttonAdd.Location = new System.Drawing.Point(12, 12);
            buttonAdd.Name = "buttonAdd";
            buttonAdd.Size = new System.Drawing.Size(75, 23);
            buttonAdd.Style = eDotNetBarStyle.Office2010;
            buttonAdd.TabIndex = 5;
            buttonAdd.Text = "Add";
            // 
            // TemplateManagerChildForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(547, 310);
            Controls.Add(panel1);
            Name = "TemplateManagerChildForm";
            Text = "Template Manager";
            panel1.ResumeLayout(false);
            ResumeLayout(false);

        }

    #endregion
    }
}
