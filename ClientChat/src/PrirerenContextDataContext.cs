/*
 * Wraps a LINQ to SQL connection to the database named in the attribute and exposes six entity
 * tables as properties. Each property calls GetTable, whose column mapping comes from the entity
 * classes' attributes through the mapping source given at construction. Queries over these tables
 * run only when enumerated.
 */
namespace ClientChat
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Pelbenia")]
	public class PrirerenContextDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// One attribute-based mapping source is shared by every instance built without an explicit
		/// source, so mapping metadata is read once and reused.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Uses the connection string stored in application settings.
		/// </summary>
		public PrirerenContextDataContext() : 
				base(global::ClientChat.Properties.Settings.Default.PelbeniaConnectionString, PrirerenContextDataContext.mappingSource)
		{
		}
		
		public PrirerenContextDataContext(string connection) : 
				base(connection, PrirerenContextDataContext.mappingSource)
		{
		}
		
		public PrirerenContextDataContext(System.Data.IDbConnection connection) : 
				base(connection, PrirerenContextDataContext.mappingSource)
		{
		}
		
		/// <summary>
		/// These overloads let callers supply a different mapping source instead of the shared
		/// attribute one.
		/// </summary>
		public PrirerenContextDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public PrirerenContextDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

        #region Table Reference

        /// <summary>
        /// Each access calls GetTable and runs no query itself.
        /// </summary>
        public System.Data.Linq.Table<TafziliMojodiKala> TafziliMojodiKalas
		{
			get
			{
				return this.GetTable<TafziliMojodiKala>();
			}
		}

        public System.Data.Linq.Table<Ashkha> Ashkhas
        {
            get
            {
                return this.GetTable<Ashkha>();
            }
        }


        public System.Data.Linq.Table<StartBook> StartBooks
        {
            get
            {
                return this.GetTable<StartBook>();
            }
        }

        public Table<Store> Stores
        {
            get
            {
                return this.GetTable<Store>();
            }
        }

        public Table<Book> Books
        {
            get
            {
                return this.GetTable<Book>();
            }
        }

        public Table<CountVolume> CountVolumes
        {
            get
            {
                return this.GetTable<CountVolume>();
            }
        }
        #endregion

    }
}
