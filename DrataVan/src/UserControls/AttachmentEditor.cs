/*
 * Shows a set of attachments as rows in a details list view and lets the user add, update, delete
 * and open them. The constructor turns each Attachment into a row whose Tag holds the object, and
 * later edits read that Tag back from the selected row. Add and Update open a modal editor form.
 * The form's AttachmentAdded event flows into OnAttachmentActionPerformed, which changes the rows
 * by action type and then re-raises AttachmentActionPerformed. Delete goes straight to that
 * method. Open, double-click and Close are passed on to the host as plain events.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrataVan.Model.Repositories.AttachmentRepository;
using DrataVan.Model.Model;
using DrataVan.Common.Enums;
using DrataVan.Common.Dialog;
using DrataVan.Views.Attachment;

namespace DrataVan.UserControls
{
	/// <summary>
	/// Keeps no attachment collection of its own: the list view's rows and their Tags are the only
	/// record of what is shown.
	/// </summary>
	public class AttachmentEditor : BaseUserControl
	{
		#region FIELDS

		/// <summary>
		/// The Update and Open messages are exposed through properties below, while the Delete
		/// message is used only inside this control.
		/// </summary>
		private const string _selectGridItemBeforeUpdate = "You must select an attachment by clicking on a row in the grid before you can Update.";
		private const string _selectGridItemBeforeOpen = "You must select an attachment by clicking on a row in the grid before you can open it.";
		private const string SelectGridItemBeforeDelete = "You must select an attachment by clicking on a row in the grid before you can Delete.";
		private const string CannotDeleteUsedAttachment = "The attachment cannot be deleted because it is attached to another tickler.";

		private System.ComponentModel.IContainer components;
		private Panel panel1;
		private BindingSource attachmentBindingSource;
		private Panel panel3;
		private DevComponents.DotNetBar.Controls.ListViewEx listViewAttachment;
		private ColumnHeader columnFileName;
		private ColumnHeader columnDescription;
		private ColumnHeader columnPath;
		private Panel panel2;
		private DevComponents.DotNetBar.ButtonX buttonClose;
		private DevComponents.DotNetBar.ButtonX buttonDelete;
		private DevComponents.DotNetBar.ButtonX buttonUpdate;
		private DevComponents.DotNetBar.ButtonX buttonAdd;
		private DevComponents.DotNetBar.ButtonX buttonOpenAttachment;

		#endregion

		#region PROPERTIES

		public event EventHandler ButtonClose;
		public event EventHandler ButtonAdd;
		public event EventHandler ButtonUpdate;
		public event EventHandler ButtonOpen;
		/// <summary>
		/// Raised after the rows have been changed, carrying the same action type and attachment
		/// that were applied.
		/// </summary>
		public event EventHandler<AttachmentEventArgs> AttachmentActionPerformed;
		/// <summary>
		/// Resolved once in the constructor through GlobalSetup and fixed after that.
		/// </summary>
		public readonly IAttachmentRepository AttachmentRepository;

		/// <summary>
		/// Exposes the list view itself, so hosts can read the selection and the Tags directly;
		/// buttonUpdate_Click reads the selection through this property too.
		/// </summary>
		public DevComponents.DotNetBar.Controls.ListViewEx AttachmentList
		{
			get { return listViewAttachment; }
		}

		public string SelectGridItemBeforeUpdate { get { return _selectGridItemBeforeUpdate; } }
		public string SelectGridItemBeforeOpen { get { return _selectGridItemBeforeOpen; } }

		#endregion

		#region CONSTRUCTOR

		public AttachmentEditor(List<Attachment> attachments)
		{
			// Must run first, because the handlers attached below and the list configuration use
			// controls created here.
			InitializeComponent();

			buttonClose.Click += buttonClose_Click;
			listViewAttachment.DoubleClick += listItemAttachment_DoubleClick;

			AttachmentRepository = GlobalSetup.Resolve<IAttachmentRepository>();

			// Configuration runs before loading, so rows are inserted into a list that is already
			// sorting ascending.
			ConfigureAttachmentListView();
			LoadAttachmentMaintenanceGrid(attachments);
		}

		#endregion

		#region EVENTS

		private void AttachmentChildForm_AttachmentAdded(object sender, AttachmentEventArgs e)
		{
			// Without a subscriber the list is not changed either, because the whole handling is
			// skipped.
			if (AttachmentActionPerformed != null)
			{
				OnAttachmentActionPerformed(e.ActionType, e.Attachment);
			}
		}

		#endregion

		/// <summary>
		/// Applies an action to the rows and then announces it. Save appends a row, Update rewrites
		/// the selected row and Delete removes the selected row. Any other action type changes no
		/// row but is still raised to subscribers.
		/// </summary>
		private void OnAttachmentActionPerformed(ActionType actionType, Attachment attachment)
		{
			switch (actionType)
			{
				case ActionType.Save:
					AddAttachmentToList(attachment);
					break;
				case ActionType.Update:
					// Update throws on a null attachment, while Save and Delete do not check.
					if (attachment == null)
						throw new ApplicationException("Attachment cannot be null");
					UpdateAttachmentInList(attachment);
					break;
				case ActionType.Delete:
					// Removes the selected row, so this branch needs a selection;
					// buttonDelete_Click checks for one first.
					listViewAttachment.Items.RemoveAt(listViewAttachment.SelectedIndices[0]);
					StatusMessage(string.Format("Attachment has been deleted."), 15);
					break;
			}

			// notify any subscribers
			if (AttachmentActionPerformed != null)
			{
				AttachmentActionPerformed(this, new AttachmentEventArgs(actionType, attachment));
			}
		}

		/// <summary>
		/// Builds one row whose columns match the designer's order. For example, FileName a.txt
		/// with Description notes shows as a.txt, notes, then the Path, and the Path also becomes
		/// the row's tooltip.
		/// </summary>
		public void AddAttachmentToList(Attachment attachment)
		{
			ListViewItem i = new ListViewItem(attachment.FileName);
			i.SubItems.Add(attachment.Description);
			i.SubItems.Add(attachment.Path);
			// The Tag holds the Attachment so that Update and Delete can read it back from the
			// selected row.
			i.Tag = attachment;
			i.ToolTipText = attachment.Path;

			listViewAttachment.Items.Add(i);
		}

		protected void buttonClose_Click(object sender, EventArgs e)
		{
			// Raised without a null check, so a subscriber to ButtonClose is needed before Close
			// is clicked, unless the button is hidden.
			ButtonClose(sender, e);
		}

		public void HideCloseButton()
		{
			buttonClose.Visible = false;
		}

		/// <summary>
		/// ClearFields runs before the form is shown, so a new attachment starts from empty fields
		/// rather than values left from an earlier use.
		/// </summary>
		private void buttonAdd_Click(object sender, EventArgs e)
		{
			AttachmentEditorModal childForm = AttachmentEditorModal.Instance();
			childForm.ClearFields();
			childForm.Text = "Attach a File to Tickler";
			childForm.Owner = ParentForm;
			childForm.StartPosition = FormStartPosition.CenterParent;
			childForm.SaveActionType = ActionType.Save;
			// Instance returns the same form each time, so the handler is attached only while the
			// form is shown; otherwise one save would also reach earlier Attachments windows. The
			// form is shown modally: the Attachments window is modal, and under Mono only a window
			// shown modally over it gets the keyboard.
			childForm.AttachmentAdded += AttachmentChildForm_AttachmentAdded;
			childForm.ShowDialog();
			childForm.AttachmentAdded -= AttachmentChildForm_AttachmentAdded;
		}

		/// <summary>
		/// The selection must still be in place when the form reports back, since
		/// UpdateAttachmentInList edits whichever row is selected at that moment.
		/// </summary>
		private void buttonUpdate_Click(object sender, EventArgs e)
		{
			if (AttachmentList.SelectedItems.Count > 0)
			{
				Attachment attachment = AttachmentList.SelectedItems[0].Tag as Attachment;
				AttachmentEditorModal childForm = AttachmentEditorModal.Instance(attachment);
				childForm.Text = "Update Attachment";
				childForm.Owner = ParentForm;
				childForm.SaveActionType = ActionType.Update;
				// Same order as Add; the form gets the selected row's attachment, which may be
				// null if the Tag is not an Attachment.
				childForm.AttachmentAdded += AttachmentChildForm_AttachmentAdded;
				childForm.ShowDialog();
				childForm.AttachmentAdded -= AttachmentChildForm_AttachmentAdded;
			}
			else
			{
				ErrorMessage.ShowDialog(SelectGridItemBeforeUpdate, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void buttonOpenAttachment_Click(object sender, EventArgs e)
		{
			// Open has no selection check here; subscribers to ButtonOpen handle it and must be
			// attached.
			ButtonOpen(sender, e);
		}

		private void LoadAttachmentMaintenanceGrid(List<Attachment> attachments)
		{
			// A null list throws here; an empty list leaves the grid empty.
			foreach (Attachment a in attachments)
			{
				AddAttachmentToList(a);
			}
		}

		/// <summary>
		/// Runs after the designer setup, so these values are the ones in effect; several of them
		/// repeat designer settings.
		/// </summary>
		private void ConfigureAttachmentListView()
		{
			listViewAttachment.View = View.Details;
			// Overrides the designer's LabelEdit = true, so users cannot rename rows inline.
			listViewAttachment.LabelEdit = false;
			listViewAttachment.AllowColumnReorder = true;
			listViewAttachment.CheckBoxes = false;
			listViewAttachment.FullRowSelect = true;
			listViewAttachment.GridLines = true;
			// Ascending sort orders the rows by file name, not by the order they were added.
			listViewAttachment.Sorting = SortOrder.Ascending;
		}

		/// <summary>
		/// A double-click on the list raises the same ButtonOpen event as the Open button.
		/// </summary>
		private void listItemAttachment_DoubleClick(object sender, EventArgs e)
		{
			ButtonOpen(sender, e);
		}

		public void UpdateAttachmentInList(Attachment attachment)
		{
			// Edits the selected row in place, so a selection must exist. The path column and Tag
			// are left as they were.
			listViewAttachment.SelectedItems[0].Text = attachment.FileName;
			listViewAttachment.SelectedItems[0].SubItems[1].Text = attachment.Description;
		}

		/// <summary>
		/// Delete only removes the row and raises the event; the attachment passed along is the
		/// selected row's Tag, which is null if the Tag is not an Attachment.
		/// </summary>
		private void buttonDelete_Click(object sender, EventArgs e)
		{
			if (listViewAttachment.SelectedItems.Count > 0)
			{
				OnAttachmentActionPerformed(ActionType.Delete, listViewAttachment.SelectedItems[0].Tag as Attachment);
			}
			else
			{
				ErrorMessage.ShowDialog(SelectGridItemBeforeDelete, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		#region DESIGNER

		/// <summary>
		/// The container owns attachmentBindingSource, and base.Dispose releases the child
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// panel2 is docked to the top and holds the five buttons, while panel3 fills the rest with
		/// the list view. MultiSelect false keeps at most one selected row, which the
		/// SelectedItems[0] and SelectedIndices[0] lookups rely on.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			panel1 = new Panel();
			panel3 = new Panel();
			listViewAttachment = new DevComponents.DotNetBar.Controls.ListViewEx();
			columnFileName = new ColumnHeader();
			columnDescription = new ColumnHeader();
			columnPath = new ColumnHeader();
			panel2 = new Panel();
			buttonClose = new DevComponents.DotNetBar.ButtonX();
			buttonDelete = new DevComponents.DotNetBar.ButtonX();
			buttonUpdate = new DevComponents.DotNetBar.ButtonX();
			buttonAdd = new DevComponents.DotNetBar.ButtonX();
			attachmentBindingSource = new BindingSource(components);
			buttonOpenAttachment = new DevComponents.DotNetBar.ButtonX();
			panel1.SuspendLayout();
			panel3.SuspendLayout();
			panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)attachmentBindingSource).BeginInit();
			SuspendLayout();
			//
			// panel1
			//
			panel1.Controls.Add(panel3);
			panel1.Controls.Add(panel2);
			panel1.Dock = DockStyle.Fill;
			panel1.Location = new System.Drawing.Point(0, 0);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(453, 217);
			panel1.TabIndex = 0;
			//
			// panel3
			//
			panel3.Controls.Add(listViewAttachment);
			panel3.Dock = DockStyle.Fill;
			panel3.Location = new System.Drawing.Point(0, 52);
			panel3.Name = "panel3";
			panel3.Size = new System.Drawing.Size(453, 165);
			panel3.TabIndex = 17;
			//
			// listViewAttachment
			//
			listViewAttachment.Border.Class = "ListViewBorder";
			listViewAttachment.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			listViewAttachment.Columns.AddRange(new ColumnHeader[] { columnFileName, columnDescription, columnPath });
			listViewAttachment.Dock = DockStyle.Fill;
			listViewAttachment.FullRowSelect = true;
			listViewAttachment.GridLines = true;
			listViewAttachment.LabelEdit = true;
			listViewAttachment.Location = new System.Drawing.Point(0, 0);
			listViewAttachment.MultiSelect = false;
			listViewAttachment.Name = "listViewAttachment";
			listViewAttachment.Size = new System.Drawing.Size(453, 165);
			listViewAttachment.Sorting = SortOrder.Ascending;
			listViewAttachment.TabIndex = 3;
			listViewAttachment.UseCompatibleStateImageBehavior = false;
			listViewAttachment.View = View.Details;
			//
			// columnFileName
			//
			columnFileName.Text = "File Name";
			columnFileName.Width = 138;
			//
			// columnDescription
			//
			columnDescription.Text = "Description";
			columnDescription.Width = 312;
			//
			// columnPath
			//
			columnPath.Text = "File Path";
			columnPath.Width = 312;
			//
			// panel2
			//
			panel2.Controls.Add(buttonOpenAttachment);
			panel2.Controls.Add(buttonClose);
			panel2.Controls.Add(buttonDelete);
			panel2.Controls.Add(buttonUpdate);
			panel2.Controls.Add(buttonAdd);
			panel2.Dock = DockStyle.Top;
			panel2.Location = new System.Drawing.Point(0, 0);
			panel2.Name = "panel2";
			panel2.Size = new System.Drawing.Size(453, 52);
			panel2.TabIndex = 16;
			//
			// buttonClose
			//
			buttonClose.AccessibleRole = AccessibleRole.PushButton;
			buttonClose.CausesValidation = false;
			buttonClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			buttonClose.Location = new System.Drawing.Point(336, 12);
			buttonClose.Name = "buttonClose";
			buttonClose.Size = new System.Drawing.Size(75, 23);
			buttonClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			buttonClose.TabIndex = 3;
			buttonClose.Text = "Close";
			//
			// buttonDelete
			//
			buttonDelete.AccessibleRole = AccessibleRole.PushButton;
			buttonDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			buttonDelete.Location = new System.Drawing.Point(174, 12);
			buttonDelete.Name = "buttonDelete";
			buttonDelete.Size = new System.Drawing.Size(75, 23);
			buttonDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			buttonDelete.TabIndex = 2;
			buttonDelete.Text = "Delete";
			buttonDelete.Click += buttonDelete_Click;
			//
			// buttonUpdate
			//
			buttonUpdate.AccessibleRole = AccessibleRole.PushButton;
			buttonUpdate.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			buttonUpdate.Location = new System.Drawing.Point(93, 12);
			buttonUpdate.Name = "buttonUpdate";
			buttonUpdate.Size = new System.Drawing.Size(75, 23);
			buttonUpdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			buttonUpdate.TabIndex = 1;
			buttonUpdate.Text = "Update";
			buttonUpdate.Click += buttonUpdate_Click;
			//
			// buttonAdd
			//
			buttonAdd.AccessibleRole = AccessibleRole.PushButton;
			buttonAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			buttonAdd.Location = new System.Drawing.Point(12, 12);
			buttonAdd.Name = "buttonAdd";
			buttonAdd.Size = new System.Drawing.Size(75, 23);
			buttonAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			buttonAdd.TabIndex = 0;
			buttonAdd.Text = "Add";
			buttonAdd.Click += buttonAdd_Click;
			//
			// attachmentBindingSource
			//
			attachmentBindingSource.DataSource = typeof(Attachment);
			//
			// buttonOpenAttachment
			//
			buttonOpenAttachment.AccessibleRole = AccessibleRole.PushButton;
			buttonOpenAttachment.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			buttonOpenAttachment.Location = new System.Drawing.Point(255, 12);
			buttonOpenAttachment.Name = "buttonOpenAttachment";
			buttonOpenAttachment.Size = new System.Drawing.Size(75, 23);
			buttonOpenAttachment.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			buttonOpenAttachment.TabIndex = 4;
			buttonOpenAttachment.Text = "Open";
			buttonOpenAttachment.Click += buttonOpenAttachment_Click;
			//
			// AttachmentEditor
			//
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(panel1);
			DoubleBuffered = true;
			Name = "AttachmentEditor";
			Size = new System.Drawing.Size(453, 217);
			panel1.ResumeLayout(false);
			panel3.ResumeLayout(false);
			panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)attachmentBindingSource).EndInit();
			ResumeLayout(false);
		}

		#endregion
	}
}
