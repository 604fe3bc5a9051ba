using Autofac;
using Autofac.Builder;
using DrataVan.Model.Repositories.AttachmentRepository;
using DrataVan.Model.Repositories.ClientRepository;
using DrataVan.Model.Repositories.UserRepository;
using DrataVan.Services.CommandServices;
using DrataVan.Model.Repositories.TicklerRepository;
using DrataVan.Model.Repositories.TemplateRepository;
using DrataVan.Model.Repositories.ReminderRepository;
using DrataVan.Model.Repositories.RecurrenceRepository;
using DrataVan.Model.Repositories.TicklerTypeRepository;
using DrataVan.Model.Repositories.ClientTypeRepository;
using DrataVan.Model.Repositories.DictionaryRepository;
using DrataVan.Model.Repositories.EmailRepository;
using DrataVan.Model.Repositories.VersionRepository;
using DrataVan.Model.Repositories.ConnectionStringRepository;
using DrataVan.Model.Repositories.CompanyRepository;
using DrataVan.Model.Repositories.StateAndCountryRepository;
using DrataVan.Views.Clients;
using DrataVan.Model.Repositories.EventLogRepository;
using DrataVan.Model.Repositories.UserOptionRepository;
using DrataVan.Model.Repositories;
using DrataVan.Model.Repositories.LicenseRepository;

namespace DrataVan
{
    /// <summary>
    /// Holds the single Autofac container used by GlobalSetup.Resolve across the application.
    /// </summary>
    public static class GlobalSetup
    {
        private static readonly IContainer Container;

        /// <summary>
        /// Runs once, on first use of GlobalSetup. Every interface resolved anywhere must be
        /// registered here before Build, because the container is built only once and never
        /// rebuilt.
        /// </summary>
        static GlobalSetup()
        {
            var builder = new ContainerBuilder();

            //Repository
            builder.Register<ClientRepository>().As<IClientRepository>();
            builder.Register<AttachmentRepository>().As<IAttachmentRepository>();
            builder.Register<UserRepository>().As<IUserRepository>();
            builder.Register<TicklerRepository>().As<ITicklerRepository>();
            builder.Register<TemplateRepository>().As<ITemplateRepository>();
            builder.Register<ReminderRepository>().As<IReminderRepository>();
            builder.Register<RecurrenceRepository>().As<IRecurrenceRepository>();
            builder.Register<TicklerTypeRepository>().As<ITicklerTypeRepository>();
            builder.Register<ClientTypeRepository>().As<IClientTypeRepository>();
            builder.Register<DictionaryRepository>().As<IDictionaryRepository>();
            builder.Register<EmailRepository>().As<IEmailRepository>();
            builder.Register<VersionRepository>().As<IVersionRepository>();
            builder.Register<ConnectionStringRepository>().As<IConnectionStringRepository>();
            builder.Register<CompanyRepository>().As<ICompanyRepository>();
            builder.Register<StateAndCountryRepository>().As<IStateAndCountryRepository>();
            builder.Register<AddressDetail>().As<IAddressDetail>();
            builder.Register<EventLogRepository>().As<IEventLogRepository>();
            builder.Register<UserOptionRepository>().As<IUserOptionRepository>();
            builder.Register<DatabaseHelperRepository>().As<IDatabaseHelperRepository>();
            builder.Register<LicenseRepository>().As<ILicenseRepository>();

            //CommandService
            builder.Register<ClientCommandService>().As<IClientCommandService>();
            builder.Register<UserCommandService>().As<IUserCommandService>();
            // CalendarCommandService resolves ITicklerRepository and IUserRepository in its
            // constructor, so those registrations must stay in place.
            builder.Register<CalendarCommandService>().As<ICalendarCommandService>();
            builder.Register<MainFormCommandService>().As<IMainFormCommandService>();
            builder.Register<TicklerCommandService>().As<ITicklerCommandService>();
            builder.Register<EmailCommandService>().As<IEmailCommandService>();
            builder.Register<FormManagementCommandService>().As<IFormManagementCommandService>();

            Container = builder.Build();
        }

        /// <summary>
        /// Returns the implementation registered for TService. Autofac throws for a type that has
        /// no registration.
        /// </summary>
        public static TService Resolve<TService>()
        {
            return Container.Resolve<TService>();
        }
    }
}
