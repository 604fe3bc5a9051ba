/*
 * Shows one client's event log entries, newest first, in a details list view. LoadData reads the
 * entries for ClientId and joins each one to its client record. It then fills one row per entry
 * and stores the entry id in the row's Tag. ItemCount reports how many rows the last load
 * produced. ClientId must be set before LoadData is called. Both repositories are resolved once,
 * in the constructor.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DrataVan.Model.Model;
using DrataVan.Model.Repositories.EventLogRepository;
using DrataVan.Model.Repositories.ClientRepository;

namespace DrataVan.UserControls
{
    public partial class EventLogControl : UserControl
    {
        private readonly IEventLogRepository _eventLogRepository;
        private readonly IClientRepository _clientRepository;

        public string ClientId { get; set; }

        /// <summary>
        /// Only LoadData sets this, so it stays 0 until the first load.
        /// </summary>
        public int ItemCount { get; private set; }

        public event EventHandler EventLogDoubleClick;
        public void OnEventLogDoubleClick(EventArgs e)
        {
            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot cause a null invocation.
            var handler = EventLogDoubleClick;
            if (handler != null) handler(this, e);
        }

        /// <summary>
        /// Gives host forms direct access to the inner list, for example to read the selected row's
        /// Tag.
        /// </summary>
        public DevComponents.DotNetBar.Controls.ListViewEx EventLogListControl
        {
            get
            {
                return this.EventLogList;
            }
        }

        public EventLogControl()
        {
            InitializeComponent();
            _eventLogRepository = GlobalSetup.Resolve<IEventLogRepository>();
            _clientRepository = GlobalSetup.Resolve<IClientRepository>();
        }

        public void LoadData()
        {
            // Clearing first keeps repeated loads from adding duplicate rows.
            EventLogList.Items.Clear();

            // This is an inner join against the full list from GetClients, so an entry with no
            // matching client is dropped. Name is the first and last name joined by a space.
            var eventLogs = (from el in _eventLogRepository.GetEventLogsByClientId(ClientId)
                             join c in _clientRepository.GetClients() on el.ClientId equals c.ClientId
                             orderby el.CreatedDate descending
                             select new EventLogGridEntity
                             {
                                 EventLogId = el.EventLogId,
                                 ClientId = el.ClientId,
                                 Name = c.FirstName + ' ' + c.LastName,
                                 Company = c.Company,
                                 Event = el.Event,
                                 EventId = el.EventId,
                                 EventType = el.EventType,
                                 Description = el.Description,
                                 CreatedDate = el.CreatedDate
                             }).ToList();

            foreach (var ev in eventLogs)
            {
                var item = new ListViewItem(ev.Event);
                item.SubItems.Add(ev.EventType);
                item.SubItems.Add(ev.Description);
                item.SubItems.Add(ev.CreatedDate.ToString());
                // The entry id rides on the row so a selected row can be mapped back to its log
                // record.
                item.Tag = ev.EventLogId;
                EventLogList.Items.Add(item);
            }

            ItemCount = EventLogList.Items.Count;
        }

        private void EventLogList_DoubleClick(object sender, EventArgs e)
        {
        }
    }
}
