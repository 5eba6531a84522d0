/*
 * Services over the booking repositories. AppointmentService adds a read-everything list, an async
 * filtered and ordered read, and a pass-through to IConfigService for change markers.
 * SignInService passes its change key to the Service base. The detail, history and off services
 * add nothing to the base.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Tai.Core.Domain.Appointments;
using Tai.Repositories.Appointments;
using Tai.Services.Configs;

namespace Tai.Services.Appointments
{
    public interface IAppointmentService : IService<Appointment>
    {
        /// <summary>
        /// Every booking.
        /// </summary>
        List<Appointment> GetList();

        /// <summary>
        /// The bookings that satisfy predicate, in the order orderBy gives, read off the caller's
        /// thread.
        /// </summary>
        Task<List<Appointment>> GetListAsync(Expression<Func<Appointment, bool>> predicate,
            Func<IQueryable<Appointment>, IOrderedQueryable<Appointment>> orderBy);

        /// <summary>
        /// Marks a change for the other terminals (the config row key, as IConfigService.SetChangeDB).
        /// </summary>
        void SetChangeDB(string key, string guidCpuValue);
    }

    public class AppointmentService : Service<Appointment>, IAppointmentService
    {
        /// <summary>
        /// Used only to forward SetChangeDB; AppointmentService does not pass it to its base,
        /// unlike SignInService.
        /// </summary>
        private readonly IConfigService _configService;

        public AppointmentService(IAppointmentRepository appointmentRepository, IConfigService configService) : base(appointmentRepository)
        {
            _configService = configService;
        }

        public List<Appointment> GetList()
        {
            // Binds to the base GetList(where, orderBy, top) with an empty where clause, which the
            // interface documents as every booking.
            return GetList("");
        }

        public Task<List<Appointment>> GetListAsync(Expression<Func<Appointment, bool>> predicate,
            Func<IQueryable<Appointment>, IOrderedQueryable<Appointment>> orderBy)
        {
            // The predicate goes to the base GetList, and the ordering runs in memory on the
            // returned list through AsQueryable. Task.Run puts both on the thread pool. A null
            // orderBy throws inside the task and surfaces when it is awaited.
            return Task.Run(() => orderBy(GetList(predicate).AsQueryable()).ToList());
        }

        public void SetChangeDB(string key, string guidCpuValue)
        {
            // The key is a config row key; the SignIn, Customer and Employee services use keys of
            // the form data_change_*, which ConfigRepository.GetChanges matches.
            _configService.SetChangeDB(key, guidCpuValue);
        }
    }

    public interface IAppointmentDetailService : IService<AppointmentDetail>
    {
    }

    public class AppointmentDetailService : Service<AppointmentDetail>, IAppointmentDetailService
    {
        public AppointmentDetailService(IAppointmentDetailRepository appointmentDetailRepository) : base(appointmentDetailRepository)
        {
        }
    }

    public interface IAppointmentHistoryService : IService<AppointmentHistory>
    {
    }

    public class AppointmentHistoryService : Service<AppointmentHistory>, IAppointmentHistoryService
    {
        public AppointmentHistoryService(IAppointmentHistoryRepository appointmentHistoryRepository) : base(appointmentHistoryRepository)
        {
        }
    }

    public interface IAppointmentOffService : IService<AppointmentOff>
    {
    }

    public class AppointmentOffService : Service<AppointmentOff>, IAppointmentOffService
    {
        public AppointmentOffService(IAppointmentOffRepository appointmentOffRepository) : base(appointmentOffRepository)
        {
        }
    }

    public interface ISignInService : IService<SignIn>
    {
    }

    public class SignInService : Service<SignIn>, ISignInService
    {
        /// <summary>
        /// Passing the config service and "data_change_signin" lets the base mark sign-in changes
        /// under that config key, the data_change_* form GetChanges looks for.
        /// </summary>
        public SignInService(ISignInRepository signInRepository, IConfigService configService)
            : base(signInRepository, configService, "data_change_signin")
        {
        }
    }
}
