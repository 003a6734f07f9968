/*
 * Checks the generator's rules by calling GenericBusiness directly, with no database or form. Type
 * maps a database type name and its nullability to a C# or Visual Basic type name.
 * ClassNameCorrect turns a table name into a singular class name. Header builds a comment banner
 * in the syntax of the chosen language.
 */
using TalriTro.Business;
using Xunit;

namespace TalriTro.Tests
{
	/// <summary>
	/// Regras do gerador: tipos por linguagem, nome da classe e cabeçalho.
	/// </summary>
	public class GenericBusinessTests
	{
		#region Type

		/// <summary>
		/// A nullable varchar stays "String" with no "?", while a bare "3" becomes "Int32?". Float
		/// maps to Single in C# but to Decimal in Visual Basic, and an unknown type such as
		/// geometry gives null in both languages.
		/// </summary>
		[Theory]
		[InlineData("int", false, Language.Csharp, "Int32")]
		[InlineData("decimal", true, Language.Csharp, "Decimal?")]
		[InlineData("varchar", true, Language.Csharp, "String")]
		[InlineData("3", true, Language.Csharp, "Int32?")]
		[InlineData("float", false, Language.Csharp, "Single")]
		[InlineData("float", false, Language.VisualBasic, "Decimal")]
		[InlineData("blob", false, Language.Csharp, "byte[]")]
		[InlineData("blob", false, Language.VisualBasic, "byte()")]
		[InlineData("datetime", true, Language.VisualBasic, "DateTime?")]
		[InlineData("uniqueidentifier", false, Language.Csharp, "Guid")]
		[InlineData("geometry", false, Language.Csharp, null)]
		[InlineData("geometry", false, Language.VisualBasic, null)]
		public void Type_MapsDatabaseTypePerLanguage(string tipo, bool nulo, Language language, string esperado)
		{
			Assert.Equal(esperado, new GenericBusiness().Type(tipo, nulo, language));
		}

		#endregion

		#region ClassNameCorrect

		/// <summary>
		/// "jobs" keeps its final s, and the upper-case "PRODUTOS" comes back with only its first
		/// letter capitalized.
		/// </summary>
		[Theory]
		[InlineData("categories", "Category")]
		[InlineData("licitacoes", "Licitacao")]
		[InlineData("fornecedores", "Fornecedor")]
		[InlineData("jobs", "Jobs")]
		[InlineData("PRODUTOS", "Produto")]
		[InlineData("cliente", "Cliente")]
		public void ClassNameCorrect_SingularizesTableName(string tabela, string esperado)
		{
			Assert.Equal(esperado, new GenericBusiness().ClassNameCorrect(tabela));
		}

		#endregion

		#region Header

		[Theory]
		[InlineData(Language.Csharp, "//")]
		[InlineData(Language.VisualBasic, "'")]
		public void Header_MarksEveryLineAsComment(Language language, string marca)
		{
			// TrimEnd drops the trailing line break, so the split yields no empty last line that
			// would fail Assert.All.
			string[] linhas = new GenericBusiness().Header("Objetivo do teste", language).ToString().TrimEnd().Split('\n');

			// Splitting on '\n' leaves a '\r' at the end of each line, so it is trimmed before the
			// exact comparison.
			Assert.Equal(marca + new string('*', 91), linhas[0].TrimEnd('\r'));
			Assert.Contains(marca + " OBJETIVO     : Objetivo do teste", linhas[2]);
			Assert.All(linhas, linha => Assert.StartsWith(marca, linha));
		}

		#endregion
	}
}
