// Substituto do SQL Server: o catálogo (bancos, tabelas, colunas) e as instruções que o SqlServerDAO envia sobre ele.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
	#region Catálogo

	/// <summary>
	/// Coluna de uma tabela do catálogo. O tamanho está em caracteres, como o SqlServerDAO o lê.
	/// </summary>
	public class Column
	{
		public string Name { get; set; }

		public string Type { get; set; }

		public int Length { get; set; }

		public int Precision { get; set; }

		public int Scale { get; set; }

		public bool Nullable { get; set; }

		public bool Identity { get; set; }

		public bool PrimaryKey { get; set; }

		public bool ForeignKey { get; set; }
	}

	/// <summary>
	/// Resultado de uma instrução: colunas (nome e tipo SQL) e linhas.
	/// </summary>
	public class Result
	{
		public List<KeyValuePair<string, string>> Columns = new List<KeyValuePair<string, string>>();

		public List<object[]> Rows = new List<object[]>();
	}

	/// <summary>
	/// Erro que o servidor devolve ao cliente.
	/// </summary>
	public class SqlError : Exception
	{
		public int Number { get; private set; }

		public SqlError(int number, string message) : base(message)
		{
			Number = number;
		}
	}

	#endregion

	/// <summary>
	/// Bancos, tabelas e colunas lidos de um arquivo de texto:
	/// "database nome", "table nome" e "column nome tipo tamanho precisão escala [null] [identity] [pk] [fk]".
	/// </summary>
	public class Catalog
	{
		private readonly SortedDictionary<string, SortedDictionary<string, List<Column>>> databases =
			new SortedDictionary<string, SortedDictionary<string, List<Column>>>(StringComparer.OrdinalIgnoreCase);

		#region Leitura

		public static Catalog Load(string path)
		{
			Catalog catalog = new Catalog();
			SortedDictionary<string, List<Column>> database = null;
			List<Column> table = null;

			foreach (string line in File.ReadAllLines(path))
			{
				string[] part = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
				if (part.Length == 0 || part[0].StartsWith("#"))
				{
					continue;
				}

				switch (part[0])
				{
					case "database":
						database = new SortedDictionary<string, List<Column>>(StringComparer.OrdinalIgnoreCase);
						catalog.databases[part[1]] = database;
						break;
					case "table":
						table = new List<Column>();
						database[part[1]] = table;
						break;
					case "column":
						table.Add(new Column
						{
							Name = part[1],
							Type = part[2],
							Length = int.Parse(part[3]),
							Precision = int.Parse(part[4]),
							Scale = int.Parse(part[5]),
							Nullable = part.Contains("null"),
							Identity = part.Contains("identity"),
							PrimaryKey = part.Contains("pk"),
							ForeignKey = part.Contains("fk")
						});
						break;
					default:
						throw new InvalidDataException("Linha inválida no catálogo: " + line);
				}
			}
			return catalog;
		}

		/// <summary>
		/// Nome do banco como está no catálogo, ou null.
		/// </summary>
		public string DatabaseName(string name)
		{
			return databases.Keys.FirstOrDefault(key => string.Equals(key, name, StringComparison.OrdinalIgnoreCase));
		}

		#endregion

		#region Instruções

		private const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Singleline;

		private static readonly Regex Use = new Regex(@"^\s*use\s+\[((?:[^\]]|\]\])*)\]\s*", Options);

		private static readonly Regex Databases = new Regex(
			@"^SELECT\s+Name\s+FROM\s+master\.sys\.databases(?:\s+WHERE\s+(?<filtro>Name\s*<>\s*'[^']*'(?:\s+and\s+Name\s*<>\s*'[^']*')*))?\s+ORDER\s+BY\s+Name\s*$", Options);

		private static readonly Regex Tables = new Regex(
			@"^SELECT\s+name\s+FROM\s+sys\.tables(?:\s+WHERE\s+.*is_ms_shipped.*)?\s+ORDER\s+BY\s+name\s*$", Options);

		private static readonly Regex Fields = new Regex(
			@"^SELECT\s+(?<lista>.+?)\s+FROM\s+sys\.tables\s+AS\s+tbl\s+.*WHERE\s+\(tbl\.name\s*=\s*(?<param>@\w+)\)\s+ORDER\s+BY\s+clmns\.column_id(?:\s+ASC)?\s*$", Options);

		private static readonly Regex Item = new Regex(@"^(?<expr>.+)\s+AS\s+\[(?<alias>[^\]]+)\]$", Options);

		private static readonly Regex Cast = new Regex(@"^CAST\(.+\s+AS\s+(?<tipo>\w+)\)$", Options);

		/// <summary>
		/// De que coluna do sys.all_columns (e tabelas ligadas) vem cada expressão, com o seu tipo SQL.
		/// </summary>
		private static readonly Tuple<string, string, Func<Column, object>>[] Sources =
		{
			Tuple.Create<string, string, Func<Column, object>>("sys.foreign_key_columns", "int", c => c.ForeignKey ? 1 : 0),
			Tuple.Create<string, string, Func<Column, object>>("cik.index_column_id", "int", c => c.PrimaryKey ? 1 : 0),
			Tuple.Create<string, string, Func<Column, object>>("clmns.max_length", "int", c => c.Length),
			Tuple.Create<string, string, Func<Column, object>>("clmns.precision", "int", c => c.Precision),
			Tuple.Create<string, string, Func<Column, object>>("clmns.scale", "int", c => c.Scale),
			Tuple.Create<string, string, Func<Column, object>>("clmns.is_nullable", "bit", c => c.Nullable ? 1 : 0),
			Tuple.Create<string, string, Func<Column, object>>("clmns.is_identity", "bit", c => c.Identity ? 1 : 0),
			Tuple.Create<string, string, Func<Column, object>>("usrt.name", "nvarchar", c => c.Type),
			Tuple.Create<string, string, Func<Column, object>>("clmns.name", "nvarchar", c => c.Name)
		};

		/// <summary>
		/// Executa uma instrução no banco em uso, que um "USE [...]" no início troca.
		/// </summary>
		public Result Execute(string sql, IDictionary<string, string> parameters, ref string database)
		{
			Match use = Use.Match(sql);
			if (use.Success)
			{
				string name = use.Groups[1].Value.Replace("]]", "]");
				database = DatabaseName(name) ?? throw new SqlError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
				sql = sql.Substring(use.Length);
			}
			sql = sql.Trim();

			Match match;
			if ((match = Databases.Match(sql)).Success)
			{
				string[] excluded = Regex.Matches(match.Groups["filtro"].Value, @"'([^']*)'").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
				return Rows("Name", "nvarchar", databases.Keys.Where(name => !excluded.Contains(name, StringComparer.OrdinalIgnoreCase)));
			}

			if ((match = Tables.Match(sql)).Success)
			{
				// O catálogo só tem tabelas de usuário: o filtro de tabelas do sistema mantém todas.
				return Rows("name", "nvarchar", databases[database].Keys);
			}

			if ((match = Fields.Match(sql)).Success)
			{
				return Columns(match, parameters, databases[database]);
			}

			throw new SqlError(50000, "Statement not supported by the SQL Server stand-in: " + sql);
		}

		/// <summary>
		/// Resultado de uma só coluna.
		/// </summary>
		private static Result Rows(string column, string type, IEnumerable<string> values)
		{
			Result result = new Result();
			result.Columns.Add(new KeyValuePair<string, string>(column, type));
			result.Rows.AddRange(values.Select(value => new object[] { value }));
			return result;
		}

		/// <summary>
		/// Colunas da tabela do parâmetro, com os nomes e tipos da lista do SELECT.
		/// </summary>
		private static Result Columns(Match match, IDictionary<string, string> parameters, SortedDictionary<string, List<Column>> tables)
		{
			string table;
			if (!parameters.TryGetValue(match.Groups["param"].Value, out table))
			{
				throw new SqlError(137, "Must declare the scalar variable \"" + match.Groups["param"].Value + "\".");
			}

			Result result = new Result();
			List<Func<Column, object>> values = new List<Func<Column, object>>();
			foreach (string item in SplitList(match.Groups["lista"].Value))
			{
				Match alias = Item.Match(item.Trim());
				Tuple<string, string, Func<Column, object>> source = alias.Success
					? Sources.FirstOrDefault(s => alias.Groups["expr"].Value.IndexOf(s.Item1, StringComparison.OrdinalIgnoreCase) >= 0)
					: null;
				if (source == null)
				{
					throw new SqlError(50000, "Column not supported by the SQL Server stand-in: " + item.Trim());
				}

				Match cast = Cast.Match(alias.Groups["expr"].Value.Trim());
				result.Columns.Add(new KeyValuePair<string, string>(alias.Groups["alias"].Value, cast.Success ? cast.Groups["tipo"].Value.ToLower() : source.Item2));
				values.Add(source.Item3);
			}

			List<Column> columns;
			if (table != null && tables.TryGetValue(table, out columns))
			{
				result.Rows.AddRange(columns.Select(column => values.Select(value => value(column)).ToArray()));
			}
			return result;
		}

		/// <summary>
		/// Separa a lista do SELECT nas vírgulas fora de parênteses e de aspas.
		/// </summary>
		private static IEnumerable<string> SplitList(string list)
		{
			int depth = 0, start = 0;
			bool quoted = false;
			for (int i = 0; i < list.Length; i++)
			{
				char c = list[i];
				if (c == '\'')
				{
					quoted = !quoted;
				}
				else if (!quoted && c == '(')
				{
					depth++;
				}
				else if (!quoted && c == ')')
				{
					depth--;
				}
				else if (!quoted && depth == 0 && c == ',')
				{
					yield return list.Substring(start, i - start);
					start = i + 1;
				}
			}
			yield return list.Substring(start);
		}

		#endregion
	}
}
