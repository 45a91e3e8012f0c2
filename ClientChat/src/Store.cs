/*
 * Maps one row of the dbo.Stores table to a LINQ to SQL entity with five columns. Each setter
 * raises PropertyChanging before it assigns and PropertyChanged after, but only when the value
 * actually differs. This lets a DataContext track modifications and lets bindings refresh.
 */
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.CompilerServices;

namespace ClientChat
{
	[Table(Name="dbo.Stores")]
	public class Store : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs;

		private long _Aid;

		private string _AName;

		private string _Aworker;

		private string _Ainfo;

		private string _ADesc;

		/// <summary>
		/// Identity primary key generated by the database and read back into _Aid by
		/// AutoSync.OnInsert after an insert.
		/// </summary>
		[Column(Storage="_Aid", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true, IsPrimaryKey=true)]
		public long Aid
		{
			get
			{
				return this._Aid;
			}
			set
			{
				long num = this._Aid;
				if (num != value)
				{
					this.SendPropertyChanging();
					this._Aid = value;
					this.SendPropertyChanged("Aid");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false marks AName as required; the setter still accepts null, so a null value
		/// fails only when changes are submitted.
		/// </summary>
		[Column(Storage="_AName", CanBeNull=false, DbType="NVarChar(50) NOT NULL")]
		public string AName
		{
			get
			{
				return this._AName;
			}
			set
			{
				string str = this._AName;
				// An equal string leaves the entity untouched, with no events raised.
				if (str != value)
				{
					this.SendPropertyChanging();
					this._AName = value;
					this.SendPropertyChanged("AName");
				}
			}
		}

		[Column(Storage="_Aworker", DbType="NVarChar(50)")]
		public string Aworker
		{
			get
			{
				return this._Aworker;
			}
			set
			{
				string str = this._Aworker;
				if (str != value)
				{
					this.SendPropertyChanging();
					this._Aworker = value;
					this.SendPropertyChanged("Aworker");
				}
			}
		}

		/// <summary>
		/// Unlike NText, NVarChar(MAX) supports equality comparison, and with the default
		/// UpdateCheck this column takes part in concurrency checks on update.
		/// </summary>
		[Column(Storage="_Ainfo", DbType="NVarChar(MAX)")]
		public string Ainfo
		{
			get
			{
				return this._Ainfo;
			}
			set
			{
				string str = this._Ainfo;
				if (str != value)
				{
					this.SendPropertyChanging();
					this._Ainfo = value;
					this.SendPropertyChanged("Ainfo");
				}
			}
		}

		[Column(Storage="_ADesc", DbType="NVarChar(MAX)")]
		public string ADesc
		{
			get
			{
				return this._ADesc;
			}
			set
			{
				string str = this._ADesc;
				if (str != value)
				{
					this.SendPropertyChanging();
					this._ADesc = value;
					this.SendPropertyChanged("ADesc");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		static Store()
		{
			Store.emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		}

		public Store()
		{
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Reuses the static empty-name args; it must run before the field changes so the tracker
		/// still sees the old value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null)
			{
				this.PropertyChanging(this, Store.emptyChangingEventArgs);
			}
		}
	}
}
