/*
 * Maps one row of the dbo.Books table onto an object that LINQ to SQL can load, track and save,
 * with one property per column. Each ColumnAttribute gives the column's SQL type, its nullability
 * and the private field that holds its value. Every setter follows the same sequence: compare the
 * incoming value with the field, and only when they differ raise PropertyChanging, store the
 * value, then raise PropertyChanged with the property's name. LINQ to SQL's change tracker listens
 * for PropertyChanging to learn that the entity is about to be modified, so changes must be made
 * through the properties to be picked up on submit.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace ClientChat
{
	/// <summary>
	/// The table name includes the dbo schema, so queries and updates for this class go to that
	/// schema's Books table.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Books")]
	public class Book : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// PropertyChanging carries no property name, so one instance can serve every setter and no
		/// allocation is needed per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		/// <summary>
		/// Through the Storage settings, LINQ to SQL fills these fields directly when it
		/// materializes a row, so loading a Book raises no change notifications.
		/// </summary>
		private long _BID;
		private long _Bcode;
		private System.Nullable<long> _Bscode;
		private string _BName;
		private string _BShortName;
		private System.Nullable<int> _Bsath;
		private string _mahiat;
		private string _BDaste;
		private string _BGroup;
		private string _strCode;
		private string _properties;
		private System.Data.Linq.Binary _BImg;
		private System.Nullable<bool> _HasRelated;
		private System.Nullable<bool> _HasSpecial;
		private System.Nullable<bool> _CheckMahiat;
		private System.Nullable<bool> _IsRelated;
		private System.Nullable<bool> _IsBase;
		private System.Nullable<bool> _IsMoeen;
		private System.Nullable<bool> _IsTafzili;
		private System.Nullable<long> _position;
		private System.Nullable<double> _sposition;
		private System.Nullable<long> _KBID;
		private System.Nullable<long> _MBID;
		private System.Nullable<decimal> _Remain;
		private System.Nullable<int> _HType;
		private string _sherkat;
		private string _shegh;
		private string _shekh;
		private string _pishsh;
		private string _tel;
		private string _ostan;
		private string _address;
		private string _shahr;
		private string _posti;
		private System.Nullable<bool> _AskTint;
		
		/// <summary>
		/// Every field keeps its default value: 0 for BID and Bcode, null for strings and Nullable
		/// fields. BName and strCode therefore start null and must be set before the row can be
		/// stored in their NOT NULL columns.
		/// </summary>
		public Book()
		{
		}

		/// <summary>
		/// BID is an identity primary key generated by the database, and AutoSync.OnInsert copies
		/// the generated value back into this property after an insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long BID
		{
			get
			{
				return this._BID;
			}
			set
			{
				// The guard skips both notifications when the value is unchanged. For example,
				// setting BID to 7 when it already holds 7 leaves the entity unmarked for update.
				if ((this._BID != value))
				{
					// Changing is raised before the field is written, so a listener can still read
					// the old value. Changed follows the write, so its listeners see the new one.
					this.SendPropertyChanging();
					this._BID = value;
					this.SendPropertyChanged("BID");
				}
			}
		}
		
		/// <summary>
		/// This column is NOT NULL and uses a plain long, so it cannot hold null, and a freshly
		/// built Book carries 0 here until it is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bcode", DbType="BigInt NOT NULL")]
		public long Bcode
		{
			get
			{
				return this._Bcode;
			}
			set
			{
				if ((this._Bcode != value))
				{
					this.SendPropertyChanging();
					this._Bcode = value;
					this.SendPropertyChanged("Bcode");
				}
			}
		}
		
		/// <summary>
		/// The != between Nullable&lt;long&gt; values is lifted. null against null counts as equal
		/// and raises nothing, while null against 5 or 5 against null raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bscode", DbType="BigInt")]
		public System.Nullable<long> Bscode
		{
			get
			{
				return this._Bscode;
			}
			set
			{
				if ((this._Bscode != value))
				{
					this.SendPropertyChanging();
					this._Bscode = value;
					this.SendPropertyChanged("Bscode");
				}
			}
		}
		
		/// <summary>
		/// Unlike most text columns here, this one is VarChar rather than NVarChar, so it stores
		/// non-Unicode text in the database's code page. CanBeNull=false matches the NOT NULL
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BName", DbType="VarChar(MAX) NOT NULL", CanBeNull=false)]
		public string BName
		{
			get
			{
				return this._BName;
			}
			set
			{
				// String != compares contents ordinally and case-sensitively, so replacing "abc"
				// with "ABC" counts as a change, while assigning an equal string held in a
				// different instance does not.
				if ((this._BName != value))
				{
					this.SendPropertyChanging();
					this._BName = value;
					this.SendPropertyChanged("BName");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(15) holds at most 15 characters, so longer values do not fit the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BShortName", DbType="NVarChar(15)")]
		public string BShortName
		{
			get
			{
				return this._BShortName;
			}
			set
			{
				if ((this._BShortName != value))
				{
					this.SendPropertyChanging();
					this._BShortName = value;
					this.SendPropertyChanged("BShortName");
				}
			}
		}
		
		/// <summary>
		/// Maps a nullable Int column. Assigning null when a value is present raises both events,
		/// just as a numeric change does.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bsath", DbType="Int")]
		public System.Nullable<int> Bsath
		{
			get
			{
				return this._Bsath;
			}
			set
			{
				if ((this._Bsath != value))
				{
					this.SendPropertyChanging();
					this._Bsath = value;
					this.SendPropertyChanged("Bsath");
				}
			}
		}
		
		/// <summary>
		/// Holds at most 10 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mahiat", DbType="NVarChar(10)")]
		public string mahiat
		{
			get
			{
				return this._mahiat;
			}
			set
			{
				if ((this._mahiat != value))
				{
					this.SendPropertyChanging();
					this._mahiat = value;
					this.SendPropertyChanged("mahiat");
				}
			}
		}
		
		/// <summary>
		/// BDaste and BGroup below are both limited to 20 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BDaste", DbType="NVarChar(20)")]
		public string BDaste
		{
			get
			{
				return this._BDaste;
			}
			set
			{
				if ((this._BDaste != value))
				{
					this.SendPropertyChanging();
					this._BDaste = value;
					this.SendPropertyChanged("BDaste");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BGroup", DbType="NVarChar(20)")]
		public string BGroup
		{
			get
			{
				return this._BGroup;
			}
			set
			{
				if ((this._BGroup != value))
				{
					this.SendPropertyChanging();
					this._BGroup = value;
					this.SendPropertyChanged("BGroup");
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL Unicode column of unbounded length. CanBeNull=false tells LINQ to SQL that
		/// null is not a legal value here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_strCode", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string strCode
		{
			get
			{
				return this._strCode;
			}
			set
			{
				if ((this._strCode != value))
				{
					this.SendPropertyChanging();
					this._strCode = value;
					this.SendPropertyChanged("strCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_properties", DbType="NVarChar(MAX)")]
		public string properties
		{
			get
			{
				return this._properties;
			}
			set
			{
				if ((this._properties != value))
				{
					this.SendPropertyChanging();
					this._properties = value;
					this.SendPropertyChanged("properties");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this image column out of the optimistic concurrency check on
		/// update, so a change made elsewhere to the stored image does not cause a conflict when
		/// other columns are saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BImg", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary BImg
		{
			get
			{
				return this._BImg;
			}
			set
			{
				// Binary has its own equality operator that compares the byte contents, so
				// assigning a new Binary with the same bytes raises no events.
				if ((this._BImg != value))
				{
					this.SendPropertyChanging();
					this._BImg = value;
					this.SendPropertyChanged("BImg");
				}
			}
		}
		
		/// <summary>
		/// Each Bit column from here on maps to Nullable&lt;bool&gt;, so it has three states: true,
		/// false and null. Changing between any two of them raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasRelated", DbType="Bit")]
		public System.Nullable<bool> HasRelated
		{
			get
			{
				return this._HasRelated;
			}
			set
			{
				if ((this._HasRelated != value))
				{
					this.SendPropertyChanging();
					this._HasRelated = value;
					this.SendPropertyChanged("HasRelated");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasSpecial", DbType="Bit")]
		public System.Nullable<bool> HasSpecial
		{
			get
			{
				return this._HasSpecial;
			}
			set
			{
				if ((this._HasSpecial != value))
				{
					this.SendPropertyChanging();
					this._HasSpecial = value;
					this.SendPropertyChanged("HasSpecial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckMahiat", DbType="Bit")]
		public System.Nullable<bool> CheckMahiat
		{
			get
			{
				return this._CheckMahiat;
			}
			set
			{
				if ((this._CheckMahiat != value))
				{
					this.SendPropertyChanging();
					this._CheckMahiat = value;
					this.SendPropertyChanged("CheckMahiat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRelated", DbType="Bit")]
		public System.Nullable<bool> IsRelated
		{
			get
			{
				return this._IsRelated;
			}
			set
			{
				if ((this._IsRelated != value))
				{
					this.SendPropertyChanging();
					this._IsRelated = value;
					this.SendPropertyChanged("IsRelated");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBase", DbType="Bit")]
		public System.Nullable<bool> IsBase
		{
			get
			{
				return this._IsBase;
			}
			set
			{
				if ((this._IsBase != value))
				{
					this.SendPropertyChanging();
					this._IsBase = value;
					this.SendPropertyChanged("IsBase");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMoeen", DbType="Bit")]
		public System.Nullable<bool> IsMoeen
		{
			get
			{
				return this._IsMoeen;
			}
			set
			{
				if ((this._IsMoeen != value))
				{
					this.SendPropertyChanging();
					this._IsMoeen = value;
					this.SendPropertyChanged("IsMoeen");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsTafzili", DbType="Bit")]
		public System.Nullable<bool> IsTafzili
		{
			get
			{
				return this._IsTafzili;
			}
			set
			{
				if ((this._IsTafzili != value))
				{
					this.SendPropertyChanging();
					this._IsTafzili = value;
					this.SendPropertyChanged("IsTafzili");
				}
			}
		}
		
		/// <summary>
		/// position and sposition differ in type: this one is a whole-number BigInt, the next is a
		/// floating-point Float.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_position", DbType="BigInt")]
		public System.Nullable<long> position
		{
			get
			{
				return this._position;
			}
			set
			{
				if ((this._position != value))
				{
					this.SendPropertyChanging();
					this._position = value;
					this.SendPropertyChanged("position");
				}
			}
		}
		
		/// <summary>
		/// Float maps to double. Because NaN never equals itself, assigning NaN when the field
		/// already holds NaN still counts as a change and raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sposition", DbType="Float")]
		public System.Nullable<double> sposition
		{
			get
			{
				return this._sposition;
			}
			set
			{
				if ((this._sposition != value))
				{
					this.SendPropertyChanging();
					this._sposition = value;
					this.SendPropertyChanged("sposition");
				}
			}
		}
		
		/// <summary>
		/// KBID and MBID are plain nullable BigInt columns. No association to another entity is
		/// declared for them in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KBID", DbType="BigInt")]
		public System.Nullable<long> KBID
		{
			get
			{
				return this._KBID;
			}
			set
			{
				if ((this._KBID != value))
				{
					this.SendPropertyChanging();
					this._KBID = value;
					this.SendPropertyChanged("KBID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MBID", DbType="BigInt")]
		public System.Nullable<long> MBID
		{
			get
			{
				return this._MBID;
			}
			set
			{
				if ((this._MBID != value))
				{
					this.SendPropertyChanging();
					this._MBID = value;
					this.SendPropertyChanged("MBID");
				}
			}
		}
		
		/// <summary>
		/// Decimal(30,5) keeps five digits after the decimal point, so a .NET decimal with more
		/// fractional digits does not fit the column exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remain", DbType="Decimal(30,5)")]
		public System.Nullable<decimal> Remain
		{
			get
			{
				return this._Remain;
			}
			set
			{
				if ((this._Remain != value))
				{
					this.SendPropertyChanging();
					this._Remain = value;
					this.SendPropertyChanged("Remain");
				}
			}
		}
		
		/// <summary>
		/// A nullable Int column, so any int value or null can be assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HType", DbType="Int")]
		public System.Nullable<int> HType
		{
			get
			{
				return this._HType;
			}
			set
			{
				if ((this._HType != value))
				{
					this.SendPropertyChanging();
					this._HType = value;
					this.SendPropertyChanged("HType");
				}
			}
		}
		
		/// <summary>
		/// From here through posti, the columns are nullable NVarChar(MAX) text with no length
		/// limit, and every one uses the same string comparison as BName.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sherkat", DbType="NVarChar(MAX)")]
		public string sherkat
		{
			get
			{
				return this._sherkat;
			}
			set
			{
				if ((this._sherkat != value))
				{
					this.SendPropertyChanging();
					this._sherkat = value;
					this.SendPropertyChanged("sherkat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shegh", DbType="NVarChar(MAX)")]
		public string shegh
		{
			get
			{
				return this._shegh;
			}
			set
			{
				if ((this._shegh != value))
				{
					this.SendPropertyChanging();
					this._shegh = value;
					this.SendPropertyChanged("shegh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shekh", DbType="NVarChar(MAX)")]
		public string shekh
		{
			get
			{
				return this._shekh;
			}
			set
			{
				if ((this._shekh != value))
				{
					this.SendPropertyChanging();
					this._shekh = value;
					this.SendPropertyChanged("shekh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pishsh", DbType="NVarChar(MAX)")]
		public string pishsh
		{
			get
			{
				return this._pishsh;
			}
			set
			{
				if ((this._pishsh != value))
				{
					this.SendPropertyChanging();
					this._pishsh = value;
					this.SendPropertyChanged("pishsh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tel", DbType="NVarChar(MAX)")]
		public string tel
		{
			get
			{
				return this._tel;
			}
			set
			{
				if ((this._tel != value))
				{
					this.SendPropertyChanging();
					this._tel = value;
					this.SendPropertyChanged("tel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ostan", DbType="NVarChar(MAX)")]
		public string ostan
		{
			get
			{
				return this._ostan;
			}
			set
			{
				if ((this._ostan != value))
				{
					this.SendPropertyChanging();
					this._ostan = value;
					this.SendPropertyChanged("ostan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_address", DbType="NVarChar(MAX)")]
		public string address
		{
			get
			{
				return this._address;
			}
			set
			{
				if ((this._address != value))
				{
					this.SendPropertyChanging();
					this._address = value;
					this.SendPropertyChanged("address");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shahr", DbType="NVarChar(MAX)")]
		public string shahr
		{
			get
			{
				return this._shahr;
			}
			set
			{
				if ((this._shahr != value))
				{
					this.SendPropertyChanging();
					this._shahr = value;
					this.SendPropertyChanged("shahr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_posti", DbType="NVarChar(MAX)")]
		public string posti
		{
			get
			{
				return this._posti;
			}
			set
			{
				if ((this._posti != value))
				{
					this.SendPropertyChanging();
					this._posti = value;
					this.SendPropertyChanged("posti");
				}
			}
		}
		
		/// <summary>
		/// The last mapped column is also a nullable Bit, with the same three states as the other
		/// flags.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AskTint", DbType="Bit")]
		public System.Nullable<bool> AskTint
		{
			get
			{
				return this._AskTint;
			}
			set
			{
				if ((this._AskTint != value))
				{
					this.SendPropertyChanging();
					this._AskTint = value;
					this.SendPropertyChanged("AskTint");
				}
			}
		}
		
		/// <summary>
		/// This is the event LINQ to SQL subscribes to for change tracking. Other subscribers are
		/// called as well, with the same nameless arguments.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The method is protected virtual, so a subclass can change or extend how notifications
		/// are sent. Every setter calls it just before writing its field.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing notification, this one allocates new arguments on each call so that
		/// it can carry the name of the property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
