using System;
using System.Threading;

namespace Fence.Engine.Modules
{
    /// <summary>
    /// Класс описывает общие способности всех классов-отпралятелей событий.
    /// </summary>
    abstract class BaseEventSender : IEventSender
    {
        /// <summary>
        /// Сигнал представляющий событие.
        /// </summary>
        private WaitHandle _event;

        /// <summary>
        /// Сообщение.
        /// </summary>
        private string _message;

        /// <summary>
        /// Идентификатор события.
        /// </summary>
        private Guid _eventId;

        #region Properties

        /// <summary>
        /// Сигнал представляющий событие.
        /// </summary>
        public WaitHandle Event
        {
            get { return _event; }
            set { _event = value; }
        }

        /// <summary>
        /// Сообщение.
        /// </summary>
        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        /// <summary>
        /// Идентификатор события.
        /// </summary>
        public Guid EventId
        {
            get { return _eventId; }
            set { _eventId = value; }
        }

        protected bool _isSenderActive;
        /// <summary>
        /// Синхронизация доступа к признаку активности.
        /// </summary>
        protected object _fieldSynch = new object();
        /// <summary>
        /// Reads and writes go through _fieldSynch so that a flag set on one thread is seen by
        /// senders running on another thread.
        /// </summary>
        public bool IsSenderActive
        {
            get
            {
                bool locked = false;
                bool result;
                try
                {
                    // The ref-flag overload of Monitor.Enter lets the finally block release the
                    // lock only if it was really taken.
                    Monitor.Enter(_fieldSynch, ref locked);
                    result = _isSenderActive;
                }
                finally
                {
                    if (locked)
                    {
                        Monitor.Exit(_fieldSynch);
                    }
                }
                return result;
            }

            set
            {
                bool locked = false;
                try
                {
                    Monitor.Enter(_fieldSynch, ref locked);
                    _isSenderActive = value;
                }
                finally
                {
                    if (locked)
                    {
                        Monitor.Exit(_fieldSynch);
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Уведомляет в соответствии с настройками.
        /// </summary>
        public virtual void Send()
        {
            // Every Send overload asks IsConditionForSendPassed first, so a subclass can suppress
            // or throttle notifications without overriding Send itself.
            if (IsConditionForSendPassed())
            {
                GateClient.SendUserNotification(this.EventId, this.Message);
            }
        }

        /// <summary>
        /// Уведомляет в соответствии с настройками.
        /// </summary>
        /// <param name="message">Сообщение.</param>
        public virtual void Send(string message)
        {
            if (IsConditionForSendPassed())
            {
                GateClient.SendUserNotification(this.EventId, message);
            }
        }

        /// <summary>
        /// Уведомляет в соответствии с настройками.
        /// </summary>
        /// <param name="eventId">Идентификтор события.</param>
        public virtual void Send(Guid eventId)
        {
            // Sends the stored Message with a caller-given event id, which leaves the EventId
            // property unchanged.
            if (IsConditionForSendPassed())
            {
                GateClient.SendUserNotification(eventId, Message);
            }
        }

        /// <summary>
        /// Уведомляет в соответствии с настройками.
        /// </summary>
        /// <param name="eventId">Идентификтор события.</param>
        /// <param name="message">Сообщение.</param>
        public virtual void Send(Guid eventId, string message)
        {
            if (IsConditionForSendPassed())
            {
                GateClient.SendUserNotification(eventId, message);
            }
        }

        /// <summary>
        /// Поступило ли условие для оповещения?
        /// </summary>
        protected virtual bool IsConditionForSendPassed()
        {
            // The default allows every send; subclasses override this check to add counting or
            // time rules.
            return true;
        }
    }
}
