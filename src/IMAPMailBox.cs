using System;
using System.Linq;

namespace PELDEBEX.Library.Chilkat
{
	/// <summary>
	///     Class IMAPMailBox
	/// </summary>
	[Serializable]
	public class IMAPMailBox : IEquatable<IMAPMailBox>
	{
		#region Field Declarations

		private string m_name;
		private string m_fullName;
		private char m_separatorChar;
		private int m_id;
		private int m_parentId;

		#endregion

		#region Constructors

		/// <summary>
		///     Default constructor for this class.
		/// </summary>
		public IMAPMailBox()
		{
		}

		#endregion

		#region Properties

		/// <summary>
		///     Gets the Name of the IMAPMailBox instance
		/// </summary>
		public string Name
		{
			get
			{
				return m_name ?? (m_name = GetName(FullName));
			}
		}

		/// <summary>
		///     Gets the FullName of the IMAPMailBox instance
		/// </summary>
		public string FullName
		{
			get
			{
				return m_fullName;
			}
			set
			{
				m_fullName = value;
				m_name = null;
			}
		}

		/// <summary>
		///     Gets the SeparatorChar of the IMAPMailBox instance
		/// </summary>
		internal char SeparatorChar
		{
			get
			{
				return m_separatorChar;
			}
			set
			{
				m_separatorChar = value;
				m_name = null;
			}
		}

		/// <summary>
		///     Gets the Id of the IMAPMailBox instance
		/// </summary>
		public int Id
		{
			get
			{
				return m_id;
			}
			set
			{
				m_id = value;
			}
		}

		/// <summary>
		///     Gets the ParentId of the IMAPMailBox instance
		/// </summary>
		public int ParentId
		{
			get
			{
				return m_parentId;
			}
			set
			{
				m_parentId = value;
			}
		}

		#endregion

		#region Methods

		public bool Equals(IMAPMailBox other)
		{
			if (ReferenceEquals(other, this))
				return true;

			if (other == null)
				return false;

			return FullName == other.FullName && Id == other.Id && ParentId == other.ParentId;
		}

		private string GetName(string fullName)
		{
			return fullName == null ? null : fullName.Split(new[] {SeparatorChar}).Last();
		}

		public override bool Equals(object obj)
		{
			bool returnValue = true;
			if (ReferenceEquals(obj, this))
				return true;

			if (obj == null)
				returnValue = false;
			else if (obj.GetType() != GetType())
				returnValue = false;
			else
			{
				// Last name is used to cache the name and does not actually factor into the state of the object,
				// therefore, we do not want to consider it at all when performing equality checks
				var temp = (IMAPMailBox) obj;
				returnValue = Equals(temp);
			}
			return returnValue;
		}

		public override int GetHashCode()
		{
			return (FullName == null ? 0 : FullName.GetHashCode()) ^ Id.GetHashCode() ^ ParentId.GetHashCode();
		}

		#endregion

		public static bool operator ==(IMAPMailBox obj1, IMAPMailBox obj2)
		{
			if (ReferenceEquals(obj1, obj2))
				return true;

			bool returnValue = !ReferenceEquals(obj1, null) && !ReferenceEquals(obj2, null);
			if (returnValue)
				returnValue = obj1.Equals(obj2);

			return returnValue;
		}

		public static bool operator !=(IMAPMailBox obj1, IMAPMailBox obj2)
		{
			return !(obj1 == obj2);
		}

		public static bool operator ==(IMAPMailBox obj1, object obj2)
		{
			if (ReferenceEquals(obj1, obj2))
				return true;

			bool returnValue = !ReferenceEquals(obj1, null) && !ReferenceEquals(obj2, null);
			if (returnValue)
				returnValue = obj1.Equals(obj2);

			return returnValue;
		}

		public static bool operator !=(IMAPMailBox obj1, object obj2)
		{
			return !(obj1 == obj2);
		}

		public static bool operator ==(object obj1, IMAPMailBox obj2)
		{
			if (ReferenceEquals(obj1, obj2))
				return true;

			bool returnValue = !ReferenceEquals(obj1, null) && !ReferenceEquals(obj2, null);
			if (returnValue)
				returnValue = obj2.Equals(obj1);

			return returnValue;
		}

		public static bool operator !=(object obj1, IMAPMailBox obj2)
		{
			return !(obj1 == obj2);
		}
	}
}
