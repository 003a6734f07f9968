using TalriTro.Mapping;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;

namespace TalriTro.Business
{
	public class AccessDAO
	{
		/// <summary>
		/// Método que exibe as tabelas do banco de dados
		/// </summary>
		/// <returns>Coleção de tabelas.</returns>
		public List<Table> ListTables()
		{
			// Cria uma fábrica de ADO Net.
			DbProviderFactory factory = DbProviderFactories.GetFactory("System.Data.OleDb");

			// Objeto de tabelas.
			DataTable dataTable = null;

			// GetSchema returns a filled DataTable, so its rows can still be read after the
			// connection is disposed.
			using (DbConnection connection = factory.CreateConnection())
			{
				connection.ConnectionString = new Connection().ConnAccess;

				// Abre a conexão.
				connection.Open();

				// Recebe as tabelas do schema da conexão.
				dataTable = connection.GetSchema("Tables", new[] { null, null, null, "Table" });
			}

			List<Table> tables = new List<Table>();

			// Percorre as tabelas.
			for (int i = 0; i <= dataTable.Rows.Count - 1; i++)
			{
				// Column 2 of the OLE DB Tables schema holds the table name, and the "Table" type
				// restriction leaves views and system tables out.
				tables.Add(new Table()
				{
					Name = dataTable.Rows[i][2].ToString()
				});
			}

			// Retorna a coleção de tabelas.
			return tables;
		}

		/// <summary>
		/// Método que exibe as colunas das tabelas do banco de dados
		/// </summary>
		/// <param name="table">Tabela selecionada.</param>
		/// <returns>Coleção de colunas.</returns>
		public List<Field> ListFields(string table)
		{
			List<Field> fields = new List<Field>();

			// Cria uma conexão OleDB.
			using (OleDbConnection connection = new OleDbConnection(new Connection().ConnAccess))
			{
				// Abre a conexão.
				connection.Open();

				// Carrega o Schema OleDB com as colunas da tabela.
				DataTable schemaTable = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, table });
				
				// This returns null, not an empty list, so callers must check for both.
				if (schemaTable == null)
				{
					return null;
				}



				// Coloca as colunas na ordem de posição.
				DataView view = schemaTable.DefaultView;

				// Sorting makes the fields follow the table's column order.
				view.Sort = "Ordinal_Position";
				DataTable newTable = view.ToTable();

				// Percorre as colunas para preencher os objetos Field.
				for (int i = 0; i <= newTable.Rows.Count - 1; i++)
				{
					// Nulo is true only when the value reads exactly "True". Only the name,
					// nullability and type are filled here.
					fields.Add(new Field()
					{
						Campo = newTable.Rows[i]["Column_Name"].ToString(),
						Nulo = (newTable.Rows[i]["Is_Nullable"].ToString() == "True"),
						Tipo = newTable.Rows[i]["Data_Type"].ToString(),
					});

				}
			}
			return fields;
		}
	}
}
