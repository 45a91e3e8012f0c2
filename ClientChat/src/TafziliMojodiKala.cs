/*
 * Maps each row of the dbo.TafziliMojodiKala table to one object for LINQ to SQL, with one private
 * field and one public property per column. Each column attribute names its backing field through
 * Storage, so LINQ to SQL fills the fields directly when it reads rows and reads them when it
 * writes. Code that sets a property goes through the setter, which does nothing when the new value
 * equals the stored one. Otherwise it raises PropertyChanging, assigns the field, then raises
 * PropertyChanged with the property's name. A DataContext listening to PropertyChanging can copy
 * the entity's original values before the first change lands.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace ClientChat
{
	/// <summary>
	/// The TableAttribute ties the class to dbo.TafziliMojodiKala, and only members carrying a
	/// ColumnAttribute take part in reads and writes. The two interfaces let a DataContext track
	/// changes, and let data binding refresh when a property changes.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TafziliMojodiKala")]
	public class TafziliMojodiKala : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static, read-only-in-practice instance is shared by every object and every setter,
		/// so raising PropertyChanging allocates nothing. Its property name is String.Empty, so a
		/// PropertyChanging handler cannot tell which property is about to change; only
		/// PropertyChanged carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary-key storage; a new instance starts at 0 until Bid is set or a row is loaded.
		/// </summary>
		private long _Bid;
		
		private string _FrasiName;
		
		private string _EnglishName;
		
		private string _FanyNo;
		
		private string _Properties;
		
		/// <summary>
		/// Every Nullable field holds null for a SQL NULL, which is kept apart from 0 or false. For
		/// example, BazaryabPercent null means the column is NULL, while 0 is stored as 0.00000.
		/// </summary>
		private System.Nullable<decimal> _BazaryabPercent;

		private System.Nullable<decimal> _ArzeshAfzodePercent;

		private System.Nullable<decimal> _SellPrice1;

		private System.Nullable<decimal> _BuyPrice1;

		private System.Nullable<decimal> _HamkarPrice1;

		private System.Nullable<decimal> _SecondPrice1;

		private System.Nullable<decimal> _SellPrice2;

		private System.Nullable<decimal> _BuyPrice2;

		private System.Nullable<decimal> _HamkarPrice2;

		private System.Nullable<decimal> _SecondPrice2;

		private System.Nullable<decimal> _Each2Equal1;

		private System.Nullable<decimal> _SellPrice3;

		private System.Nullable<decimal> _BuyPrice3;

		private System.Nullable<decimal> _HamkarPrice3;

		private System.Nullable<decimal> _SecondPrice3;

		private System.Nullable<decimal> _Each1Equal3;

		private System.Nullable<long> _minimum;

		private System.Nullable<long> _maximum;

		private System.Nullable<long> _orderpoint;

		/// <summary>
		/// The only double field; it maps to a SQL Float column, so values are binary floating
		/// point and not exact decimals like the decimal fields.
		/// </summary>
		private System.Nullable<double> _height;
		
		private string _Barcode;
		
		private System.Nullable<long> _VolId1;
		
		private System.Nullable<long> _VolId2;
		
		private System.Nullable<long> _VolId3;
		
		/// <summary>
		/// Non-nullable, unlike the other flags, because its column is Bit NOT NULL; a new instance
		/// starts at false.
		/// </summary>
		private bool _AutoCalc;
		
		/// <summary>
		/// Written as Nullable&lt;System.Boolean&gt;, which is the same type as the bool? used by
		/// the other flag fields.
		/// </summary>
		private System.Nullable<System.Boolean> _HasSerial;
		
		private System.Nullable<bool> _ControlSerial;
		
		private System.Nullable<decimal> _MarjoPercent;
		
		private System.Nullable<decimal> _TakhfifPercent;
		
		private System.Nullable<bool> _IsRestaurant;
		
		private System.Nullable<bool> _IsWeightBarcode;
		
		private System.Nullable<decimal> _maliatPercent;
		
		private string _IranCode;
		
		private System.Nullable<decimal> _T1;
		
		private System.Nullable<decimal> _T2;

        private System.Nullable<decimal> _T3;
		
		private System.Nullable<decimal> _TA1;
		
		private System.Nullable<decimal> _TA2;
		
		private System.Nullable<decimal> _TA3;

        private System.Nullable<System.Boolean> _Visible;
		
		private System.Nullable<decimal> _FiMasrafKonande;

		private System.Nullable<decimal> _BuyPriceArzy;
		
		private System.Nullable<long> _BuyPriceArzyArzID;
		
		private System.Nullable<bool> _NCalc;
		
		private System.Nullable<decimal> _TR;
		
		private string _ImagePath;
		
		private System.Nullable<bool> _V1isdefinBuy;
		
		private System.Nullable<bool> _V2isdefinBuy;
		
		private System.Nullable<bool> _V3isdefinBuy;
		
		private System.Nullable<bool> _V1isdefinSell;
		
		private System.Nullable<bool> _V2isdefinSell;
		
		private System.Nullable<bool> _V3isdefinSell;
		
		private string _Barcode2;

        private string _Barcode3;
		
		private System.Nullable<bool> _V1isNumber;
		
		private System.Nullable<bool> _V2isNumber;
		
		private System.Nullable<bool> _V3isNumber;
		
		private System.Nullable<bool> _SNControl;
		
		private System.Nullable<decimal> _SNumber;
		
		private System.Nullable<decimal> _SRemain;

        private System.Nullable<decimal> _GiftPercent;

        private System.Nullable<decimal> _GiftPrice;

        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to build objects from query rows.
        /// Nothing is initialised here, so every field starts at its type default: null for strings
        /// and Nullable values, 0 for Bid, false for AutoCalc.
        /// </summary>
        public TafziliMojodiKala()
		{
		}
		
		/// <summary>
		/// IsPrimaryKey makes Bid the identity LINQ to SQL uses to match this object to its row.
		/// LINQ to SQL rejects changes to the identity member of an entity it already tracks, so
		/// set Bid before the object is attached or inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bid", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long Bid
		{
			get
			{
				return this._Bid;
			}
			set
			{
				// Plain long comparison: setting Bid to the value it already holds raises no
				// events and leaves the DataContext believing nothing changed.
				if ((this._Bid != value))
				{
					// The order is needed: PropertyChanging must fire while the field still holds
					// the old value, so a change tracker can copy the original before the
					// assignment overwrites it.
					this.SendPropertyChanging();
					this._Bid = value;
					this.SendPropertyChanged("Bid");
				}
			}
		}
		
		/// <summary>
		/// VarChar(MAX) is a non-Unicode SQL type, unlike EnglishName's NVarChar(MAX). Characters
		/// outside the database's code page may not come back as written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FrasiName", DbType="VarChar(MAX)")]
		public string FrasiName
		{
			get
			{
				return this._FrasiName;
			}
			set
			{
				// String != compares by value, ordinally. Assigning an equal string is a no-op.
				// Assigning "" over null, or null over "", counts as a change and raises both
				// events.
				if ((this._FrasiName != value))
				{
					this.SendPropertyChanging();
					this._FrasiName = value;
					this.SendPropertyChanged("FrasiName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnglishName", DbType="NVarChar(MAX)")]
		public string EnglishName
		{
			get
			{
				return this._EnglishName;
			}
			set
			{
				if ((this._EnglishName != value))
				{
					this.SendPropertyChanging();
					this._EnglishName = value;
					this.SendPropertyChanged("EnglishName");
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 50 characters, and the setter does not check length. A longer
		/// string is accepted here, and the limit only applies when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FanyNo", DbType="VarChar(50)")]
		public string FanyNo
		{
			get
			{
				return this._FanyNo;
			}
			set
			{
				if ((this._FanyNo != value))
				{
					this.SendPropertyChanging();
					this._FanyNo = value;
					this.SendPropertyChanged("FanyNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Properties", DbType="NVarChar(MAX)")]
		public string Properties
		{
			get
			{
				return this._Properties;
			}
			set
			{
				if ((this._Properties != value))
				{
					this.SendPropertyChanging();
					this._Properties = value;
					this.SendPropertyChanged("Properties");
				}
			}
		}
		
		/// <summary>
		/// Percent-style columns use Decimal(30,5), so only five fractional digits are kept in the
		/// database. For example, 12.345678 has more digits than the column's scale of 5.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BazaryabPercent", DbType="Decimal(30,5)")]
		public System.Nullable<decimal> BazaryabPercent
		{
			get
			{
				return this._BazaryabPercent;
			}
			set
			{
				if ((this._BazaryabPercent != value))
				{
					this.SendPropertyChanging();
					this._BazaryabPercent = value;
					this.SendPropertyChanged("BazaryabPercent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArzeshAfzodePercent", DbType="Decimal(30,5)")]
		public System.Nullable<decimal> ArzeshAfzodePercent
		{
			get
			{
				return this._ArzeshAfzodePercent;
			}
			set
			{
				if ((this._ArzeshAfzodePercent != value))
				{
					this.SendPropertyChanging();
					this._ArzeshAfzodePercent = value;
					this.SendPropertyChanged("ArzeshAfzodePercent");
				}
			}
		}
		
		/// <summary>
		/// Price columns use scale 10 rather than the 5 used for the percent columns, so for
		/// example 0.0000012345 fits a price column but not a percent column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SellPrice1", DbType="Decimal(30,10)")]
		public System.Nullable<decimal> SellPrice1
		{
			get
			{
				return this._SellPrice1;
			}
			set
			{
				// Decimal equality ignores trailing zeros: with 1.0 stored, setting 1.00 compares
				// equal. No events fire, and the field keeps 1.0 with its original scale. A null
				// stored value compared with 1.00 is unequal, so that assignment does fire.
				if ((this._SellPrice1 != value))
				{
					this.SendPropertyChanging();
					this._SellPrice1 = value;
					this.SendPropertyChanged("SellPrice1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuyPrice1", DbType="Decimal(30,10)")]
		public System.Nullable<decimal> BuyPrice1
		{
			get
			{
				return this._BuyPrice1;
			}
			set
			{
				if ((this._BuyPrice1 != value))
				{
					this.SendPropertyChanging();
					this._BuyPrice1 = value;
					this.SendPropertyChanged("BuyPrice1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HamkarPrice1", DbType="Decimal(30,10)")]
		public System.Nullable<decimal> HamkarPrice1
		{
			get
			{
				return this._HamkarPrice1;
			}
			set
			{
				if ((this._HamkarPrice1 != value))
				{
					this.SendPropertyChanging();
					this._HamkarPrice1 = value;
					this.SendPropertyChanged("HamkarPrice1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecondPrice1", DbType="Decimal(30,10)")]
		public System.Nullable<decimal> SecondPrice1
		{
			get
			{
				return this._SecondPrice1;
			}
			set
			{
				if ((this._SecondPrice1 != value))
				{
					this.SendPropertyChanging();
					this._SecondPrice1 = value;
					this.SendPropertyChanged("SecondPrice1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SellPrice2", DbType="Decimal(30,10)")]
		public System.Nullable<decimal> SellPrice2
		{
			get
			{
				return this._SellPrice2;
			}
			set
			{
				if ((this._SellPrice2 != value))
				{
					this.SendPropertyChanging();
					this._SellPrice2 = value;
					this.SendPropertyChanged("SellPrice2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuyPrice2", DbType="Decimal(30,10)")]
		public System.Nullable<decimal> BuyPrice2
		{
			get
			{
				return this._BuyPrice2;
			}
			set
			{
				if ((this._BuyPrice2 != value))
				{
					this.SendPropertyChanging();
					this._BuyPrice2 = value;
					this.SendPropertyChanged("BuyPrice2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HamkarPrice2", DbType="Decimal(30,10)")]
		public System.Nullable<decimal> HamkarPrice2
		{
			get
			{
				return this._HamkarPrice2;
			}
			set
			{
				if ((this._HamkarPrice2 != value))
				{
					this.SendPropertyChanging();
					this._HamkarPrice2 = value;
					this.SendPropertyChanged("HamkarPrice2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecondPrice2", DbType="Decimal(30,10)")]
		public System.Nullable<decimal> SecondPrice2
		{
			get
			{
				return this._SecondPrice2;
			}
			set
			{
				if ((this._SecondPrice2 != value))
				{
					this.SendPropertyChanging();
					this._SecondPrice2 = value;
					this.SendPropertyChanged("SecondPrice2");
				}
			}
		}
		
		/// <summary>
		/// Stored with scale 5 like the percent columns, not scale 10 like the neighbouring price
		/// columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Each2Equal1", DbType="Decimal(30,5)")]
		public System.Nullable<decimal> Each2Equal1
		{
			get
			{
				return this._Each2Equal1;
			}
			set
			{
				if ((this._Each2Equal1 != value))
				{
					this.SendPropertyChanging();
					this._Each2Equal1 = value;
					this.SendPropertyChanged("Each2Equal1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SellPrice3", DbType="Decimal(30,10)")]
		public System.Nullable<decimal> SellPrice3
		{
			get
			{
				return this._SellPrice3;
			}
			set
			{
				if ((this._SellPrice3 != value))
				{
					this.SendPropertyChanging();
					this._SellPrice3 = value;
					this.SendPropertyChanged("SellPrice3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuyPrice3", DbType="Decimal(30,10)")]
		public System.Nullable<decimal> BuyPrice3
		{
			get
			{
				return this._BuyPrice3;
			}
			set
			{
				if ((this._BuyPrice3 != value))
				{
					this.SendPropertyChanging();
					this._BuyPrice3 = value;
					this.SendPropertyChanged("BuyPrice3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HamkarPrice3", DbType="Decimal(30,10)")]
		public System.Nullable<decimal> HamkarPrice3
		{
			get
			{
				return this._HamkarPrice3;
			}
			set
			{
				if ((this._HamkarPrice3 != value))
				{
					this.SendPropertyChanging();
					this._HamkarPrice3 = value;
					this.SendPropertyChanged("HamkarPrice3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecondPrice3", DbType="Decimal(30,10)")]
		public System.Nullable<decimal> SecondPrice3
		{
			get
			{
				return this._SecondPrice3;
			}
			set
			{
				if ((this._SecondPrice3 != value))
				{
					this.SendPropertyChanging();
					this._SecondPrice3 = value;
					this.SendPropertyChanged("SecondPrice3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Each1Equal3", DbType="Decimal(30,5)")]
		public System.Nullable<decimal> Each1Equal3
		{
			get
			{
				return this._Each1Equal3;
			}
			set
			{
				if ((this._Each1Equal3 != value))
				{
					this.SendPropertyChanging();
					this._Each1Equal3 = value;
					this.SendPropertyChanged("Each1Equal3");
				}
			}
		}

        /// <summary>
        /// The property name starts with a lowercase letter. The string passed to
        /// SendPropertyChanged below matches it exactly, so bindings to "minimum" receive updates.
        /// The class does not check any ordering between minimum, maximum and orderpoint.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_minimum", DbType="BigInt")]
		public System.Nullable<long> minimum
		{
			get
			{
				return this._minimum;
			}
			set
			{
				if ((this._minimum != value))
				{
					this.SendPropertyChanging();
					this._minimum = value;
					// Each setter passes its own property name as a literal string. If a property
					// is renamed, this string must be changed with it, or PropertyChanged
					// listeners will receive a name that no longer exists.
					this.SendPropertyChanged("minimum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_maximum", DbType="BigInt")]
		public System.Nullable<long> maximum
		{
			get
			{
				return this._maximum;
			}
			set
			{
				if ((this._maximum != value))
				{
					this.SendPropertyChanging();
					this._maximum = value;
					this.SendPropertyChanged("maximum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_orderpoint", DbType="BigInt")]
		public System.Nullable<long> orderpoint
		{
			get
			{
				return this._orderpoint;
			}
			set
			{
				if ((this._orderpoint != value))
				{
					this.SendPropertyChanging();
					this._orderpoint = value;
					this.SendPropertyChanged("orderpoint");
				}
			}
		}

        /// <summary>
        /// SQL Float maps to double; the column is nullable, so the property is double?.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_height", DbType="Float")]
		public System.Nullable<double> height
		{
			get
			{
				return this._height;
			}
			set
			{
				// With lifted comparison, NaN != NaN is true. Setting height to double.NaN when it
				// already holds NaN therefore raises both events every time, unlike the other
				// properties, which go quiet on a repeated value.
				if ((this._height != value))
				{
					this.SendPropertyChanging();
					this._height = value;
					this.SendPropertyChanged("height");
				}
			}
		}
		
		/// <summary>
		/// The only NOT NULL string column: CanBeNull=false marks it non-nullable for LINQ to SQL.
		/// The setter still accepts null, so a non-null barcode of at most 50 characters must be
		/// set before the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Barcode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Barcode
		{
			get
			{
				return this._Barcode;
			}
			set
			{
				if ((this._Barcode != value))
				{
					this.SendPropertyChanging();
					this._Barcode = value;
					this.SendPropertyChanged("Barcode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VolId1", DbType="BigInt")]
		public System.Nullable<long> VolId1
		{
			get
			{
				return this._VolId1;
			}
			set
			{
				if ((this._VolId1 != value))
				{
					this.SendPropertyChanging();
					this._VolId1 = value;
					this.SendPropertyChanged("VolId1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VolId2", DbType="BigInt")]
		public System.Nullable<long> VolId2
		{
			get
			{
				return this._VolId2;
			}
			set
			{
				if ((this._VolId2 != value))
				{
					this.SendPropertyChanging();
					this._VolId2 = value;
					this.SendPropertyChanged("VolId2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VolId3", DbType="BigInt")]
		public System.Nullable<long> VolId3
		{
			get
			{
				return this._VolId3;
			}
			set
			{
				if ((this._VolId3 != value))
				{
					this.SendPropertyChanging();
					this._VolId3 = value;
					this.SendPropertyChanged("VolId3");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to plain bool, so this flag has just two states, and a new object
		/// holds false until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoCalc", DbType="Bit NOT NULL")]
		public bool AutoCalc
		{
			get
			{
				return this._AutoCalc;
			}
			set
			{
				if ((this._AutoCalc != value))
				{
					this.SendPropertyChanging();
					this._AutoCalc = value;
					this.SendPropertyChanged("AutoCalc");
				}
			}
		}
		
		/// <summary>
		/// A nullable Bit gives three states: true, false and null. Code reading HasSerial has to
		/// decide how null is treated, because the class assigns none of them a meaning.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasSerial", DbType="Bit")]
		public System.Nullable<bool> HasSerial
		{
			get
			{
				return this._HasSerial;
			}
			set
			{
				// Lifted != treats two nulls as equal and null versus false as different, so
				// moving from null to false raises both events.
				if ((this._HasSerial != value))
				{
					this.SendPropertyChanging();
					this._HasSerial = value;
					this.SendPropertyChanged("HasSerial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ControlSerial", DbType="Bit")]
		public System.Nullable<bool> ControlSerial
		{
			get
			{
				return this._ControlSerial;
			}
			set
			{
				if ((this._ControlSerial != value))
				{
					this.SendPropertyChanging();
					this._ControlSerial = value;
					this.SendPropertyChanged("ControlSerial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarjoPercent", DbType="Decimal(30,5)")]
		public System.Nullable<decimal> MarjoPercent
		{
			get
			{
				return this._MarjoPercent;
			}
			set
			{
				if ((this._MarjoPercent != value))
				{
					this.SendPropertyChanging();
					this._MarjoPercent = value;
					this.SendPropertyChanged("MarjoPercent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TakhfifPercent", DbType="Decimal(30,5)")]
		public System.Nullable<decimal> TakhfifPercent
		{
			get
			{
				return this._TakhfifPercent;
			}
			set
			{
				if ((this._TakhfifPercent != value))
				{
					this.SendPropertyChanging();
					this._TakhfifPercent = value;
					this.SendPropertyChanged("TakhfifPercent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRestaurant", DbType="Bit")]
		public System.Nullable<bool> IsRestaurant
		{
			get
			{
				return this._IsRestaurant;
			}
			set
			{
				if ((this._IsRestaurant != value))
				{
					this.SendPropertyChanging();
					this._IsRestaurant = value;
					this.SendPropertyChanged("IsRestaurant");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsWeightBarcode", DbType="Bit")]
		public System.Nullable<bool> IsWeightBarcode
		{
			get
			{
				return this._IsWeightBarcode;
			}
			set
			{
				if ((this._IsWeightBarcode != value))
				{
					this.SendPropertyChanging();
					this._IsWeightBarcode = value;
					this.SendPropertyChanged("IsWeightBarcode");
				}
			}
		}
		
		/// <summary>
		/// Lowercase name like minimum; the literal passed to SendPropertyChanged is
		/// "maliatPercent" to match it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_maliatPercent", DbType="Decimal(30,5)")]
		public System.Nullable<decimal> maliatPercent
		{
			get
			{
				return this._maliatPercent;
			}
			set
			{
				if ((this._maliatPercent != value))
				{
					this.SendPropertyChanging();
					this._maliatPercent = value;
					this.SendPropertyChanged("maliatPercent");
				}
			}
		}
		
		/// <summary>
		/// Unicode, up to 50 characters; the length is not checked until the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IranCode", DbType="NVarChar(50)")]
		public string IranCode
		{
			get
			{
				return this._IranCode;
			}
			set
			{
				if ((this._IranCode != value))
				{
					this.SendPropertyChanging();
					this._IranCode = value;
					this.SendPropertyChanged("IranCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_T1", DbType="Decimal(30,5)")]
		public System.Nullable<decimal> T1
		{
			get
			{
				return this._T1;
			}
			set
			{
				if ((this._T1 != value))
				{
					this.SendPropertyChanging();
					this._T1 = value;
					this.SendPropertyChanged("T1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_T2", DbType="Decimal(30,5)")]
		public System.Nullable<decimal> T2
		{
			get
			{
				return this._T2;
			}
			set
			{
				if ((this._T2 != value))
				{
					this.SendPropertyChanging();
					this._T2 = value;
					this.SendPropertyChanged("T2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_T3", DbType="Decimal(30,5)")]
		public System.Nullable<decimal> T3
		{
			get
			{
				return this._T3;
			}
			set
			{
				if ((this._T3 != value))
				{
					this.SendPropertyChanging();
					this._T3 = value;
					this.SendPropertyChanged("T3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TA1", DbType="Decimal(30,5)")]
		public System.Nullable<decimal> TA1
		{
			get
			{
				return this._TA1;
			}
			set
			{
				if ((this._TA1 != value))
				{
					this.SendPropertyChanging();
					this._TA1 = value;
					this.SendPropertyChanged("TA1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TA2", DbType="Decimal(30,5)")]
		public System.Nullable<decimal> TA2
		{
			get
			{
				return this._TA2;
			}
			set
			{
				if ((this._TA2 != value))
				{
					this.SendPropertyChanging();
					this._TA2 = value;
					this.SendPropertyChanged("TA2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TA3", DbType="Decimal(30,5)")]
		public System.Nullable<decimal> TA3
		{
			get
			{
				return this._TA3;
			}
			set
			{
				if ((this._TA3 != value))
				{
					this.SendPropertyChanging();
					this._TA3 = value;
					this.SendPropertyChanged("TA3");
				}
			}
		}
		
		/// <summary>
		/// Nullable flag: null, false and true are distinct. Callers filtering on Visible == true
		/// will skip both the false rows and the NULL rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visible", DbType="Bit")]
		public System.Nullable<bool> Visible
		{
			get
			{
				return this._Visible;
			}
			set
			{
				if ((this._Visible != value))
				{
					this.SendPropertyChanging();
					this._Visible = value;
					this.SendPropertyChanged("Visible");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FiMasrafKonande", DbType="Decimal(30,5)")]
		public System.Nullable<decimal> FiMasrafKonande
		{
			get
			{
				return this._FiMasrafKonande;
			}
			set
			{
				if ((this._FiMasrafKonande != value))
				{
					this.SendPropertyChanging();
					this._FiMasrafKonande = value;
					this.SendPropertyChanged("FiMasrafKonande");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuyPriceArzy", DbType="Decimal(30,5)")]
		public System.Nullable<decimal> BuyPriceArzy
		{
			get
			{
				return this._BuyPriceArzy;
			}
			set
			{
				if ((this._BuyPriceArzy != value))
				{
					this.SendPropertyChanging();
					this._BuyPriceArzy = value;
					this.SendPropertyChanged("BuyPriceArzy");
				}
			}
		}
		
		/// <summary>
		/// A plain BigInt column. There is no association attribute here, so loading the entity
		/// loads only this number, not any related object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuyPriceArzyArzID", DbType="BigInt")]
		public System.Nullable<long> BuyPriceArzyArzID
		{
			get
			{
				return this._BuyPriceArzyArzID;
			}
			set
			{
				if ((this._BuyPriceArzyArzID != value))
				{
					this.SendPropertyChanging();
					this._BuyPriceArzyArzID = value;
					this.SendPropertyChanged("BuyPriceArzyArzID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NCalc", DbType="Bit")]
		public System.Nullable<bool> NCalc
		{
			get
			{
				return this._NCalc;
			}
			set
			{
				if ((this._NCalc != value))
				{
					this.SendPropertyChanging();
					this._NCalc = value;
					this.SendPropertyChanged("NCalc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TR", DbType="Decimal(30,5)")]
		public System.Nullable<decimal> TR
		{
			get
			{
				return this._TR;
			}
			set
			{
				if ((this._TR != value))
				{
					this.SendPropertyChanging();
					this._TR = value;
					this.SendPropertyChanged("TR");
				}
			}
		}
		
		/// <summary>
		/// Stored as free text; the class does not check that the path exists or is well formed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImagePath", DbType="NVarChar(MAX)")]
		public string ImagePath
		{
			get
			{
				return this._ImagePath;
			}
			set
			{
				if ((this._ImagePath != value))
				{
					this.SendPropertyChanging();
					this._ImagePath = value;
					this.SendPropertyChanged("ImagePath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_V1isdefinBuy", DbType="Bit")]
		public System.Nullable<bool> V1isdefinBuy
		{
			get
			{
				return this._V1isdefinBuy;
			}
			set
			{
				if ((this._V1isdefinBuy != value))
				{
					this.SendPropertyChanging();
					this._V1isdefinBuy = value;
					this.SendPropertyChanged("V1isdefinBuy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_V2isdefinBuy", DbType="Bit")]
		public System.Nullable<bool> V2isdefinBuy
		{
			get
			{
				return this._V2isdefinBuy;
			}
			set
			{
				if ((this._V2isdefinBuy != value))
				{
					this.SendPropertyChanging();
					this._V2isdefinBuy = value;
					this.SendPropertyChanged("V2isdefinBuy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_V3isdefinBuy", DbType="Bit")]
		public System.Nullable<bool> V3isdefinBuy
		{
			get
			{
				return this._V3isdefinBuy;
			}
			set
			{
				if ((this._V3isdefinBuy != value))
				{
					this.SendPropertyChanging();
					this._V3isdefinBuy = value;
					this.SendPropertyChanged("V3isdefinBuy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_V1isdefinSell", DbType="Bit")]
		public System.Nullable<bool> V1isdefinSell
		{
			get
			{
				return this._V1isdefinSell;
			}
			set
			{
				if ((this._V1isdefinSell != value))
				{
					this.SendPropertyChanging();
					this._V1isdefinSell = value;
					this.SendPropertyChanged("V1isdefinSell");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_V2isdefinSell", DbType="Bit")]
		public System.Nullable<bool> V2isdefinSell
		{
			get
			{
				return this._V2isdefinSell;
			}
			set
			{
				if ((this._V2isdefinSell != value))
				{
					this.SendPropertyChanging();
					this._V2isdefinSell = value;
					this.SendPropertyChanged("V2isdefinSell");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_V3isdefinSell", DbType="Bit")]
		public System.Nullable<bool> V3isdefinSell
		{
			get
			{
				return this._V3isdefinSell;
			}
			set
			{
				if ((this._V3isdefinSell != value))
				{
					this.SendPropertyChanging();
					this._V3isdefinSell = value;
					this.SendPropertyChanged("V3isdefinSell");
				}
			}
		}
		
		/// <summary>
		/// Unlike Barcode, this column and Barcode3 are nullable NVarChar(MAX), so they may be null
		/// and have no 50-character limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Barcode2", DbType="NVarChar(MAX)")]
		public string Barcode2
		{
			get
			{
				return this._Barcode2;
			}
			set
			{
				if ((this._Barcode2 != value))
				{
					this.SendPropertyChanging();
					this._Barcode2 = value;
					this.SendPropertyChanged("Barcode2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Barcode3", DbType="NVarChar(MAX)")]
		public string Barcode3
		{
			get
			{
				return this._Barcode3;
			}
			set
			{
				if ((this._Barcode3 != value))
				{
					this.SendPropertyChanging();
					this._Barcode3 = value;
					this.SendPropertyChanged("Barcode3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_V1isNumber", DbType="Bit")]
		public System.Nullable<bool> V1isNumber
		{
			get
			{
				return this._V1isNumber;
			}
			set
			{
				if ((this._V1isNumber != value))
				{
					this.SendPropertyChanging();
					this._V1isNumber = value;
					this.SendPropertyChanged("V1isNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_V2isNumber", DbType="Bit")]
		public System.Nullable<bool> V2isNumber
		{
			get
			{
				return this._V2isNumber;
			}
			set
			{
				if ((this._V2isNumber != value))
				{
					this.SendPropertyChanging();
					this._V2isNumber = value;
					this.SendPropertyChanged("V2isNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_V3isNumber", DbType="Bit")]
		public System.Nullable<bool> V3isNumber
		{
			get
			{
				return this._V3isNumber;
			}
			set
			{
				if ((this._V3isNumber != value))
				{
					this.SendPropertyChanging();
					this._V3isNumber = value;
					this.SendPropertyChanged("V3isNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SNControl", DbType="Bit")]
		public System.Nullable<bool> SNControl
		{
			get
			{
				return this._SNControl;
			}
			set
			{
				if ((this._SNControl != value))
				{
					this.SendPropertyChanging();
					this._SNControl = value;
					this.SendPropertyChanged("SNControl");
				}
			}
		}
		
		/// <summary>
		/// Decimal(30,5) like the other non-price amounts; null and 0 remain distinct values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SNumber", DbType="Decimal(30,5)")]
		public System.Nullable<decimal> SNumber
		{
			get
			{
				return this._SNumber;
			}
			set
			{
				if ((this._SNumber != value))
				{
					this.SendPropertyChanging();
					this._SNumber = value;
					this.SendPropertyChanged("SNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SRemain", DbType="Decimal(30,5)")]
		public System.Nullable<decimal> SRemain
		{
			get
			{
				return this._SRemain;
			}
			set
			{
				if ((this._SRemain != value))
				{
					this.SendPropertyChanging();
					this._SRemain = value;
					this.SendPropertyChanged("SRemain");
				}
			}
		}
		
		/// <summary>
		/// The narrowest decimal column: precision 5 with scale 2 allows at most three integer
		/// digits, so 12.5 fits but 1000 does not. GiftPrice below uses the wider Decimal(30,5).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GiftPercent", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> GiftPercent
		{
			get
			{
				return this._GiftPercent;
			}
			set
			{
				if ((this._GiftPercent != value))
				{
					this.SendPropertyChanging();
					this._GiftPercent = value;
					this.SendPropertyChanged("GiftPercent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GiftPrice", DbType="Decimal(30,5)")]
		public System.Nullable<decimal> GiftPrice
		{
			get
			{
				return this._GiftPrice;
			}
			set
			{
				if ((this._GiftPrice != value))
				{
					this.SendPropertyChanging();
					this._GiftPrice = value;
					this.SendPropertyChanged("GiftPrice");
				}
			}
		}
		
		/// <summary>
		/// Raised by every setter just before a field changes, always with the shared empty-name
		/// arguments. LINQ to SQL subscribes to this event to take its copy of original values.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a field changes, carrying the property's name; data-bound controls use it
		/// to refresh the matching value.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual and protected, so a subclass can add work around the notification; every setter
		/// calls it before assigning its field.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers, for example an object created with new and never attached or
			// bound, nothing is raised and the setter just assigns.
			if ((this.PropertyChanging != null))
			{
				// Passes the shared static arguments, so handlers get sender this and an empty
				// property name.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called by every setter after the field is assigned, so handlers already see the new
		/// value when they read the property back.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing notification, new arguments are built on each call, because
				// each one carries the name of the property that changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
