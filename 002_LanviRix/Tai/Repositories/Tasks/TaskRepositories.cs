using Tai.Core.Domain.Tasks;
using Tai.Data;
using Tai.Data.Infrastructure;

namespace Tai.Repositories.Tasks
{
    public interface IScheduleTaskRepository : IRepository<ScheduleTask>
    {
    }

    public class ScheduleTaskRepository : Repository<ScheduleTask>, IScheduleTaskRepository
    {
        /// <summary>
        /// Table schedule_task; inherited queries only.
        /// </summary>
        public ScheduleTaskRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "schedule_task")
        {
        }
    }

    public interface ITodoRepository : IRepository<Todo>
    {
    }

    public class TodoRepository : Repository<Todo>, ITodoRepository
    {
        public TodoRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "todo")
        {
        }
    }
}
