/*
 * Presents a startup screen with buttons to open the help PDF or to close, and a check box that
 * records for each user whether the screen should be shown again. Toggling the check box finds the
 * current user and saves the inverse of its state as a user option under the key
 * ShowStartupOverlay. The option is inserted the first time and updated afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DrataVan.Model.Repositories.UserOptionRepository;
using DrataVan.Common;
using DrataVan.Common.Dialog;
using DrataVan.Model.Model;
using DrataVan.Model.Repositories.UserRepository;

namespace DrataVan.Views
{
    public class Startup : BaseChildForm
    {
        private UserOption option;
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX buttonViewHelp;
        private DevComponents.DotNetBar.ButtonX buttonStartWorking;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxDoNotShow;
        /// <summary>
        /// Option name shared by the lookup and the insert in SaveOptionValue.
        /// </summary>
        private string showStartupKey = "ShowStartupOverlay";
        private DrataVan.Model.Repositories.UserOptionRepository.IUserOptionRepository userOptionRepository = GlobalSetup.Resolve<DrataVan.Model.Repositories.UserOptionRepository.IUserOptionRepository>();

        public Startup()
        {
            this.InitializeComponent();
        }

        private void buttonStartWorking_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void checkBoxDoNotShow_CheckedChanged(object sender, EventArgs e)
        {
            IUserRepository repo = GlobalSetup.Resolve<IUserRepository>();
            // Matches the logged-in user by id among all users; when none matches, the change is
            // not saved.
            var user = repo.GetUsers().Where(x => x.UserId == DrataVan.Common.ApplicationSettings.CurrentUserId);

            if(user.Count() > 0)
            {
                SaveOptionValue(option, user.First());
            }
        }

        private void SaveOptionValue(UserOption opt, DrataVan.Model.Model.User user)
        {
            // The option field is not assigned in this form, so when it is null the stored option
            // is looked up by user and key on each toggle.
            opt = opt ?? this.userOptionRepository.GetByUserIdAndKey(user.UserId, showStartupKey);
            // The stored value is the inverse of the box: ticking it saves "False", meaning the
            // screen should not be shown.
            bool value = !this.checkBoxDoNotShow.Checked;

            if (opt == null)
            {
                opt = new UserOption
                {
                    Value = value.ToString(),
                    Name = showStartupKey,
                    UserId = user.UserId,
                    Description = string.Empty,
                    UserOptionId = Guid.NewGuid().ToString()
                };

                this.userOptionRepository.Insert(opt);
                
                return;
            }

            opt.Value = value.ToString();
            this.userOptionRepository.Update(opt);
        }

        private void buttonViewHelp_Click(object sender, EventArgs e)
        {
            string path = Application.StartupPath;
            // Help.pdf is expected beside the executable; Process.Start opens it with the program
            // the system associates with PDF files.
            path += @"\Help.pdf";
            if (System.IO.File.Exists(path))
            {
                System.Diagnostics.Process.Start(path);
            }
            else
            {
                ErrorMessage.ShowDialog("Unfortunately we could not locate the help file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonViewHelp = new DevComponents.DotNetBar.ButtonX();
            this.buttonStartWorking = new DevComponents.DotNetBar.ButtonX();
            this.checkBoxDoNotShow = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.SuspendLayout();
            // 
            // buttonViewHelp
            // 
            this.buttonViewHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonViewHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonViewHelp.Image = global::DrataVan.Properties.Resources.Help1;
            this.buttonViewHelp.Location = new System.Drawing.Point(73, 50);
            this.buttonViewHelp.Name = "buttonViewHelp";
            this.buttonViewHelp.Size = new System.Drawing.Size(138, 45);
            this.buttonViewHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonViewHelp.TabIndex = 0;
            this.buttonViewHelp.Text = "&View Help...";
            this.buttonViewHelp.Click += new System.EventHandler(this.buttonViewHelp_Click);
            // 
            // buttonStartWorking
            // 
            this.buttonStartWorking.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonStartWorking.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonStartWorking.Image = global::DrataVan.Properties.Resources.ButtonForward;
            this.buttonStartWorking.Location = new System.Drawing.Point(73, 109);
            this.buttonStartWorking.Name = "buttonStartWorking";
            this.buttonStartWorking.Size = new System.Drawing.Size(138, 45);
            this.buttonStartWorking.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonStartWorking.TabIndex = 1;
            this.buttonStartWorking.Text = "&Start Working";
            this.buttonStartWorking.Click += new System.EventHandler(this.buttonStartWorking_Click);
            // 
            // checkBoxDoNotShow
            // 
            this.checkBoxDoNotShow.BackgroundStyle.Class = "";
            this.checkBoxDoNotShow.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxDoNotShow.Location = new System.Drawing.Point(43, 209);
            this.checkBoxDoNotShow.Name = "checkBoxDoNotShow";
            this.checkBoxDoNotShow.Size = new System.Drawing.Size(199, 23);
            this.checkBoxDoNotShow.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxDoNotShow.TabIndex = 2;
            this.checkBoxDoNotShow.Text = "Do not show this screen at Start Up";
            this.checkBoxDoNotShow.CheckedChanged += new System.EventHandler(this.checkBoxDoNotShow_CheckedChanged);
            // 
            // Startup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.checkBoxDoNotShow);
            this.Controls.Add(this.buttonStartWorking);
            this.Controls.Add(this.buttonViewHelp);
            this.Name = "Startup";
            this.Text = "DrataVan Startup";
            this.ResumeLayout(false);
        }
    }
}
