namespace TalriTro.Mapping
{
	/// <summary>
	/// Campo(coluna) da tabela em uso.
	/// </summary>
	public class Field
	{
		public string Campo { get; set; }

		public bool	PK { get; set; }

		public bool FK { get; set; }

		public string Tipo { get; set; }

		public long Tamanho { get; set; }

		public int PrecisaoNumerica { get; set; }

		public bool	Nulo { get; set; }

		public bool	Identity { get; set; }
	}

	/// <summary>
	/// Tabela em uso.
	/// </summary>
	public class Table
	{
		public string Name { get; set; }
	}

	/// <summary>
	/// Database em uso.
	/// </summary>
	public class Database
	{
		public string Name { get; set; }
	}
}
