using MySql.Data.MySqlClient;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TalriTro.Tests
{
	/// <summary>
	/// Cada aba de banco de ponta a ponta, pelo formulário: conectar, bancos, tabelas, gerar, contar e copiar.
	/// </summary>
	public class MainFormTests
	{
		#region MySql

		/// <summary>
		/// Login do MariaDB criado por .ci/run.
		/// </summary>
		private const string MySqlServer = "127.0.0.1", MySqlUser = "mapper", MySqlPwd = "mapper";

		/// <summary>
		/// Drops and recreates mapper_teste so every run sees the same two tables. The POINT column
		/// exercises the unmapped-type output, and produtos carries a foreign key.
		/// </summary>
		private static void CreateMySqlDatabase()
		{
			// The connection string names no database, because the script drops and creates one.
			using (MySqlConnection conn = new MySqlConnection($"Server={MySqlServer};Port=3306;User ID={MySqlUser};Password={MySqlPwd}"))
			{
				conn.Open();
				new MySqlCommand(
					"DROP DATABASE IF EXISTS mapper_teste; CREATE DATABASE mapper_teste; USE mapper_teste; " +
					"CREATE TABLE categories (id INT NOT NULL AUTO_INCREMENT PRIMARY KEY, nome VARCHAR(60) NOT NULL, taxa DECIMAL(10,2) NULL, local POINT NULL); " +
					"CREATE TABLE produtos (id INT NOT NULL AUTO_INCREMENT PRIMARY KEY, category_id INT NOT NULL, " +
					"FOREIGN KEY (category_id) REFERENCES categories (id));", conn).ExecuteNonQuery();
			}
		}

		[Fact]
		public void MySqlTab_ListsDatabasesAndTables_GeneratesBothClasses_CountsAndCopies()
		{
			CreateMySqlDatabase();

			FormDriver.Run(form =>
			{
				// Tab 1 holds the MySql fields, whose names end in 2, so it must be shown before
				// typing.
				form.SelectTab("materialTabControl2", 1);
				form.Type("server2MaterialSingleLineTextField", MySqlServer);
				form.Type("user2MaterialSingleLineTextField", MySqlUser);
				form.Type("pwd2MaterialSingleLineTextField", MySqlPwd);
				form.Type("port2MaterialSingleLineTextField", "3306");
				form.Click("connectMaterialFlatButton");

				string[] bancos = form.Items("serverComboBox");
				Assert.Contains("mapper_teste", bancos);
				// The server's own schemas must be left out of the list.
				Assert.Empty(bancos.Intersect(new[] { "information_schema", "mysql", "performance_schema", "sys" }));

				// Mudar de aba não troca o provedor já conectado.
				form.SelectTab("materialTabControl2", 0);
				// Choosing the database fills tableComboBox, so the table assertion must come
				// after it.
				form.Choose("serverComboBox", "mapper_teste");
				Assert.Equal(new[] { "categories", "produtos" }, form.Items("tableComboBox"));

				form.Choose("tableComboBox", "categories");
				form.Click("tableListMaterialFlatButton");

				string cs = form.Text("mappingCSTextBox"), vb = form.Text("mappingVBTextBox");
				Assert.Contains("public class Category", cs);
				Assert.Contains("public Int32 Id { get; set; }", cs);
				Assert.Contains("public String Nome { get; set; }", cs);
				Assert.Contains("public Decimal? Taxa { get; set; }", cs);
				// A POINT column has no mapped type, so a placeholder takes the type's place.
				Assert.Contains("public /* Tipo Não identificado */ Local { get; set; }", cs);
				Assert.Contains("Public Class Category", vb);
				Assert.Contains("Public Property Taxa AS Decimal?", vb);
				// The two spaces around the placeholder are part of the expected text.
				Assert.Contains("Public Property Local AS  Não_Identificado ", vb);

				AssertCountAndCopy(form, cs, vb);
			});
		}

		#endregion

		#region SQL Server

		/// <summary>
		/// Login do substituto do SQL Server (stubs/SqlServer) iniciado por .ci/run com stubs/SqlServer/catalog.txt.
		/// </summary>
		private const string SqlServer = "127.0.0.1", SqlServerUser = "mapper", SqlServerPwd = "mapper";

		[Fact]
		public void SqlServerTab_ListsUserDatabasesAndTables_GeneratesBothClasses()
		{
			// No tab is selected first, so the SQL Server fields, whose names end in 1, must be on
			// the starting tab. No port is typed.
			FormDriver.Run(form =>
			{
				form.Type("server1MaterialSingleLineTextField", SqlServer);
				form.Type("user1MaterialSingleLineTextField", SqlServerUser);
				form.Type("pwd1MaterialSingleLineTextField", SqlServerPwd);
				form.Click("connectMaterialFlatButton");

				Assert.Equal(new[] { "Loja", "Rh" }, form.Items("serverComboBox"));

				form.Choose("serverComboBox", "Loja");
				Assert.Equal(new[] { "Clientes", "Pedidos" }, form.Items("tableComboBox"));

				form.Choose("tableComboBox", "Clientes");
				form.Click("tableListMaterialFlatButton");

				string cs = form.Text("mappingCSTextBox"), vb = form.Text("mappingVBTextBox");
				Assert.Contains("public class Cliente", cs);
				Assert.Contains("public Int32 Id { get; set; }", cs);
				Assert.Contains("public Guid Codigo { get; set; }", cs);
				Assert.Contains("public DateTime? Nascimento { get; set; }", cs);
				Assert.Contains("Public Class Cliente", vb);
				Assert.Contains("Public Property Codigo AS Guid", vb);
				Assert.Contains("Public Property Ativo AS Boolean", vb);
			});
		}

		#endregion

		#region Auxiliares

		/// <summary>
		/// A contagem segue a aba mostrada, e Copiar leva o texto dessa aba.
		/// </summary>
		private static void AssertCountAndCopy(FormDriver form, string cs, string vb)
		{
			// The counter starts on the C# tab, so it must match the C# text.
			Assert.Equal(Count(cs), form.Text("countLinesMaterialLabel"));

			form.SelectTab("materialTabControl1", 1);
			Assert.Equal(Count(vb), form.Text("countLinesMaterialLabel"));

			// Copy takes the text of the tab shown, which is VB at this point. It is compared
			// trimmed.
			form.Click("copyMaterialFlatButton");
			Assert.Equal(vb.Trim(), Clipboard.GetText());
		}

		private static string Count(string texto)
		{
			// Counts '\n' characters, not lines, and formats with the current culture's group
			// separator: for example, 12 newlines and 1234 characters give "Linhas: 12 Caracteres:
			// 1,234" in en-US.
			return "Linhas: " + texto.Count(c => c == '\n').ToString("N0") + " Caracteres: " + texto.Length.ToString("N0");
		}

		#endregion
	}
}
