/*
 * Keeps a group's id, name, member users and policy as an editable database object. Backup stores
 * a clone; UsersToAdd and UsersToRemove diff the current members against it, Commit hands the
 * group to the filter from AppData, and Rollback restores the cloned fields. Backup must run
 * before the diff properties are read, or before Rollback on an edited group, because both read
 * m_Backup.
 */
using System;
using System.Collections.Generic;
using Fence.Engine.Modules;

namespace Fence.Engine.Entities
{
	public class GroupInfo : IDbObject, ICloneable, IComparable
	{
		protected int m_nId;
		protected string m_sName;
		protected List<UserInfo> m_Users;
		protected DbObjectEditStatus m_Status;
		protected Policy m_CurrentPolicy;  

		/// <summary>
		/// Snapshot made by Backup; its user list is a separate list that holds the same UserInfo
		/// objects.
		/// </summary>
		protected GroupInfo m_Backup;

		public virtual int Id
		{
			get
			{
				return m_nId;
			}

			set
			{
				m_nId = value;
			}
		}

		public virtual DbObjectEditStatus Status
		{
			get
			{
				return m_Status;
			}

			set
			{
				m_Status = value;
			}
		}

		public virtual string Name
		{
			get
			{
				return m_sName;
			}

			set
			{
				m_sName = value;
			}
		}

		public virtual List<UserInfo> Users
		{
			get
			{
				return m_Users;
			}

			set
			{
				m_Users = value;
			}
		}

		public virtual Policy CurrentPolicy
		{
			get
			{
				return m_CurrentPolicy;
			}

			set
			{
				m_CurrentPolicy = value;
			}
		}

		public virtual List<UserInfo> UsersToAdd
		{
			get
			{
				List<UserInfo> list = new List<UserInfo>();
				bool bUserToAdd;

				// Users present now but absent from the backup, matched with ==; for example,
				// backup {A,B} and current {B,C} give {C}.
				foreach (UserInfo user in m_Users)
				{
					bUserToAdd = true;

					foreach (UserInfo backupUser in m_Backup.Users)
					{
						if (backupUser == user)
						{
							bUserToAdd = false;
						}
					}

					if (bUserToAdd)
					{
						list.Add(user);
					}
				}

				return list;
			}
		}

		public virtual List<UserInfo> UsersToRemove
		{
			get
			{
				List<UserInfo> list = new List<UserInfo>();
				bool bUserToRemove;

				// Mirror of UsersToAdd: backup {A,B} and current {B,C} give {A}.
				foreach (UserInfo backupUser in m_Backup.Users)
				{
					bUserToRemove = true;

					foreach (UserInfo user in m_Users)
					{
						if (backupUser == user)
						{
							bUserToRemove = false;
						}
					}

					if (bUserToRemove)
					{
						list.Add(backupUser);
					}
				}

				return list;
			}
		}
   
		public GroupInfo(string Name)
		{
			m_Status = DbObjectEditStatus.New;
			m_Users = new List<UserInfo>();
			m_sName = Name;
		}

		public virtual void Backup()
		{
			m_Backup = (GroupInfo)Clone();
		}

		public virtual void Commit()
		{
			AppData.GetFilter().CommitGroup(this);
			// The status is reset only after CommitGroup returns, so a commit that throws keeps
			// the pending edit status.
			m_Status = DbObjectEditStatus.None;
		}

		public virtual void Rollback()
		{
			// Нечего откатывать
			if (m_Status == DbObjectEditStatus.New || m_Status == DbObjectEditStatus.None)
			{
				// A New group may never have been backed up, so returning here also avoids reading
				// a null m_Backup.
				return;
			}

			m_nId = m_Backup.m_nId;
			m_sName = m_Backup.m_sName;
			m_CurrentPolicy = m_Backup.CurrentPolicy;

			// A fresh list keeps later edits to this group from altering the backup's list.
			m_Users = new List<UserInfo>();
			foreach (UserInfo user in m_Backup.m_Users)
			{
				m_Users.Add(user);
			}

			m_Status = DbObjectEditStatus.None;
		}

		public virtual object Clone()
		{
			GroupInfo backup = new GroupInfo(m_sName);
			backup.m_nId = m_nId;
			backup.m_Status = m_Status;
			backup.m_CurrentPolicy = m_CurrentPolicy;

			// Copying into a new list lets either list change independently, while the UserInfo
			// objects themselves stay shared.
			backup.m_Users = new List<UserInfo>();
			foreach (UserInfo user in m_Users)
			{
				backup.m_Users.Add(user);
			}

			return backup;
		}

		public int CompareTo(object obj)
        {
            // A null or non-GroupInfo argument yields 1, so this group sorts after it.
            int res = 1;

            if (obj != null)
            {
                if (obj is GroupInfo)
                {                     
                    GroupInfo cur = obj as GroupInfo;

                    // Groups are ordered by Id alone; the name is ignored.
                    res = this.Id.CompareTo(cur.Id);
                }
            }

            return res;
        }
    }
}
