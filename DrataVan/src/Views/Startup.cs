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
    /// <summary>
    /// Start screen with a help button, a button that closes it, and a per-user choice to stop
    /// showing it at start-up.
    /// </summary>
    public class Startup : BaseChildForm
    {
        private UserOption option;
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        /// <summary>
        /// Option name under which the per-user choice is stored.
        /// </summary>
        private string showStartupKey = "ShowStartupOverlay";
        private DrataVan.Model.Repositories.UserOptionRepository.IUserOptionRepository userOptionRepository = GlobalSetup.Resolve<DrataVan.Model.Repositories.UserOptionRepository.IUserOptionRepository>();

        public Startup()
        {
            this.InitializeComponent();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void checkBoxX1_CheckedChanged(object sender, EventArgs e)
        {
            IUserRepository repo = GlobalSetup.Resolve<IUserRepository>();
            // Matches the signed-in user by id. When no user matches, the choice is not saved.
            var user = repo.GetUsers().Where(x => x.UserId == DrataVan.Common.ApplicationSettings.CurrentUserId);

            if(user.Count() > 0)
            {
                SaveOptionValue(option, user.First());
            }
        }

        private void SaveOptionValue(UserOption opt, DrataVan.Model.Model.User user)
        {
            // With no option passed in, the stored row for this user and key is looked up. A null
            // result leads to an insert below.
            opt = opt ?? this.userOptionRepository.GetByUserIdAndKey(user.UserId, showStartupKey);
            // The stored value is the inverse of the box: ticking "Do not show" stores "False"
            // under ShowStartupOverlay.
            bool value = !this.checkBoxX1.Checked;

            if (opt == null)
            {
                // The first change for this user creates the row with a new GUID id and an empty
                // description.
                opt = new UserOption
                {
                    Value = value.ToString(),
                    Name = showStartupKey,
                    UserId = user.UserId,
                    Description = string.Empty,
                    UserOptionId = Guid.NewGuid().ToString()
                };

                this.userOptionRepository.Insert(opt);
                
                // Return so the row just inserted is not also sent to Update.
                return;
            }

            opt.Value = value.ToString();
            this.userOptionRepository.Update(opt);
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Help.pdf is expected beside the executable. Process.Start opens it with the viewer
            // registered for .pdf files.
            string path = Application.StartupPath;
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
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.SuspendLayout();
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Image = global::DrataVan.Properties.Resources.Help1;
            this.buttonX1.Location = new System.Drawing.Point(73, 50);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(138, 45);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 0;
            this.buttonX1.Text = "&View Help...";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Image = global::DrataVan.Properties.Resources.ButtonForward;
            this.buttonX2.Location = new System.Drawing.Point(73, 109);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(138, 45);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 1;
            this.buttonX2.Text = "&Start Working";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // checkBoxX1
            // 
            this.checkBoxX1.BackgroundStyle.Class = "";
            this.checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX1.Location = new System.Drawing.Point(43, 209);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(199, 23);
            this.checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX1.TabIndex = 2;
            this.checkBoxX1.Text = "Do not show this screen at Start Up";
            this.checkBoxX1.CheckedChanged += new System.EventHandler(this.checkBoxX1_CheckedChanged);
            // 
            // Startup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.checkBoxX1);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.buttonX1);
            this.Name = "Startup";
            this.Text = "DrataVan Startup";
            this.ResumeLayout(false);
        }
    }
}
