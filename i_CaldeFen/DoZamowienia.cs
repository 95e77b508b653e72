/*
 * Exposes a LINQ to SQL data context over the Demo_CaldeFen_GT database, with one typed table
 * property per mapped entity class. Constructors that take no mapping source share one static
 * attribute-based mapping, and the parameterless one reads its connection string from application
 * settings. DoZamowienia has only an empty constructor.
 */
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace i_CaldeFen
{
    public class DoZamowienia
    {
        public DoZamowienia()
        { }
    }

    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name = "Demo_CaldeFen_GT")]
    public class DataClassesGTDataContext : System.Data.Linq.DataContext
    {
        /// <summary>
        /// Static, so one attribute-based mapping is shared by every instance built through the
        /// first three constructors.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Uses the GT_Demo_ConnectionString setting, so a change in configuration redirects every
        /// context built this way.
        /// </summary>
        public DataClassesGTDataContext()
            : base(global::i_CaldeFen.Properties.Settings.Default.GT_Demo_ConnectionString, mappingSource)
        {
        }

        public DataClassesGTDataContext(string connection)
                    : base(connection, mappingSource)
        {
        }

        public DataClassesGTDataContext(IDbConnection connection)
            : base(connection, mappingSource)
            {
            }

        /// <summary>
        /// The parameter hides the static field, so the caller's mapping source is used instead of
        /// the shared one.
        /// </summary>
        public DataClassesGTDataContext(string connection, MappingSource mappingSource)
                    : base(connection, mappingSource)
            {
            }

        public DataClassesGTDataContext(IDbConnection connection, MappingSource mappingSource)
            : base(connection, mappingSource)
            {
            }

        /// <summary>
        /// Each property returns this context's table for one mapped type; queries on it run only
        /// when enumerated.
        /// </summary>
        public Table<tw__Towar> tw__Towars
        {
            get
            {
                return this.GetTable<tw__Towar>();
            }
        }

        public Table<sl_GrupaTw> sl_GrupaTws
        {
            get
            {
                return this.GetTable<sl_GrupaTw>();
            }
        }

        public Table<sl_Magazyn> sl_Magazyns
        {
            get
            {
                return this.GetTable<sl_Magazyn>();
            }
        }

        public Table<kh__Kontrahent> kh__Kontrahents
        {
            get
            {
                return this.GetTable<kh__Kontrahent>();
            }
        }

        public Table<sl_CechaTw> sl_CechaTws
        {
            get
            {
                return this.GetTable<sl_CechaTw>();
            }
        }

        public Table<__i_CaldeFen_Zapytania> __i_CaldeFen_Zapytanias
        {
            get
            {
                return this.GetTable<__i_CaldeFen_Zapytania>();
            }
        }

        public Table<fl__Flagi> fl__Flagis
        {
            get
            {
                return this.GetTable<fl__Flagi>();
            }
        }

        public Table<__i_CaldeFen_Profile> __i_CaldeFen_Profiles
        {
            get
            {
                return this.GetTable<__i_CaldeFen_Profile>();
            }
        }
    }
}
