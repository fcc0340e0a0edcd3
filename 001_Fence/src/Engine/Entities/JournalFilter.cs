using System;

namespace Fence.Engine.Entities
{
	/// <summary>
	/// Фильтр для выборки записей журнала
	/// </summary>
	public class JournalFilter
	{
		// Дата начала отображени
		public DateTime BeginDate;
		// И конца
		public DateTime EndDate;
		// Клиент
		public string Source;
		// Пользователь
		public string User;
	}
}
