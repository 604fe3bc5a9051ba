/*
 * Hosts a single CompanyEditor that fills the whole window, keeps at most one live instance
 * through Instance, and asks the main window to refresh its selection-dependent commands whenever
 * this window is activated or disposed.
 */
using System;
using System.Windows.Forms;
using DrataVan.UserControls;

namespace DrataVan.Views.Company
{
    /// <summary>
    /// MDI window of the company information. The CompanyEditor it hosts loads, validates and
    /// saves the single company and closes this window after Save or Cancel.
    /// </summary>
    public class CompanyChildForm : BaseChildForm
    {
        /// <summary>
        /// The one live window; Instance replaces it only once it is missing or disposed, so
        /// reopening after a close builds a fresh form.
        /// </summary>
        private static CompanyChildForm _companyChildForm;

        private CompanyEditor companyEditor;

        public static CompanyChildForm Instance()
        {
            if (_companyChildForm == null || _companyChildForm.IsDisposed)
            {
                _companyChildForm = new CompanyChildForm();
            }
            return _companyChildForm;
        }

        private CompanyChildForm()
        {
            InitializeComponent();
        }

        private void CompanyChildForm_Activated(object sender, EventArgs e)
        {
            MainFormMdi.UpdateSelectionCommandsState();
        }

        private void CompanyChildForm_Disposed(object sender, EventArgs e)
        {
            MainFormMdi.UpdateSelectionCommandsState();
        }

        private void InitializeComponent()
        {
            this.companyEditor = new DrataVan.UserControls.CompanyEditor();
            this.SuspendLayout();
            // 
            // companyEditor
            // 
            this.companyEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.companyEditor.Location = new System.Drawing.Point(0, 0);
            this.companyEditor.Name = "companyEditor";
            this.companyEditor.TabIndex = 0;
            // 
            // CompanyChildForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(501, 373);
            this.Controls.Add(this.companyEditor);
            this.Name = "CompanyChildForm";
            this.Text = "Company Information";
            this.Activated += new System.EventHandler(this.CompanyChildForm_Activated);
            this.Disposed += new System.EventHandler(this.CompanyChildForm_Disposed);
            this.ResumeLayout(false);
        }
    }
}
