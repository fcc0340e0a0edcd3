using System;

namespace Fence.Engine.Modules
{
    class WrongPasswordPassedEventSender : BaseEventSender
    {
        #region Const
        /// <summary>
        /// Минимальное количество секунд, требуемое для отправки уведомления
        /// о введении неправильного пароля.
        /// </summary>
        const double MIN_TIME_FOR_WRONG_PASSED_PASSWORD_EVENT = 180;
        /// <summary>
        /// Максимальное количество событий для отправки уведомления
        /// о введении неправильного пароля.
        /// </summary>
        const int MAX_WRONG_PASSED_PASSWORD_EVENTS = 3;
        #endregion
        /// <summary>
        /// Время предыдущего события.
        /// </summary>
        DateTime _prevWrongPasswordPassedTime;
        /// <summary>
        /// Количество событий неудачной смены пароля.
        /// </summary>
        public int CountWrongPasswordPassedEvents = 0;

        /// <summary>
        /// This check has side effects: it counts every attempt, so it must be called exactly once
        /// per wrong password.
        /// </summary>
        protected override bool IsConditionForSendPassed()
        {
            if (CountWrongPasswordPassedEvents == 0)
            {
                _prevWrongPasswordPassedTime = DateTime.Now;
            }
            // With a limit of 3, the first two calls return false and the third returns true and
            // resets the count to zero.
            if (++CountWrongPasswordPassedEvents >= MAX_WRONG_PASSED_PASSWORD_EVENTS)
            {
                CountWrongPasswordPassedEvents = 0;
                return true;
            }
            // If more than 180 seconds have passed since the first failure in a series, the series
            // restarts from zero. This test runs only after a failure that stays below the limit.
            if (DateTime.Now.Subtract(_prevWrongPasswordPassedTime).TotalSeconds > MIN_TIME_FOR_WRONG_PASSED_PASSWORD_EVENT)
            {
                CountWrongPasswordPassedEvents = 0;
            }
            return false;
        }

        public override void Send()
        {
            // The message is filled before base.Send runs the counting check, so it is rebuilt
            // even when nothing is sent.
            this.Message = String.Format(Properties.Resources.S904001, DateTime.Now, AppData.CurrentInstance);
            base.Send();
        }
    }
}
