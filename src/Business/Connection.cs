using MySql.Data.MySqlClient;
using System;
using System.Data.SqlClient;

namespace TalriTro.Business
{
	/// <summary>
	/// Conexões com os bancos de dados, a partir das informações compartilhadas.
	/// </summary>
	public class Connection
	{
		/// <summary>
		/// String de conexão OLE DB do arquivo Access.
		/// </summary>
		public string ConnAccess
		{
			get { return "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + Shared.Path + ";"; }
		}

		/// <summary>
		/// Conexão com o servidor MySql.
		/// </summary>
		public MySqlConnection ConnMySql
		{
			get
			{
				return new MySqlConnection(new MySqlConnectionStringBuilder
				{
					Server = Shared.Server,
					Port = Convert.ToUInt32(Shared.Port),
					Database = Shared.Database,
					UserID = Shared.User,
					Password = Shared.Pwd
				}.ConnectionString);
			}
		}

		/// <summary>
		/// Conexão com o servidor SQL Server.
		/// </summary>
		public SqlConnection ConnSqlServer
		{
			get
			{
				return new SqlConnection(new SqlConnectionStringBuilder
				{
					DataSource = Shared.Server,
					InitialCatalog = Shared.Database,
					UserID = Shared.User,
					Password = Shared.Pwd
				}.ConnectionString);
			}
		}
	}
}
