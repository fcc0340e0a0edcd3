using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Fence.Engine.Entities
{
	/// <summary>
	/// Информация о лицензии
	/// </summary>
	public class License : IXmlSerializable
	{
		#region Поля
		private int _id;
		private int _workDays;
		private int _trialDays;
		private int _slotsCount;
		private int _slotsLeft;
		private DateTime _createDate;
		private bool _isActivated;
		private LicenseType _licenseType;
		#endregion

		#region Свойства

		/// <summary>
		/// Номер лицензии
		/// </summary>
		public int Id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Количество рабочих дней
		/// </summary>
		public int WorkDays
		{
			get { return _workDays; }
			set { _workDays = value; }
		}

		/// <summary>
		/// Количество тестовых дней
		/// </summary>
		public int TrialDays
		{
			get { return _trialDays; }
			set { _trialDays = value; }
		}

		/// <summary>
		/// Количество слотов в лицензии
		/// </summary>
		public int SlotsCount
		{
			get { return _slotsCount; }
			set { _slotsCount = value; }
		}

		/// <summary>
		/// Доступное количество слотов в лицензии
		/// </summary>
		public int SlotsLeft
		{
			get { return _slotsLeft; }
			set { _slotsLeft = value; }
		}

		/// <summary>
		/// Дата создания лицензии
		/// </summary>
		public DateTime CreateDate
		{
			get { return _createDate; }
			set { _createDate = value; }
		}

		/// <summary>
		/// Активирована ли лицензия
		/// </summary>
		public bool IsActivated
		{
			get { return _isActivated; }
			set { _isActivated = value; }
		}

		/// <summary>
		/// Тип лицензии
		/// </summary>
		public LicenseType LicenseType
		{
			get { return _licenseType; }
			set { _licenseType = value; }
		}
		#endregion

		#region Методы

		/// <see cref="IXmlSerializable.GetSchema" />
		public XmlSchema GetSchema()
		{
			throw new NotSupportedException();
		}

		/// <see cref="IXmlSerializable.ReadXml" />
		public void ReadXml(XmlReader reader)
		{
			// Convert.ToInt32 on a missing attribute gives 0, so absent counts read as zero; text
			// that is not a number throws FormatException.
			_id = Convert.ToInt32(reader.GetAttribute("id"));
			_workDays = Convert.ToInt32(reader.GetAttribute("workDays"));
			_trialDays = Convert.ToInt32(reader.GetAttribute("trialDays"));
			_slotsCount = Convert.ToInt32(reader.GetAttribute("slotsCount"));
			_slotsLeft = Convert.ToInt32(reader.GetAttribute("slotsLeft"));
			// createDate holds DateTime.ToBinary output as a 64-bit integer, which keeps the Kind
			// along with the ticks.
			_createDate = DateTime.FromBinary(Convert.ToInt64(reader.GetAttribute("createDate")));
			// A missing attribute reads as false; any text other than true or false throws.
			_isActivated = Convert.ToBoolean(reader.GetAttribute("isActivated"));
			// The number is cast without checking it is a defined LicenseType member.
			_licenseType = (LicenseType)Convert.ToInt32(reader.GetAttribute("licenseType"));
		}

		/// <see cref="IXmlSerializable.WriteXml" />
		public void WriteXml(XmlWriter writer)
		{
			throw new NotSupportedException();
		}
		#endregion
	}
}
