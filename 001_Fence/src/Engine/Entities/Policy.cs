using System;
using System.Collections.Generic;
using Fence.Engine.Modules;
using FilteringCLI;

namespace Fence.Engine.Entities
{
	/// <summary>
	/// Класс политики, описывающий политику в терминах приложения
	/// </summary>
	public class Policy : IEquatable<Policy>
	{
		private Guid _id;
		private string _name;
		private bool _readonly;
		private List<LIST_PROCESSES> _listProcesses;
		private List<LIST_DEVICES> _devices;

		/// <summary>
		/// Идентификатор
		/// </summary>
		public Guid Id
		{
			get { return _id; }
		}

        /// <summary>
        /// Fixed at construction; there is no setter.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return _readonly;
            }
        }

		/// <summary>
		/// Имя политики (с пометкой если политика является политикой по умолчанию)
		/// </summary>
		/// <remarks>Для установки имени использовать property OriginalName</remarks>
		public string Name
		{
			get 
			{ 
				// The suffix is added whenever this policy has the same Guid as
				// AppData.DefaultPolicy, so Name can differ between calls and must not be used as
				// a key; use OriginalName or Id.
				Policy defaultPolicy = AppData.DefaultPolicy;
				string name = _name;
				
                // Goes to Equals(object), which returns false when no default policy is set.
                if (Equals(defaultPolicy))
                {
					name += " (по умолчанию)";
                }

				return name;
			}
			
			// The setter stores the bare name, so reading Name back may add the default suffix.
			set 
			{ 
				_name = value; 
			}
		}

		/// <summary>
		/// Имя политики
		/// </summary>
		/// <remarks>Используется для работы с перечнем политик без учета того должна ли политика помечаться для выделения политики по умолчанию</remarks>
		public string OriginalName
		{
			get
			{
				return _name;
			}
		}

		/// <summary>
		/// Устройства, подлежащие слежению
		/// </summary>
		public List<LIST_DEVICES> Devices
		{
			get { return _devices; }
			set { _devices = value; }
		}

		/// <summary>
		/// Перечень процессов, подлежащих слежению
		/// </summary>
		public List<LIST_PROCESSES> Processes
		{
			get { return _listProcesses; }
			set { _listProcesses = value; }
		}

		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="id">идентификатор</param>
		/// <param name="name">имя политики</param>
		/// <param name="readOnly">только ли для чтения политика</param>
		public Policy(Guid id, string name, bool readOnly)
		{
			_id = id;
			_name = name;
			_readonly = readOnly;

			// Both lists always start non-null, so the second constructor can append to them.
			_listProcesses = new List<LIST_PROCESSES>();
			_devices = new List<LIST_DEVICES>();
		}

		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="id">идентификатор политики</param>
		/// <param name="name">имя</param>
		/// <param name="readOnly">только ли для чтения</param>
		/// <param name="processes">перечень процессов</param>
		/// <param name="devices">устройства</param>
		public Policy(Guid id, string name, bool readOnly, LIST_PROCESSES[] processes, LIST_DEVICES[] devices) : this(id, name, readOnly)
		{
			// Throws if either array is null.
			_devices.AddRange(devices);
			_listProcesses.AddRange(processes);
		}

		/// <summary>
		/// Строковое представление политики
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Shows the default suffix, so list displays mark the default policy.
			return Name;
		}

		#region IEquatable<Policy> Members

		/// <summary>
		/// Метод предназначен для вычисления хэш-кода политики
		/// </summary>
		/// <returns></returns>
		/// <remarks>Для определения был использован GUID политики, т.к. он обеспечивает уникальность</remarks>
		public override int GetHashCode()
		{
			// Hash agrees with Equals, which compares Id only, so policies with the same Guid
			// collide as dictionary keys even when name or lists differ.
			return Id.GetHashCode();
		}
		
		/// <summary>
		/// Метод предназначен для сравнения политик
		/// </summary>
		/// <param name="obj">объект, с которым необходимо провести сравнение</param>
		/// <returns>true - объект obj является политикой Policy и идентификаторы данной политики и фильтра совпадают, иначе - false</returns>
		/// <remarks>Поскольку идентификаторы политик из фильтра и локальной базы данных совпадают, то для сравнения используется только идентификатор политики</remarks>
		public override bool Equals(object obj)
		{
			// Any non-Policy object, null included, is unequal.
			return (obj is Policy) ? Equals((Policy) obj) : false;
		}

		/// <summary>
		/// Метод предназначен для сравнения политик из локальной базы данных и политики из фильтра
		/// </summary>
		/// <param name="other">экземпляр политики из фильтра</param>
		/// <returns>true - идентификаторы полтики из фильтра и локальной базы данных совпадают, иначе - false</returns>
		public bool Equals(Policy other)
		{
			// Поскольку идентификаторы политик из фильтра и локальной БД совпадают
			return !ReferenceEquals(other, null) && Id == other.Id;
		}
		#endregion
	}
}
