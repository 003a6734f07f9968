namespace TalriTro
{
	#region Enumeradores

	/// <summary>
	/// Define os tipos de linguagens disponíveis.
	/// </summary>
	public enum Language
	{
		/// <summary>
		/// Header and Type handle only these two values.
		/// </summary>
		Csharp = 1,
		VisualBasic = 2,
	}

	/// <summary>
	/// Define provedores de banco de dados disponíveis.
	/// </summary>
	public enum Provider
	{
		/// <summary>
		/// SQLServer is 0, the default value.
		/// </summary>
		SQLServer = 0,
		MySql = 1,
		Access = 2
	}

	#endregion
}
