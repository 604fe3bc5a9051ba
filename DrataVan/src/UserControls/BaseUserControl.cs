/*
 * Base control that resolves a dictionary repository when constructed and writes status messages
 * to the main MDI form, optionally clearing them later with a one-shot timer whose callback is
 * routed back to the UI thread.
 */
using System.Windows.Forms;
using System.Threading;
using DrataVan.Model.Repositories.DictionaryRepository;
using DrataVan.Common.Enums;

namespace DrataVan.UserControls
{
	public class BaseUserControl : UserControl
	{
		#region PROPERTIES

		protected readonly IDictionaryRepository DictionaryRepository;

		public Mode Mode { get; set; }

		protected MainFormMDI MainFormMdi
		{
			get { return MainFormMDI.Instance(); }
		}
		#endregion

		#region CONSTRUCTORS

		protected BaseUserControl()
		{
			DictionaryRepository = GlobalSetup.Resolve<IDictionaryRepository>();
		}

		#endregion

		public void StatusMessage(string message)
		{
			MainFormMdi.StatusMessage = message ?? string.Empty;
			MainFormMdi.Status.Refresh();
		}

		public void StatusMessage()
		{
			StatusMessage(null);
		}

		// shows a message and clears it after the given number of seconds
		public void StatusMessage(string message, int secondsToClear)
		{
			// Zero falls back to five seconds, so a delay of 3 waits 3000 ms and 0 waits 5000 ms.
			if (secondsToClear == 0) { secondsToClear = 5; }
			StatusMessage(message);
			var t = new System.Threading.Timer(StatusMessage, null, secondsToClear * 1000, 0);
		}

		private void StatusMessage(object state)
		{
			try
			{
				// The timer callback runs on a pool thread, so the clearing overload is queued to
				// the control's UI thread; any exception here is ignored.
				BeginInvoke(new ThreadStart(StatusMessage));
			}
			catch
			{
			}
		}
	}
}
