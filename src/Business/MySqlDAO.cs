/*
 * Reads MySQL metadata for the code generator and turns it into Database, Table and Field objects.
 * It lists the user databases on the server, the tables of the database held in Shared.Database,
 * and the columns of one table. Each method takes a fresh connection from Connection, and the
 * table and column lookups need Shared.Database to be set first.
 */
using TalriTro.Mapping;
using Dapper;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace TalriTro.Business
{
	public class MySqlDAO
	{
		public List<Database> ListDatabases()
		{
			MySqlCommand cmd;
			DataTable dt = new DataTable();
			MySqlDataAdapter da;
			List<Database> retorno = new List<Database>();

			var str = "show databases;";

			cmd = new MySqlCommand(str, new Connection().ConnMySql);
			da = new MySqlDataAdapter(cmd);
			da.Fill(dt);

			for (int i = 0; i < dt.Rows.Count; i++)
			{
				// Skips the server's built-in schemas by name, so only user databases are listed.
				if (dt.Rows[i][0].ToString() == "information_schema" ||
					dt.Rows[i][0].ToString() == "mysql" ||
					dt.Rows[i][0].ToString() == "performance_schema" ||
					dt.Rows[i][0].ToString() == "sys")
				{
					continue;
				}
				retorno.Add(new Database()
				{
					Name = dt.Rows[i][0].ToString()
				});
			}

			return retorno;
		}

		/// <summary>
		/// Método que exibe as tabelas do banco de dados
		/// </summary>
		/// <returns>Coleção de tabelas.</returns>
		public List<Table> ListTables()
		{
			var conn = new Connection().ConnMySql;
			var tabelas = "SELECT TABLE_NAME as Name FROM information_schema.tables WHERE TABLE_SCHEMA = @database ORDER BY Name";
			// The Name alias lets Dapper fill Table.Name, and the database name is passed in as a
			// parameter.
			var retorno = conn.Query<Table>(tabelas, new { database = Shared.Database }).ToList();
			return retorno;
		}

		/// <summary>
		/// Método que exibe as colunas das tabelas do banco de dados
		/// </summary>
		/// <param name="table">Tabela selecionada.</param>
		/// <returns>Coleção de colunas.</returns>
		public List<Field> ListFields(string table)
		{
			var conn = new Connection().ConnMySql;
			var campos = StringListFields(Shared.Database, table);
			// The column aliases in the query match Field property names, which is how Dapper
			// fills each Field.
			var colunaDetalhada = conn.Query<Field>(campos, new { dataBase = Shared.Database, table = table }).ToList();
			return colunaDetalhada;
		}

		private string StringListFields(string dataBase, string table)
		{
			var sb = new StringBuilder();
			sb.Append("SELECT ");
			sb.Append("COLUMN_NAME as Campo, ");
			// Each CASE yields 1 or 0 so it can fill a bool property. PRI marks a primary key
			// column, MUL is taken as a foreign key, YES means nullable, and auto_increment means
			// identity.
			sb.Append("case COLUMN_KEY when 'PRI' then 1 else 0 end as PK, ");
			sb.Append("case COLUMN_KEY when 'MUL' then 1 else 0 end as FK, ");
			sb.Append("DATA_TYPE as Tipo, ");
			// IFNULL turns a missing length or precision into 0, so the numeric Field properties
			// still get a value.
			sb.Append("IFNULL(CHARACTER_MAXIMUM_LENGTH, 0) as Tamanho, ");
			sb.Append("IFNULL(NUMERIC_PRECISION, 0) as PrecisaoNumerica, ");
			sb.Append("IFNULL(NUMERIC_SCALE, 0) as EscalaNumerica, ");
			sb.Append("case IS_NULLABLE when 'YES' then 1 else 0 end as Nulo, ");
			sb.Append("case EXTRA when 'auto_increment' then 1 else 0 end as Identity ");
			sb.Append("FROM INFORMATION_SCHEMA.COLUMNS ");
			sb.Append("WHERE table_name = @table ");
			sb.Append("AND TABLE_SCHEMA = @dataBase ");
			return sb.ToString();
		}
	}
}
