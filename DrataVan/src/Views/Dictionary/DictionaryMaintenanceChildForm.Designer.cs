using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace DrataVan.Views.Dictionary
{
    public partial class DictionaryMaintenanceChildForm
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
            //We need to reset the _dictionaryChildForm so that the Instance method will create a new instance of this form once it has been disposed
            _dictionaryChildForm = null;
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dictionaryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonDelete = new DevComponents.DotNetBar.ButtonX();
            this.buttonUpdate = new DevComponents.DotNetBar.ButtonX();
            this.buttonAdd = new DevComponents.DotNetBar.ButtonX();
            this.panelAddDictionary = new System.Windows.Forms.Panel();
            this.buttonCancelAddDictionary = new DevComponents.DotNetBar.ButtonX();
            this.buttonSaveAddDictionary = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.textBoxDictionaryStandardSingular = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.textBoxDictionaryStandardPlural = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.textBoxDictionaryCustomSingular = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.textBoxDictionaryCustomPlural = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.listViewDictionary = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnDictionaryStandardSingular = new System.Windows.Forms.ColumnHeader();
            this.columnDictionaryStandardPlural = new System.Windows.Forms.ColumnHeader();
            this.columnDictionaryCustomSingular = new System.Windows.Forms.ColumnHeader();
            this.columnDictionaryCustomPlural = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.dictionaryBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.panelAddDictionary.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dictionaryBindingSource
            // 
            this.dictionaryBindingSource.DataSource = typeof(DrataVan.Model.Model.Dictionary);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonDelete);
            this.panel1.Controls.Add(this.buttonUpdate);
            this.panel1.Controls.Add(this.buttonAdd);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(557, 44);
            this.panel1.TabIndex = 2;
            // 
            // buttonDelete
            // 
            this.buttonDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonDelete.Location = new System.Drawing.Point(174, 12);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonDelete.TabIndex = 2;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonUpdate.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonUpdate.Location = new System.Drawing.Point(93, 12);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(75, 23);
            this.buttonUpdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonUpdate.TabIndex = 1;
            this.buttonUpdate.Text = "Update";
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonAdd.Location = new System.Drawing.Point(12, 12);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonAdd.TabIndex = 0;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // panelAddDictionary
            // 
            this.panelAddDictionary.Controls.Add(this.buttonCancelAddDictionary);
            this.panelAddDictionary.Controls.Add(this.buttonSaveAddDictionary);
            this.panelAddDictionary.Controls.Add(this.labelX1);
            this.panelAddDictionary.Controls.Add(this.textBoxDictionaryStandardSingular);
            this.panelAddDictionary.Controls.Add(this.labelX2);
            this.panelAddDictionary.Controls.Add(this.textBoxDictionaryStandardPlural);
            this.panelAddDictionary.Controls.Add(this.labelX3);
            this.panelAddDictionary.Controls.Add(this.textBoxDictionaryCustomSingular);
            this.panelAddDictionary.Controls.Add(this.labelX4);
            this.panelAddDictionary.Controls.Add(this.textBoxDictionaryCustomPlural);
            this.panelAddDictionary.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAddDictionary.Location = new System.Drawing.Point(0, 44);
            this.panelAddDictionary.Name = "panelAddDictionary";
            this.panelAddDictionary.Size = new System.Drawing.Size(557, 160);
            this.panelAddDictionary.TabIndex = 8;
            this.panelAddDictionary.Visible = false;
            // 
            // buttonCancelAddDictionary
            // 
            this.buttonCancelAddDictionary.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonCancelAddDictionary.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonCancelAddDictionary.Location = new System.Drawing.Point(189, 126);
            this.buttonCancelAddDictionary.Name = "buttonCancelAddDictionary";
            this.buttonCancelAddDictionary.Size = new System.Drawing.Size(75, 23);
            this.buttonCancelAddDictionary.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonCancelAddDictionary.TabIndex = 12;
            this.buttonCancelAddDictionary.Text = "Cancel";
            this.buttonCancelAddDictionary.Click += new System.EventHandler(this.buttonCancelAddDictionary_Click);
            // 
            // buttonSaveAddDictionary
            // 
            this.buttonSaveAddDictionary.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonSaveAddDictionary.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonSaveAddDictionary.Location = new System.Drawing.Point(108, 126);
            this.buttonSaveAddDictionary.Name = "buttonSaveAddDictionary";
            this.buttonSaveAddDictionary.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveAddDictionary.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonSaveAddDictionary.TabIndex = 11;
            this.buttonSaveAddDictionary.Text = "Save";
            this.buttonSaveAddDictionary.Click += new System.EventHandler(this.buttonSaveAddDictionary_Click);
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(12, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(95, 23);
            this.labelX1.TabIndex = 7;
            this.labelX1.Text = "Standard Singular:";
            // 
            // textBoxDictionaryStandardSingular
            // 
            // 
            // 
            // 
            this.textBoxDictionaryStandardSingular.Border.Class = "TextBoxBorder";
            this.textBoxDictionaryStandardSingular.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxDictionaryStandardSingular.Location = new System.Drawing.Point(108, 9);
            this.textBoxDictionaryStandardSingular.Name = "textBoxDictionaryStandardSingular";
            this.textBoxDictionaryStandardSingular.Size = new System.Drawing.Size(215, 20);
            this.textBoxDictionaryStandardSingular.TabIndex = 8;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(12, 33);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(90, 23);
            this.labelX2.TabIndex = 10;
            this.labelX2.Text = "Standard Plural:";
            // 
            // textBoxDictionaryStandardPlural
            // 
            // 
            // 
            // 
            this.textBoxDictionaryStandardPlural.Border.Class = "TextBoxBorder";
            this.textBoxDictionaryStandardPlural.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxDictionaryStandardPlural.Location = new System.Drawing.Point(108, 36);
            this.textBoxDictionaryStandardPlural.Name = "textBoxDictionaryStandardPlural";
            this.textBoxDictionaryStandardPlural.Size = new System.Drawing.Size(215, 20);
            this.textBoxDictionaryStandardPlural.TabIndex = 9;
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(12, 63);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(90, 15);
            this.labelX3.TabIndex = 13;
            this.labelX3.Text = "Custom Singular:";
            // 
            // textBoxDictionaryCustomSingular
            // 
            // 
            // 
            // 
            this.textBoxDictionaryCustomSingular.Border.Class = "TextBoxBorder";
            this.textBoxDictionaryCustomSingular.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxDictionaryCustomSingular.Location = new System.Drawing.Point(108, 62);
            this.textBoxDictionaryCustomSingular.Name = "textBoxDictionaryCustomSingular";
            this.textBoxDictionaryCustomSingular.Size = new System.Drawing.Size(215, 20);
            this.textBoxDictionaryCustomSingular.TabIndex = 14;
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(12, 85);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(77, 23);
            this.labelX4.TabIndex = 15;
            this.labelX4.Text = "Custom Plural:";
            // 
            // textBoxDictionaryCustomPlural
            // 
            // 
            // 
            // 
            this.textBoxDictionaryCustomPlural.Border.Class = "TextBoxBorder";
            this.textBoxDictionaryCustomPlural.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxDictionaryCustomPlural.Location = new System.Drawing.Point(108, 88);
            this.textBoxDictionaryCustomPlural.Name = "textBoxDictionaryCustomPlural";
            this.textBoxDictionaryCustomPlural.Size = new System.Drawing.Size(215, 20);
            this.textBoxDictionaryCustomPlural.TabIndex = 16;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.listViewDictionary);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 204);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(557, 190);
            this.panel3.TabIndex = 9;
            // 
            // listViewDictionary
            // 
            this.listViewDictionary.Border.Class = "ListViewBorder";
            this.listViewDictionary.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.listViewDictionary.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnDictionaryStandardSingular,
            this.columnDictionaryStandardPlural,
            this.columnDictionaryCustomSingular,
            this.columnDictionaryCustomPlural});
            this.listViewDictionary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewDictionary.FullRowSelect = true;
            this.listViewDictionary.GridLines = true;
            this.listViewDictionary.LabelEdit = true;
            this.listViewDictionary.Location = new System.Drawing.Point(0, 0);
            this.listViewDictionary.MultiSelect = false;
            this.listViewDictionary.Name = "listViewDictionary";
            this.listViewDictionary.Size = new System.Drawing.Size(557, 190);
            this.listViewDictionary.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewDictionary.TabIndex = 2;
            this.listViewDictionary.UseCompatibleStateImageBehavior = false;
            this.listViewDictionary.View = System.Windows.Forms.View.Details;
            this.listViewDictionary.Click += new System.EventHandler(this.listItemDictionary_Click);
            this.listViewDictionary.DoubleClick += new System.EventHandler(this.listItemDictionary_DoubleClick);
            // 
            // columnDictionaryStandardSingular
            // 
            this.columnDictionaryStandardSingular.Text = "Standard Singular Term";
            this.columnDictionaryStandardSingular.Width = 138;
            // 
            // columnDictionaryStandardPlural
            // 
            this.columnDictionaryStandardPlural.Text = "Standard Plural Term";
            this.columnDictionaryStandardPlural.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnDictionaryStandardPlural.Width = 138;
            // 
            // columnDictionaryCustomSingular
            // 
            this.columnDictionaryCustomSingular.Text = "Custom Singular Term";
            this.columnDictionaryCustomSingular.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnDictionaryCustomSingular.Width = 138;
            // 
            // columnDictionaryCustomPlural
            // 
            this.columnDictionaryCustomPlural.Text = "Custom Plural Term";
            this.columnDictionaryCustomPlural.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnDictionaryCustomPlural.Width = 138;
            // 
            // DictionaryMaintenanceChildForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(557, 394);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panelAddDictionary);
            this.Controls.Add(this.panel1);
            this.Name = "DictionaryMaintenanceChildForm";
            this.Text = "Manage Dictionary Terms";
            ((System.ComponentModel.ISupportInitialize)(this.dictionaryBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panelAddDictionary.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.Disposed += new System.EventHandler(this.DictionaryChildFormDisposed);
            this.Activated += new System.EventHandler(this.DictionaryChildFormActivated);
        }

        #endregion
        private System.Windows.Forms.BindingSource dictionaryBindingSource;
        private System.Windows.Forms.Panel panel1;
        private ButtonX buttonDelete;
        private ButtonX buttonUpdate;
        private ButtonX buttonAdd;
        private System.Windows.Forms.Panel panelAddDictionary;
        private ButtonX buttonCancelAddDictionary;
        private ButtonX buttonSaveAddDictionary;
        private LabelX labelX1;
        private TextBoxX textBoxDictionaryStandardSingular;
        private LabelX labelX2;
        private TextBoxX textBoxDictionaryStandardPlural;
        private LabelX labelX3;
        private TextBoxX textBoxDictionaryCustomSingular;
        private LabelX labelX4;
        private TextBoxX textBoxDictionaryCustomPlural;
        private System.Windows.Forms.Panel panel3;
        private ListViewEx listViewDictionary;
        private System.Windows.Forms.ColumnHeader columnDictionaryStandardSingular;
        private System.Windows.Forms.ColumnHeader columnDictionaryStandardPlural;
        private System.Windows.Forms.ColumnHeader columnDictionaryCustomSingular;
        private System.Windows.Forms.ColumnHeader columnDictionaryCustomPlural;
    }
}
