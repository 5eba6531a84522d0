/*
 * Repositories for the booking tables. Each interface only fixes the entity type. Each class
 * passes its unit of work and a table name to the Repository base, which does all the reading and
 * writing. Nothing here adds queries of its own.
 */
using Tai.Core.Domain.Appointments;
using Tai.Data;
using Tai.Data.Infrastructure;

namespace Tai.Repositories.Appointments
{
    public interface IAppointmentRepository : IRepository<Appointment>
    {
    }

    public class AppointmentRepository : Repository<Appointment>, IAppointmentRepository
    {
        /// <summary>
        /// "appointment" is the table every inherited query of this repository works on; changing
        /// the string moves them all to another table.
        /// </summary>
        public AppointmentRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "appointment")
        {
        }
    }

    public interface IAppointmentDetailRepository : IRepository<AppointmentDetail>
    {
    }

    public class AppointmentDetailRepository : Repository<AppointmentDetail>, IAppointmentDetailRepository
    {
        /// <summary>
        /// Detail rows live in their own table, appointment_detail, and are read and written apart
        /// from the appointment row.
        /// </summary>
        public AppointmentDetailRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "appointment_detail")
        {
        }
    }

    public interface IAppointmentHistoryRepository : IRepository<AppointmentHistory>
    {
    }

    public class AppointmentHistoryRepository : Repository<AppointmentHistory>, IAppointmentHistoryRepository
    {
        /// <summary>
        /// Backs AppointmentHistoryService, which adds nothing to the base service.
        /// </summary>
        public AppointmentHistoryRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "appointment_history")
        {
        }
    }

    public interface IAppointmentOffRepository : IRepository<AppointmentOff>
    {
    }

    public class AppointmentOffRepository : Repository<AppointmentOff>, IAppointmentOffRepository
    {
        /// <summary>
        /// Table appointment_off, read through the same inherited members as the other booking
        /// tables.
        /// </summary>
        public AppointmentOffRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "appointment_off")
        {
        }
    }

    public interface ISignInRepository : IRepository<SignIn>
    {
    }

    public class SignInRepository : Repository<SignIn>, ISignInRepository
    {
        /// <summary>
        /// SignInService marks changes to this table under the config key data_change_signin.
        /// </summary>
        public SignInRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "signin")
        {
        }
    }
}
