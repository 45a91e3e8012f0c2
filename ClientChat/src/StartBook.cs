/*
 * Maps one row of the dbo.StartBooks table to a LINQ to SQL entity whose properties mirror the
 * table's columns. Every setter follows the same pattern: compare the new value with the stored
 * field, and if it differs, raise PropertyChanging, assign the field, then raise PropertyChanged
 * with the property name. The DataContext listens to PropertyChanging to learn that an entity is
 * about to be modified, so it can keep the original values for its UPDATE. UI bindings can listen
 * to PropertyChanged.
 */
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.CompilerServices;

namespace ClientChat
{
	/// <summary>
	/// Binds the class to dbo.StartBooks; the Column attributes below decide which fields LINQ to
	/// SQL reads and writes, through their Storage names.
	/// </summary>
	[Table(Name="dbo.StartBooks")]
	public class StartBook : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared, immutable args instance with an empty property name, reused for every
		/// PropertyChanging notification so that no object is allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs;

		private long _SID;

		private string _SName;

		private string _SMahiat;

		private string _Sdaste;

		private string _SGroup;

		private long? _Scode;

		private string _SShortName;

		private string _SDesc;

		private string _Stooltip;

		private string _SColor;

		private Binary _SImg;

		private string _SProperties;

		private bool? _HasSpecial;

		private bool? _HasRelated;

		private bool? _CheckMahiat;

		private bool? _IsRelated;

		private long? _parentID;

		private string _fullname;

		private string _shortname;

		/// <summary>
		/// SID is the identity primary key: the database generates it, and AutoSync.OnInsert copies
		/// the new value back into _SID after SubmitChanges inserts the row, so a fresh entity
		/// holds 0 until then.
		/// </summary>
		[Column(Storage="_SID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true, IsPrimaryKey=true)]
		public long SID
		{
			get
			{
				return this._SID;
			}
			set
			{
				long num = this._SID;
				if (num != value)
				{
					this.SendPropertyChanging();
					this._SID = value;
					this.SendPropertyChanged("SID");
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never leaves this NText column out of the optimistic-concurrency WHERE
		/// clause on updates, because SQL Server cannot compare ntext values with equality; the
		/// other NText columns and the Image column carry the same setting for the same reason.
		/// </summary>
		[Column(Storage="_SName", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string SName
		{
			get
			{
				return this._SName;
			}
			set
			{
				string str = this._SName;
				// String inequality compares contents, so assigning an equal string raises no
				// events and does not mark the entity as changed.
				if (str != value)
				{
					// Raising PropertyChanging before the field is overwritten lets a listening
					// DataContext capture the old value; moving this after the assignment would
					// lose the original state.
					this.SendPropertyChanging();
					this._SName = value;
					this.SendPropertyChanged("SName");
				}
			}
		}

		[Column(Storage="_SMahiat", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string SMahiat
		{
			get
			{
				return this._SMahiat;
			}
			set
			{
				string str = this._SMahiat;
				if (str != value)
				{
					this.SendPropertyChanging();
					this._SMahiat = value;
					this.SendPropertyChanged("SMahiat");
				}
			}
		}

		[Column(Storage="_Sdaste", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Sdaste
		{
			get
			{
				return this._Sdaste;
			}
			set
			{
				string str = this._Sdaste;
				if (str != value)
				{
					this.SendPropertyChanging();
					this._Sdaste = value;
					this.SendPropertyChanged("Sdaste");
				}
			}
		}

		[Column(Storage="_SGroup", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string SGroup
		{
			get
			{
				return this._SGroup;
			}
			set
			{
				string str = this._SGroup;
				if (str != value)
				{
					this.SendPropertyChanging();
					this._SGroup = value;
					this.SendPropertyChanged("SGroup");
				}
			}
		}

		/// <summary>
		/// Nullable BigInt: null here maps to a database NULL, which is a different value from 0.
		/// </summary>
		[Column(Storage="_Scode", DbType="BigInt")]
		public long? Scode
		{
			get
			{
				return this._Scode;
			}
			set
			{
				long? nullable = this._Scode;
				long? nullable1 = value;
				// Counts as a change when the values differ or when exactly one side is null; for
				// example, going from null to 0 gives equal GetValueOrDefault results (0 and 0)
				// but different HasValue, so the events still fire.
				if ((nullable.GetValueOrDefault() != nullable1.GetValueOrDefault() ? true : nullable.HasValue != nullable1.HasValue))
				{
					this.SendPropertyChanging();
					this._Scode = value;
					this.SendPropertyChanged("Scode");
				}
			}
		}

		[Column(Storage="_SShortName", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string SShortName
		{
			get
			{
				return this._SShortName;
			}
			set
			{
				string str = this._SShortName;
				if (str != value)
				{
					this.SendPropertyChanging();
					this._SShortName = value;
					this.SendPropertyChanged("SShortName");
				}
			}
		}

		[Column(Storage="_SDesc", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string SDesc
		{
			get
			{
				return this._SDesc;
			}
			set
			{
				string str = this._SDesc;
				if (str != value)
				{
					this.SendPropertyChanging();
					this._SDesc = value;
					this.SendPropertyChanged("SDesc");
				}
			}
		}

		[Column(Storage="_Stooltip", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Stooltip
		{
			get
			{
				return this._Stooltip;
			}
			set
			{
				string str = this._Stooltip;
				if (str != value)
				{
					this.SendPropertyChanging();
					this._Stooltip = value;
					this.SendPropertyChanged("Stooltip");
				}
			}
		}

		[Column(Storage="_SColor", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string SColor
		{
			get
			{
				return this._SColor;
			}
			set
			{
				string str = this._SColor;
				if (str != value)
				{
					this.SendPropertyChanging();
					this._SColor = value;
					this.SendPropertyChanged("SColor");
				}
			}
		}

		/// <summary>
		/// Raw image bytes wrapped in System.Data.Linq.Binary; stored in a legacy Image column and
		/// excluded from concurrency checks.
		/// </summary>
		[Column(Storage="_SImg", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public Binary SImg
		{
			get
			{
				return this._SImg;
			}
			set
			{
				Binary binary = this._SImg;
				Binary binary1 = value;
				if (binary != binary1)
				{
					this.SendPropertyChanging();
					this._SImg = value;
					this.SendPropertyChanged("SImg");
				}
			}
		}

		[Column(Storage="_SProperties", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string SProperties
		{
			get
			{
				return this._SProperties;
			}
			set
			{
				string str = this._SProperties;
				if (str != value)
				{
					this.SendPropertyChanging();
					this._SProperties = value;
					this.SendPropertyChanged("SProperties");
				}
			}
		}

		/// <summary>
		/// The Bit columns keep the default UpdateCheck, so their original values take part in the
		/// concurrency check when the row is updated; the same holds for Scode, parentID, fullname
		/// and shortname.
		/// </summary>
		[Column(Storage="_HasSpecial", DbType="Bit")]
		public bool? HasSpecial
		{
			get
			{
				return this._HasSpecial;
			}
			set
			{
				bool? nullable = this._HasSpecial;
				bool? nullable1 = value;
				if ((nullable.GetValueOrDefault() != nullable1.GetValueOrDefault() ? true : nullable.HasValue != nullable1.HasValue))
				{
					this.SendPropertyChanging();
					this._HasSpecial = value;
					this.SendPropertyChanged("HasSpecial");
				}
			}
		}

		[Column(Storage="_HasRelated", DbType="Bit")]
		public bool? HasRelated
		{
			get
			{
				return this._HasRelated;
			}
			set
			{
				bool? nullable = this._HasRelated;
				bool? nullable1 = value;
				if ((nullable.GetValueOrDefault() != nullable1.GetValueOrDefault() ? true : nullable.HasValue != nullable1.HasValue))
				{
					this.SendPropertyChanging();
					this._HasRelated = value;
					this.SendPropertyChanged("HasRelated");
				}
			}
		}

		[Column(Storage="_CheckMahiat", DbType="Bit")]
		public bool? CheckMahiat
		{
			get
			{
				return this._CheckMahiat;
			}
			set
			{
				bool? nullable = this._CheckMahiat;
				bool? nullable1 = value;
				if ((nullable.GetValueOrDefault() != nullable1.GetValueOrDefault() ? true : nullable.HasValue != nullable1.HasValue))
				{
					this.SendPropertyChanging();
					this._CheckMahiat = value;
					this.SendPropertyChanged("CheckMahiat");
				}
			}
		}

		[Column(Storage="_IsRelated", DbType="Bit")]
		public bool? IsRelated
		{
			get
			{
				return this._IsRelated;
			}
			set
			{
				bool? nullable = this._IsRelated;
				bool? nullable1 = value;
				if ((nullable.GetValueOrDefault() != nullable1.GetValueOrDefault() ? true : nullable.HasValue != nullable1.HasValue))
				{
					this.SendPropertyChanging();
					this._IsRelated = value;
					this.SendPropertyChanged("IsRelated");
				}
			}
		}

		/// <summary>
		/// Nullable reference to another row's id; the setter itself does not check whether such a
		/// row exists.
		/// </summary>
		[Column(Storage="_parentID", DbType="BigInt")]
		public long? parentID
		{
			get
			{
				return this._parentID;
			}
			set
			{
				long? nullable = this._parentID;
				long? nullable1 = value;
				if ((nullable.GetValueOrDefault() != nullable1.GetValueOrDefault() ? true : nullable.HasValue != nullable1.HasValue))
				{
					this.SendPropertyChanging();
					this._parentID = value;
					this.SendPropertyChanged("parentID");
				}
			}
		}

		/// <summary>
		/// The database column is limited to 50 characters, and the setter does not check the
		/// length, so longer text is only rejected when changes are submitted.
		/// </summary>
		[Column(Storage="_fullname", DbType="NVarChar(50)")]
		public string fullname
		{
			get
			{
				return this._fullname;
			}
			set
			{
				string str = this._fullname;
				if (str != value)
				{
					this.SendPropertyChanging();
					this._fullname = value;
					this.SendPropertyChanged("fullname");
				}
			}
		}

		[Column(Storage="_shortname", DbType="NVarChar(50)")]
		public string shortname
		{
			get
			{
				return this._shortname;
			}
			set
			{
				string str = this._shortname;
				if (str != value)
				{
					this.SendPropertyChanging();
					this._shortname = value;
					this.SendPropertyChanged("shortname");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Builds the shared empty-name args once, before any instance raises PropertyChanging.
		/// </summary>
		static StartBook()
		{
			StartBook.emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		}

		public StartBook()
		{
		}

		/// <summary>
		/// Called after a field is assigned; if no handler is attached, nothing is raised and the
		/// assignment still stands.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Called before a field is assigned; it sends no property name, so listeners learn only
		/// that some column of this entity is about to change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null)
			{
				this.PropertyChanging(this, StartBook.emptyChangingEventArgs);
			}
		}
	}
}
