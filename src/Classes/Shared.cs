/*
 * Holds connection settings in static properties, so every reader in the process sees the last
 * value assigned anywhere.
 */
namespace TalriTro
{
	/// <summary>
	/// Compartilha informações globais.
	/// </summary>
	public static class Shared
	{
		/// <summary>
		/// Each property keeps its default value until some caller assigns it; the string
		/// properties start as null.
		/// </summary>
		public static string Server { get; set; }

		public static string Database { get; set; }

		public static string Port { get; set; }

		public static string User { get; set; }

		public static string Pwd { get; set; }

		public static string Path { get; set; }

		public static Provider Provider { get; set; }
	}
}
