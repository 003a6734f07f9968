// Substituto do SQL Server: escuta em 127.0.0.1 e responde, pelo protocolo TDS, ao que o SqlServerDAO pede.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
	/// <summary>
	/// Inicia o substituto: SqlServerStandIn.exe catálogo login senha [porta].
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length < 3)
			{
				Console.Error.WriteLine("Uso: SqlServerStandIn.exe <catálogo> <login> <senha> [porta]");
				return 2;
			}

			Catalog catalog = Catalog.Load(args[0]);
			int port = args.Length > 3 ? int.Parse(args[3]) : 1433;

			TcpListener listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Console.WriteLine("Substituto do SQL Server em 127.0.0.1:" + port);

			// Uma thread por conexão.
			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();
				new Thread(() => new TdsSession(client, catalog, args[1], args[2]).Run()) { IsBackground = true }.Start();
			}
		}
	}
}
