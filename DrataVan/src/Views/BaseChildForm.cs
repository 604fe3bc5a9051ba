/*
 * Base form for child windows that resolves two repositories when it is built and sends status-bar
 * text to the single main MDI form. The timed status overload shows a message, then starts a
 * one-shot timer whose callback moves back to the UI thread and clears the status text through the
 * parameterless overload.
 */
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DrataVan.Common.Enums;

using DrataVan.Model.Repositories.ClientTypeRepository;
using DrataVan.Model.Repositories.DictionaryRepository;

using IClientTypeRepository = DrataVan.Model.Repositories.ClientTypeRepository.IClientTypeRepository;
using IDictionaryRepository = DrataVan.Model.Repositories.DictionaryRepository.IDictionaryRepository;

namespace DrataVan.Views
{
    public class BaseChildForm : DevComponents.DotNetBar.Office2007Form
    {
        public Mode Mode { get; set; }

        protected readonly IClientTypeRepository ClientTypeRepository;
        protected readonly IDictionaryRepository DictionaryRepository;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Fetched on every access rather than stored, so each call goes through
        /// MainFormMDI.Instance().
        /// </summary>
        protected MainFormMDI MainFormMdi
        {
            get
            {
                return MainFormMDI.Instance();
            }
        }

        protected BaseChildForm()
        {
            InitializeComponent();

            ClientTypeRepository = GlobalSetup.Resolve<IClientTypeRepository>();
            DictionaryRepository = GlobalSetup.Resolve<IDictionaryRepository>();
        }

        public void StatusMessage(string message)
        {
            // A null message becomes an empty string, which is how the parameterless overload
            // clears the status bar.
            MainFormMdi.StatusMessage = message ?? string.Empty;
            MainFormMdi.Status.Refresh();
        }

        public void StatusMessage()
        {
            StatusMessage(default(string));
        }

        public void StatusMessage(string message, int secondsToClear)
        {
             // Zero means the default of 5 seconds, so (msg, 0) clears after 5000 ms.
             if (secondsToClear == 0)
            {
                secondsToClear = 5;
            }

            StatusMessage(message);
            // A period of 0 makes the timer fire once, for example after 3000 ms for 3 seconds.
            new System.Threading.Timer(StatusMessage, null, secondsToClear * 1000, 0);
        }

        private void StatusMessage(object state)
        {
            try
            {
                // The timer callback runs off the UI thread, so the clear is posted to the form's
                // thread, and any exception from BeginInvoke is discarded.
                BeginInvoke(new ThreadStart(StatusMessage));
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseChildForm));
            this.SuspendLayout();
            // 
            // BaseChildForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(649, 262);
            this.DoubleBuffered = true;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "BaseChildForm";
            this.ResumeLayout(false);
        }
    }
}
