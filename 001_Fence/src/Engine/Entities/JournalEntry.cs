using System;

namespace Fence.Engine.Entities
{
	/// <summary>
	/// Интерфейс записи журнала
	/// </summary>
	/// 
	/// <remarks>
	/// Класс хранит в себе всю информацию по конкретной записи журнала
	/// </remarks>
	public class JournalEntry
	{
		protected DateTime m_RequestDate;                   // Время запроса
		protected string m_sHost;                     // Имя хоста
		protected string m_sPage;                     // Страница
		protected string m_sParameters;               // Параметры
		/// <summary>
		/// Whether the request matched a category.
		/// </summary>
		protected bool m_bCategorized;                     // Категаризованность
		protected bool m_bAccessed;                        // Доступ
		/// <summary>
		/// Plain int, so very large traffic values overflow.
		/// </summary>
		protected int m_nTraffic;                      // Трафик

		/// <summary>
		/// Время запроса
		/// </summary>
		public virtual DateTime RequestDate
		{
			get
			{
				return m_RequestDate;
			}

			set
			{
				m_RequestDate = value;
			}
		}

		/// <summary>
		/// Имя хоста
		/// </summary>
		public virtual string Host
		{
			get 
			{
				return m_sHost;
			}

			set
			{
				m_sHost = value;
			}
		}

		/// <summary>
		/// Адрес страницы
		/// </summary>
		public virtual string Page
		{
			get
			{
				return m_sPage;
			}

			set
			{
				m_sPage = value;
			}
		}

		/// <summary>
		/// Параметры
		/// </summary>
		public virtual string Parameters
		{
			get
			{
				return m_sParameters;
			}

			set
			{
				m_sParameters = value;
			}
		}

		/// <summary>
		/// Категоризован ли запрос
		/// </summary>
		public virtual bool Categorized
		{
			get
			{
				return m_bCategorized;
			}
			set
			{
				m_bCategorized = value;
			}
		}

		/// <summary>
		/// Разрешен ли запрос
		/// </summary>
		public virtual bool Accessed
		{
			get
			{
				return m_bAccessed;
			}

			set
			{
				m_bAccessed = value;
			}
		}

		/// <summary>
		/// Трафик
		/// </summary>
		public virtual int Traffic
		{
			get
			{
				return m_nTraffic;
			}

			set
			{
				m_nTraffic = value;
			}
		}

		public JournalEntry()
		{
		}
	}
}
