/*
 * Maps each repository and command-service interface to one concrete class, builds an Autofac
 * container from those mappings, and hands out implementations through Resolve. Every registration
 * uses SingleInstance, so everyone asking for the same interface shares one object for the
 * application's lifetime, and any state that object keeps is shared as well. Services such as
 * CalendarCommandService call Resolve inside their own constructors, so resolving one service
 * pulls its repositories from this same container.
 */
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
        /// <summary>
        /// If the static constructor throws, the type fails to initialise and every later use of
        /// GlobalSetup throws TypeInitializationException.
        /// </summary>
        private static readonly IContainer Container;

        /// <summary>
        /// Runs once, on first use of GlobalSetup. Every interface resolved anywhere must be
        /// registered here before Build, because the container is built only once and never
        /// rebuilt.
        /// </summary>
        static GlobalSetup()
        {
            // Registrations only collect in the builder. No repository or service object is
            // created here; each is created the first time its interface is resolved.
            var builder = new ContainerBuilder();

            //Repository
            builder.RegisterType<ClientRepository>().As<IClientRepository>().SingleInstance();
            // The order of these lines does not matter for distinct interfaces. If one interface
            // were registered twice, Autofac would return the last registration made.
            builder.RegisterType<AttachmentRepository>().As<IAttachmentRepository>().SingleInstance();
            builder.RegisterType<UserRepository>().As<IUserRepository>().SingleInstance();
            builder.RegisterType<TicklerRepository>().As<ITicklerRepository>().SingleInstance();
            builder.RegisterType<TemplateRepository>().As<ITemplateRepository>().SingleInstance();
            builder.RegisterType<ReminderRepository>().As<IReminderRepository>().SingleInstance();
            builder.RegisterType<RecurrenceRepository>().As<IRecurrenceRepository>().SingleInstance();
            builder.RegisterType<TicklerTypeRepository>().As<ITicklerTypeRepository>().SingleInstance();
            builder.RegisterType<ClientTypeRepository>().As<IClientTypeRepository>().SingleInstance();
            builder.RegisterType<DictionaryRepository>().As<IDictionaryRepository>().SingleInstance();
            builder.RegisterType<EmailRepository>().As<IEmailRepository>().SingleInstance();
            builder.RegisterType<VersionRepository>().As<IVersionRepository>().SingleInstance();
            builder.RegisterType<ConnectionStringRepository>().As<IConnectionStringRepository>().SingleInstance();
            builder.RegisterType<CompanyRepository>().As<ICompanyRepository>().SingleInstance();
            builder.RegisterType<StateAndCountryRepository>().As<IStateAndCountryRepository>().SingleInstance();
            // AddressDetail comes from the Views.Clients namespace. Like the repositories, it is
            // one shared object for every caller that resolves IAddressDetail.
            builder.RegisterType<AddressDetail>().As<IAddressDetail>().SingleInstance();
            builder.RegisterType<EventLogRepository>().As<IEventLogRepository>().SingleInstance();
            builder.RegisterType<UserOptionRepository>().As<IUserOptionRepository>().SingleInstance();
            builder.RegisterType<DatabaseHelperRepository>().As<IDatabaseHelperRepository>().SingleInstance();
            builder.RegisterType<LicenseRepository>().As<ILicenseRepository>().SingleInstance();

            //CommandService
            builder.RegisterType<ClientCommandService>().As<IClientCommandService>().SingleInstance();
            // These services are single instances, so each service's commands and any handlers
            // attached to them persist for as long as the container lives.
            builder.RegisterType<UserCommandService>().As<IUserCommandService>().SingleInstance();
            // CalendarCommandService resolves ITicklerRepository and IUserRepository in its
            // constructor, so those registrations must stay in place.
            builder.RegisterType<CalendarCommandService>().As<ICalendarCommandService>().SingleInstance();
            builder.RegisterType<MainFormCommandService>().As<IMainFormCommandService>().SingleInstance();
            builder.RegisterType<TicklerCommandService>().As<ITicklerCommandService>().SingleInstance();
            builder.RegisterType<FormManagementCommandService>().As<IFormManagementCommandService>().SingleInstance();

            // Build does not check that constructor dependencies can be met. A missing
            // registration shows up only when a type that needs it is resolved.
            Container = builder.Build();
        }

        /// <summary>
        /// Returns the implementation registered for TService. Autofac throws for a type that has
        /// no registration.
        /// </summary>
        public static TService Resolve<TService>()
        {
            // Repeated calls with the same TService return one object. For example, two
            // Resolve<ITicklerRepository>() calls give the same repository. An exception thrown by
            // a constructor surfaces here, at the first caller.
            return Container.Resolve<TService>();
        }
    }
}
