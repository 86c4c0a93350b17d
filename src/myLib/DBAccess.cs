using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace myLib
{
	/// <summary>
	/// データベースアクセス: the provider and connection string come from the connection string
	/// "db" of the configuration file.
	/// </summary>
	public static class DBAccess
	{
		/// <summary>
		/// Runs a SELECT whose values are named parameters (@name) and returns its rows.
		/// </summary>
		public static DataTable Select(string sql, IDictionary<string, object> parameters = null)
		{
			ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["db"];
			DbProviderFactory factory = DbProviderFactories.GetFactory(setting.ProviderName);
			using (DbConnection con = factory.CreateConnection())
			{
				con.ConnectionString = setting.ConnectionString;
				con.Open();
				using (DbCommand cmd = con.CreateCommand())
				{
					cmd.CommandText = sql;
					if (parameters != null)
					{
						foreach (KeyValuePair<string, object> p in parameters)
						{
							DbParameter prm = cmd.CreateParameter();
							prm.ParameterName = "@" + p.Key;
							prm.Value = p.Value;
							cmd.Parameters.Add(prm);
						}
					}
					DataTable table = new DataTable();
					using (DbDataReader reader = cmd.ExecuteReader())
					{
						table.Load(reader);
					}
					return table;
				}
			}
		}
	}
}
