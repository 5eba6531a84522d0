using Tai.Core.Domain.Tasks;
using Tai.Repositories.Tasks;

namespace Tai.Services.Tasks
{
    public interface IScheduleTaskService : IService<ScheduleTask>
    {
    }

    public class ScheduleTaskService : Service<ScheduleTask>, IScheduleTaskService
    {
        public ScheduleTaskService(IScheduleTaskRepository scheduleTaskRepository) : base(scheduleTaskRepository)
        {
        }
    }

    public interface ITodoService : IService<Todo>
    {
    }

    public class TodoService : Service<Todo>, ITodoService
    {
        public TodoService(ITodoRepository todoRepository) : base(todoRepository)
        {
        }
    }
}
