/*
 * Maps one row of the dbo.CountVolumes table onto a LINQ to SQL entity with an identity key, two
 * text columns and a nullable flag. Its setters follow the same pattern as the other mapped
 * entities: skip the update when the value is unchanged, otherwise raise PropertyChanging, store
 * the value, then raise PropertyChanged, so LINQ to SQL can track edits.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace ClientChat
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CountVolumes")]
	public class CountVolume : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		private long _CID;
		private string _Cname;
		private string _CEngName;
		private System.Nullable<bool> _default;
		
		public CountVolume()
		{
		}
		
		/// <summary>
		/// The database generates CID, and AutoSync.OnInsert copies the new identity back into this
		/// property after an insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long CID
		{
			get
			{
				return this._CID;
			}
			set
			{
				if ((this._CID != value))
				{
					this.SendPropertyChanging();
					this._CID = value;
					this.SendPropertyChanged("CID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cname", DbType="NVarChar(MAX)")]
		public string Cname
		{
			get
			{
				return this._Cname;
			}
			set
			{
				if ((this._Cname != value))
				{
					this.SendPropertyChanging();
					this._Cname = value;
					this.SendPropertyChanged("Cname");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CEngName", DbType="NVarChar(MAX)")]
		public string CEngName
		{
			get
			{
				return this._CEngName;
			}
			set
			{
				if ((this._CEngName != value))
				{
					this.SendPropertyChanging();
					this._CEngName = value;
					this.SendPropertyChanged("CEngName");
				}
			}
		}
		
		/// <summary>
		/// Because default is a keyword in both languages, the column name is bracketed for SQL and
		/// the property name is escaped with @ in C#.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[default]", Storage="_default", DbType="Bit")]
		public System.Nullable<bool> @default
		{
			get
			{
				return this._default;
			}
			set
			{
				// Lifted Nullable<bool> comparison: switching from null to false counts as a
				// change, but assigning null again when the value is already null does not.
				if ((this._default != value))
				{
					this.SendPropertyChanging();
					this._default = value;
					this.SendPropertyChanged("@default");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Sends the single shared nameless argument object, and every setter in this class calls
		/// it before writing its field.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
