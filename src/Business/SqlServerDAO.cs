/*
 * Reads SQL Server metadata for the code generator: the user databases, the tables of the database
 * in Shared.Database, and the column details of one table. Dapper maps the results onto Database,
 * Table and Field. The table and column queries begin with a USE of the selected database, because
 * the sys catalog views are per database. That database name is bracket-quoted by QuoteName, and
 * the table name is passed as a parameter.
 */
using TalriTro.Mapping;
using Dapper;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace TalriTro.Business
{
	public class SqlServerDAO
	{
		public List<Database> ListDatabases()
		{
			var conn = new Connection().ConnSqlServer;
			// Leaves out the four system databases by name.
			var bases = "SELECT Name FROM master.sys.databases WHERE Name <> 'master' and Name <> 'tempdb' and Name <> 'model' and Name <> 'msdb' ORDER BY Name";
			var retorno = conn.Query<Database>(bases).ToList();
			return retorno;
		}

		/// <summary>
		/// Método que exibe as tabelas do banco de dados
		/// </summary>
		/// <returns>Coleção de tabelas.</returns>
		public List<Table> ListTables()
		{
			var conn = new Connection().ConnSqlServer;
			// Excludes tables shipped by Microsoft and tables tagged with the
			// microsoft_database_tools_support extended property.
			var tabelas = "USE " + QuoteName(Shared.Database) + "  SELECT name FROM sys.tables WHERE (CAST(case when sys.tables.is_ms_shipped = 1 then 1 when (select major_id from sys.extended_properties where major_id = sys.tables.object_id and minor_id = 0 and class = 1 and name = N'microsoft_database_tools_support') is not null then 1 else 0 end AS bit)=0) ORDER BY name";
			var retorno = conn.Query<Table>(tabelas).ToList();
			return retorno;
		}

		/// <summary>
		/// Método que exibe as colunas das tabelas do banco de dados
		/// </summary>
		/// <param name="table">Tabela selecionada.</param>
		/// <returns>Coleção de colunas.</returns>
		public List<Field> ListFields(string table)
		{
			var conn = new Connection().ConnSqlServer;
			var campos = StringListFields(Shared.Database, table);
			var retorno = conn.Query<Field>(campos, new { table = table }).ToList();
			return retorno;
		}

		private string StringListFields(string dataBase, string table)
		{
			var retorno = new StringBuilder();
			retorno.Append($"use {QuoteName(dataBase)} ");
			retorno.Append("SELECT ");
			retorno.Append("clmns.name AS [Campo], ");
			// A column gets PK 1 when it is a key column of the table's primary key index.
			// Otherwise the left joins leave index_column_id null, and ISNULL turns that into 0.
			retorno.Append("CAST(ISNULL(cik.index_column_id, 0) AS bit) AS [PK], ");
			// FK is 1 when any foreign key in the table uses the column.
			retorno.Append("CAST(ISNULL((select TOP 1 1 from sys.foreign_key_columns AS colfk where colfk.parent_column_id = clmns.column_id and colfk.parent_object_id = clmns.object_id), 0) AS bit) AS [FK], ");
			retorno.Append("usrt.name AS [Tipo], ");
			// max_length is given in bytes, so nchar and nvarchar values are halved: an
			// nvarchar(50) reports 100 and yields 50. The value -1 for max types is kept as it is.
			retorno.Append("CAST(CASE WHEN baset.name IN (N'nchar', N'nvarchar') AND clmns.max_length <> -1 THEN clmns.max_length/2 ELSE clmns.max_length END AS int) AS [Tamanho], ");
			retorno.Append("CAST(clmns.precision AS int) AS [PrecisaoNumerica], ");
			retorno.Append("CAST(clmns.scale AS int) AS [EscalaNumerica], ");
			retorno.Append("clmns.is_nullable AS [Nulo], ");
			retorno.Append("clmns.is_identity AS [Identity] ");
			retorno.Append("FROM ");
			retorno.Append("sys.tables AS tbl ");
			retorno.Append("INNER JOIN sys.all_columns AS clmns ON clmns.object_id=tbl.object_id ");
			retorno.Append("LEFT OUTER JOIN sys.indexes AS ik ON ik.object_id = clmns.object_id and 1=ik.is_primary_key ");
			retorno.Append("LEFT OUTER JOIN sys.index_columns AS cik ON cik.index_id = ik.index_id and cik.column_id = clmns.column_id and cik.object_id = clmns.object_id and 0 = cik.is_included_column ");
			retorno.Append("LEFT OUTER JOIN sys.types AS usrt ON usrt.user_type_id = clmns.user_type_id ");
			retorno.Append("LEFT OUTER JOIN sys.types AS baset ON baset.user_type_id = clmns.system_type_id and baset.user_type_id = baset.system_type_id ");
			retorno.Append("LEFT OUTER JOIN sys.xml_schema_collections AS xscclmns ON xscclmns.xml_collection_id = clmns.xml_collection_id ");
			retorno.Append("LEFT OUTER JOIN sys.schemas AS s2clmns ON s2clmns.schema_id = xscclmns.schema_id ");
			retorno.Append("WHERE ");
			retorno.Append("(tbl.name=@table) ");
			// Ordering by column_id returns the fields in their declared order.
			retorno.Append("ORDER BY clmns.column_id ASC");
			return retorno.ToString();
		}

		private static string QuoteName(string name)
		{
			// Wraps the name in brackets and doubles any closing bracket, so Sales]DB becomes
			// [Sales]]DB]. A null name is treated as empty.
			return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
		}
	}
}
