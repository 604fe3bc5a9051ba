/*
 * Shows a message and a spinning progress indicator while a task runs. The constructor passes the
 * form itself to the supplied factory and starts the task it returns. The task can then call
 * CloseForm, which closes and disposes the form.
 */
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DrataVan.Views.Wait
{
    public partial class WaitForm : BaseChildForm   
    {
        private static WaitForm _wait;

        private DevComponents.DotNetBar.LabelX WaitMessage
        {
            get { return lblWaitMessage; }
        }

        public WaitForm(string message, System.Func<WaitForm, Task> action)
        {
            InitializeComponent();

            circularProgress1.IsRunning = true;

            WaitMessage.Text = message;


            StartPosition = FormStartPosition.CenterParent;

            var task = action(this);

            // Start throws if the factory returns a task that is already running or finished, so
            // the factory must return a task that has not been started.
            task.Start();
        }

        public static WaitForm Instance(string message, System.Func<WaitForm, Task> action)
        {

            // While a live form exists, its message is kept and the new action is neither called
            // nor started.
            if (_wait == null || _wait.IsDisposed)
            {
                _wait = new WaitForm(message, action);
            }
            return _wait;
        }

        public void CloseForm()
        {
            using (this)
            {
                Close();
            }
        }
    }
}
