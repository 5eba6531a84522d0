using System;
using Tai.Core.Domain.Messages;
using Tai.Repositories.Messages;

namespace Tai.Services.Messages
{
    public interface IMessageService : IService<Message>
    {
        /// <summary>
        /// Stores what who did (a message of kind "log").
        /// </summary>
        void WriteLog(string name, string content);

        /// <summary>
        /// Stores an error met by action of module (a message of kind "error").
        /// </summary>
        void WriteLogError(string module, string action, string content);
    }

    public class MessageService : Service<Message>, IMessageService
    {
        public MessageService(IMessageRepository messageRepository) : base(messageRepository)
        {
        }

        public void WriteLog(string name, string content)
        {
            Insert(new Message { Name = name, Url = "log", Content = content, CreatedDate = DateTime.Now });
        }

        public void WriteLogError(string module, string action, string content)
        {
            Insert(new Message { Name = module + "/" + action, Url = "error", Content = content, CreatedDate = DateTime.Now });
        }
    }
}
