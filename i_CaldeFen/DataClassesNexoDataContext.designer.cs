#pragma warning disable 1591

namespace i_CaldeFen
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Nexo_")]
	public class DataClassesNexoDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    public DataClassesNexoDataContext() : 
				base(global::i_CaldeFen.Properties.Settings.Default.Nexo_ConnectionString, mappingSource)
		{
		}
		
    public DataClassesNexoDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
    public DataClassesNexoDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
    public DataClassesNexoDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
    public DataClassesNexoDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

    public System.Data.Linq.Table<GrupyAsortymentu> GrupyAsortymentus
		{
			get
			{
				return this.GetTable<GrupyAsortymentu>();
			}
		}
		
		public System.Data.Linq.Table<DaneAsortymentuDlaPodmiotow> DaneAsortymentuDlaPodmiotows
		{
			get
			{
				return this.GetTable<DaneAsortymentuDlaPodmiotow>();
			}
		}
		
		public System.Data.Linq.Table<Podmioty> Podmioties
		{
			get
			{
				return this.GetTable<Podmioty>();
			}
		}

		public System.Data.Linq.Table<CechyAsortymentu> CechyAsortymentus
		{
			get
			{
				return this.GetTable<CechyAsortymentu>();
			}
		}

		public System.Data.Linq.Table<CechyAsortymentuAsortyment> CechyAsortymentuAsortyments
		{
			get
			{
				return this.GetTable<CechyAsortymentuAsortyment>();
			}
		}

		public System.Data.Linq.Table<Magazyny> Magazynies
		{
			get
			{
				return this.GetTable<Magazyny>();
			}
		}
		
		public System.Data.Linq.Table<__i_CaldeFen_Zapytania> __i_CaldeFen_Zapytanias
		{
			get
			{
				return this.GetTable<__i_CaldeFen_Zapytania>();
			}
		}

		public System.Data.Linq.Table<__i_CaldeFen_Profile> __i_CaldeFen_Profiles
		{
			get
			{
				return this.GetTable<__i_CaldeFen_Profile>();
			}
		}

		public System.Data.Linq.Table<FlagiWlasne> FlagiWlasnes
		{
			get
			{
				return this.GetTable<FlagiWlasne>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[__DajSredniaWazonaZIstnDostaw]", IsComposable=true)]
		public System.Nullable<decimal> __DajSredniaWazonaZIstnDostaw([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id_tw)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id_tw).ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[__DajSredniaArytmetycznaZIstnDostaw]", IsComposable=true)]
		public System.Nullable<decimal> __DajSredniaArytmetycznaZIstnDostaw([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id_tw)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id_tw).ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[__DajOstatniaCeneZakupu]", IsComposable=true)]
		public System.Nullable<decimal> __DajOstatniaCeneZakupu([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id_tw, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id_podmiot)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id_tw, id_podmiot).ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[__DajOstatniaCenePrzychodu]", IsComposable=true)]
		public System.Nullable<decimal> __DajOstatniaCenePrzychodu([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id_tw)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id_tw).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[__DajMinimalnaCeneIstniejacychDostaw]", IsComposable=true)]
		public System.Nullable<decimal> __DajMinimalnaCeneIstniejacychDostaw([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id_tw)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id_tw).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[__DajMinimalnaCeneDostawy]", IsComposable=true)]
		public System.Nullable<decimal> __DajMinimalnaCeneDostawy([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id_tw)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id_tw).ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[__DajMaksymalnaCeneIstniejacychDostaw]", IsComposable=true)]
		public System.Nullable<decimal> __DajMaksymalnaCeneIstniejacychDostaw([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id_tw)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id_tw).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[__DajMaksymalnaCeneDostawy]", IsComposable=true)]
		public System.Nullable<decimal> __DajMaksymalnaCeneDostawy([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id_tw)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id_tw).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[__DajCeneOstatniejDostawy]", IsComposable=true)]
		public System.Nullable<decimal> __DajCeneOstatniejDostawy([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id_tw)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id_tw).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[__DajCeneNajstarszejIstniejacejDostawy]", IsComposable=true)]
		public System.Nullable<decimal> __DajCeneNajstarszejIstniejacejDostawy([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id_tw)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id_tw).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[__DajCeneNajmlodszejIstniejacejDostawy]", IsComposable=true)]
		public System.Nullable<decimal> __DajCeneNajmlodszejIstniejacejDostawy([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> id_tw)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id_tw).ReturnValue));
		}
	}
}
#pragma warning restore 1591
