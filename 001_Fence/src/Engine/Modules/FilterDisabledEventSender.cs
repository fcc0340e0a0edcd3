/*
 * Puts the current local time, formatted as day/month/year with a 24-hour clock, into resource
 * S100316 and sends it through the base Send.
 */
using System;

namespace Fence.Engine.Modules
{
    class FilterDisabledEventSender : BaseEventSender
    {
        /// <summary>
        /// Уведомляет в соответствии с настройками.
        /// </summary>
        public override void Send()
        {
            this.Message = String.Format(Properties.Resources.S100316, DateTime.Now.ToString("dd/MM/yyyy H:mm:ss"));
            base.Send();
        }
    }
}
