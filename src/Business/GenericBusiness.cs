/*
 * Provides helpers for generated source code: a comment banner, a singular class name made from a
 * table name, and a mapping from database column types to C# or Visual Basic type names. Header
 * and Type choose their output by the Language value passed in. ClassNameCorrect depends only on
 * its input string. The methods share no state, so they can be called in any order.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace TalriTro.Business
{
	public class GenericBusiness
	{
	   public StringBuilder Header(string objective, Language language)
		{
			StringBuilder str = new StringBuilder();
			string asteriscos = "";

			string assinatura = "";
			string autor = string.Empty;
			string empresa = string.Empty;
			string marcaComentario = "";

			// Any other Language value leaves the mark empty, so the banner lines then start with
			// no comment sign.
			switch (language)
			{
				case Language.Csharp:
					marcaComentario = "//";
					break;
				case Language.VisualBasic:
					marcaComentario = "'";
					break;
			}

			try
			{
				autor = "[Autor]";
			}
			catch
			{
				autor = string.Empty;
			}

			try
			{
				empresa = "[Empresa]";
			}
			catch
			{
				empresa = string.Empty;
			}

			asteriscos = "";
			// Each rule line is 91 characters long after the comment mark.
			for (int I = 0; I < 91; I++)
			{
				asteriscos += "*";
			}

			str.AppendLine(string.Format("{0}{1}", marcaComentario, asteriscos));

			// The company and author lines are written only when their text is non-empty, while
			// the objective and creation date lines are always written.
			if (!empresa.Length.Equals(0))
			{
				str.AppendLine(string.Format("{0} EMPRESA      : {1}", marcaComentario, empresa));
			}
			str.AppendLine(string.Format("{0} OBJETIVO     : {1}", marcaComentario, objective));

			asteriscos = "";
			for (int I = 0; I < 91; I++)
			{
				asteriscos += "-";
			}

			str.AppendLine(string.Format("{0}{1}", marcaComentario, asteriscos));

			if (!autor.Length.Equals(0))
			{
				str.AppendLine(string.Format("{0} AUTOR        : {1}", marcaComentario, autor));
			}

			str.AppendLine(string.Format("{0} DATA CRIAÇÃO : {1}", marcaComentario, Convert.ToString(DateTime.Now)));

			asteriscos = "";
			// The signature is right-aligned: the padding is 91 minus its length, so a
			// 40-character signature gets 51 asterisks. A signature of 91 characters or more gets
			// none.
			assinatura = string.Format("Código Gerado por {0} - v{1}", Application.ProductName, Application.ProductVersion);
			for (int I = 0; I < (91 - assinatura.Length); I++)
			{
				asteriscos += "*";
			}

			str.AppendLine(string.Format("{0}{1}{2}", marcaComentario, asteriscos, assinatura));

			return str;
		}

		public string ClassNameCorrect(string table)
		{
			int tablePrefix = 0;
			string tableName = string.Empty;
			string sufix = string.Empty;
			string retorno = string.Empty;

			try
			{
				tablePrefix = 0;
			}
			catch
			{
				tablePrefix = 0;
			}

			// With tablePrefix at 0 the whole table name is kept; a non-zero value would drop that
			// many leading characters.
			if (!tablePrefix.Equals(0))
			{
				tableName = table.Substring(tablePrefix, table.Length - tablePrefix);
			}
			else
			{
				tableName = table;
			}

			// Case is normalized before the suffix tests, so CLIENTES becomes Clientes and its
			// suffix is matched in lower case.
			tableName = tableName[0].ToString().ToUpper() + tableName.Substring(1).ToLower();

			sufix = tableName.Length >= 3 ? tableName.Substring(tableName.Length - 3) : tableName;

			// Singularizes by suffix: Categories becomes Category, Notificacoes becomes
			// Notificacao, and Fornecedores loses "es" to give Fornecedor. Other names ending in s
			// lose the s, so Clientes becomes Cliente. Names ending in "obs" keep their s, and
			// "Obs" only matches a three-letter name because later letters were lowered.
			switch (sufix)
			{
				case "ies":
					retorno = tableName.Remove(tableName.Length - 3) + "y";
					break;
				case "obs":
				case "Obs":
					retorno = tableName;
					break;
				case "oes":
					retorno = tableName.Remove(tableName.Length - 3) + "ao";
					break;
				case "res":
					retorno = tableName.Remove(tableName.Length - 2);
					break;
				default:
					if (tableName.EndsWith("s"))
					{
						retorno = tableName.Remove(tableName.Length - 1);
					}
					else
					{
						retorno = tableName;
					}
					break;
			}

			return retorno;
		}

		/// <summary>
		/// Maps a database type name, or a numeric type code given as text, to a type name for the
		/// target language, ignoring case. Value types get a trailing ? when isNull is true, but
		/// String, Char, Guid and arrays never do. An unknown type, or a language other than the
		/// two handled, returns null.
		/// </summary>
		public string Type(string dataBaseType, bool isNull, Language language)
		{
			if (language == Language.Csharp)
			{
				switch (dataBaseType.ToUpper())
				{
					case "CHAR":
						return "Char";
					case "BIGINT":
						return "Int64" + (isNull ? "?" : "");
					case "11":
					case "BIT":
					case "BOOL":
					case "BOOLEAN":
						return "Boolean" + (isNull ? "?" : "");
					case "7":
					case "8":
					case "DATE":
					case "DATETIME":
					case "TIMESPAN":
					case "TIMESTAMP":
						return "DateTime" + (isNull ? "?" : "");
					case "6":
					case "131":
					case "DECIMAL":
						return "Decimal" + (isNull ? "?" : "");
					case "DOUBLE":
						return "Double" + (isNull ? "?" : "");
					// In C# FLOAT maps to Single, while the Visual Basic branch maps it to
					// Decimal.
					case "FLOAT":
						return "Single" + (isNull ? "?" : "");
					case "3":
					case "INT":
						return "Int32" + (isNull ? "?" : "");
					case "MEDIUMINT":
						return "Int32" + (isNull ? "?" : "");
					case "SMALLINT":
						return "Int16" + (isNull ? "?" : "");
					case "130":
					case "VARCHAR":
					case "NVARCHAR":
						return "String";
					case "TEXT":
					case "NTEXT":
					case "TINYTEXT":
					case "MEDIUMTEXT":
					case "LONGTEXT":
						return "String";
					case "TINYINT":
						return "Int16" + (isNull ? "?" : "");
					case "YEAR":
						return "Int16" + (isNull ? "?" : "");
					case "TINYBLOB":
					case "BLOB":
					case "MEDIUMBLOB":
					case "LONGBLOB":
						return "byte[]";
					case "VARBINARY":
					case "BINARY":
						return "byte[]";
					case "NUMERIC":
						return "Decimal" + (isNull ? "?" : "");
					case "UNIQUEIDENTIFIER":
						return "Guid";
				}
			}
			if (language == Language.VisualBasic)
			{
				switch (dataBaseType.ToUpper())
				{
					case "CHAR":
						return "Char";
					case "BIGINT":
						return "Int64" + (isNull ? "?" : "");
					case "11":
					case "BIT":
					case "BOOL":
					case "BOOLEAN":
						return "Boolean" + (isNull ? "?" : "");
					case "7":
					case "8":
					case "DATE":
					case "DATETIME":
					case "TIMESPAN":
					case "TIMESTAMP":
						return "DateTime" + (isNull ? "?" : "");
					case "6":
					case "131":
					case "DECIMAL":
						return "Decimal" + (isNull ? "?" : "");
					case "DOUBLE":
						return "Double" + (isNull ? "?" : "");
					case "FLOAT":
						return "Decimal" + (isNull ? "?" : "");
					case "3":
					case "INT":
						return "Int32" + (isNull ? "?" : "");
					case "MEDIUMINT":
						return "Int32" + (isNull ? "?" : "");
					case "SMALLINT":
						return "Int16" + (isNull ? "?" : "");
					case "130":
					case "VARCHAR":
					case "NVARCHAR":
						return "String";
					case "TEXT":
					case "NTEXT":
					case "TINYTEXT":
					case "MEDIUMTEXT":
					case "LONGTEXT":
						return "String";
					case "TINYINT":
						return "Int16" + (isNull ? "?" : "");
					case "YEAR":
						return "Int16" + (isNull ? "?" : "");
					case "TINYBLOB":
					case "BLOB":
					case "MEDIUMBLOB":
					case "LONGBLOB":
						// Visual Basic array syntax uses parentheses, so binary types become
						// byte() here instead of byte[].
						return "byte()";
					case "VARBINARY":
					case "BINARY":
						return "byte()";
					case "NUMERIC":
						return "Decimal" + (isNull ? "?" : "");
					case "UNIQUEIDENTIFIER":
						return "Guid";
				}
			}
			return null;
		}
	}
}
