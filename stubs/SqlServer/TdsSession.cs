// Substituto do SQL Server: uma conexão pelo protocolo TDS 7.4, só com o que o SqlClient usa com o SqlServerDAO.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
	/// <summary>
	/// Atende uma conexão: PRELOGIN (sem criptografia), LOGIN7, lotes SQL e RPC (sp_executesql).
	/// </summary>
	public class TdsSession
	{
		#region Constantes

		private const byte SqlBatch = 0x01, Rpc = 0x03, Reply = 0x04, Login7 = 0x10, PreLogin = 0x12;

		private const byte ColMetadata = 0x81, Row = 0xD1, Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF,
			EnvChange = 0xE3, LoginAck = 0xAD, Error = 0xAA, ReturnStatus = 0x79;

		private const int PacketSize = 4096;

		/// <summary>
		/// Collation Latin1_General_CI_AS.
		/// </summary>
		private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

		#endregion

		private readonly TcpClient client;
		private readonly Catalog catalog;
		private readonly string login, password;
		private NetworkStream stream;
		private string loginDatabase, database;

		public TdsSession(TcpClient client, Catalog catalog, string login, string password)
		{
			this.client = client;
			this.catalog = catalog;
			this.login = login;
			this.password = password;
		}

		#region Conexão

		public void Run()
		{
			using (client)
			using (stream = client.GetStream())
			{
				try
				{
					byte type;
					byte[] message;
					while (ReadMessage(out type, out message))
					{
						if (type == PreLogin)
						{
							Send(PreLoginResponse());
						}
						else if (type == Login7)
						{
							if (!Login(message))
							{
								return;
							}
						}
						else if (database != null && type == SqlBatch)
						{
							Execute(Encoding.Unicode.GetString(message, HeadersLength(message), message.Length - HeadersLength(message)), new Dictionary<string, string>(), false);
						}
						else if (database != null && type == Rpc)
						{
							ExecuteRpc(message);
						}
						else
						{
							return;
						}
					}
				}
				catch (IOException)
				{
					// O cliente fechou a conexão.
				}
			}
		}

		/// <summary>
		/// Lê uma mensagem inteira (um ou mais pacotes). Um pedido de reset da conexão volta ao banco do login.
		/// </summary>
		private bool ReadMessage(out byte type, out byte[] message)
		{
			MemoryStream data = new MemoryStream();
			byte[] header = new byte[8];
			type = 0;
			do
			{
				if (!ReadFully(header))
				{
					message = null;
					return false;
				}
				// A reset request here only brings back the database chosen at login, while SQL
				// Server also resets the rest of the session state.
				if (data.Length == 0 && (header[1] & 0x18) != 0)
				{
					database = loginDatabase;
				}
				type = header[0];
				byte[] body = new byte[((header[2] << 8) | header[3]) - 8];
				if (!ReadFully(body))
				{
					message = null;
					return false;
				}
				data.Write(body, 0, body.Length);
			}
			while ((header[1] & 0x01) == 0);

			message = data.ToArray();
			return true;
		}

		private bool ReadFully(byte[] buffer)
		{
			int read = 0;
			while (read < buffer.Length)
			{
				int n = stream.Read(buffer, read, buffer.Length - read);
				if (n == 0)
				{
					return false;
				}
				read += n;
			}
			return true;
		}

		/// <summary>
		/// Envia uma resposta, dividida em pacotes.
		/// </summary>
		private void Send(byte[] data)
		{
			int offset = 0;
			byte id = 1;
			do
			{
				// Packets are capped at 4096 bytes whatever packet size the client asked for in
				// LOGIN7, whereas SQL Server sends packets of the negotiated size.
				int size = Math.Min(PacketSize - 8, data.Length - offset);
				bool last = offset + size == data.Length;
				byte[] packet = new byte[size + 8];
				packet[0] = Reply;
				packet[1] = (byte)(last ? 0x01 : 0x00);
				packet[2] = (byte)(packet.Length >> 8);
				packet[3] = (byte)packet.Length;
				packet[6] = id++;
				Buffer.BlockCopy(data, offset, packet, 8, size);
				stream.Write(packet, 0, packet.Length);
				offset += size;
			}
			while (offset < data.Length);
		}

		#endregion

		#region Login

		/// <summary>
		/// Resposta ao PRELOGIN: versão, criptografia não suportada, instância e MARS desligados.
		/// </summary>
		private static byte[] PreLoginResponse()
		{
			byte[][] options = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0x00 }, new byte[] { 0x00 } };
			byte[] tokens = { 0x00, 0x01, 0x02, 0x04 };
			Writer writer = new Writer();
			int offset = options.Length * 5 + 1;
			for (int i = 0; i < options.Length; i++)
			{
				writer.Byte(tokens[i]).Byte((byte)(offset >> 8)).Byte((byte)offset).Byte(0).Byte((byte)options[i].Length);
				offset += options[i].Length;
			}
			writer.Byte(0xFF);
			foreach (byte[] option in options)
			{
				writer.Bytes(option);
			}
			return writer.ToArray();
		}

		/// <summary>
		/// Confere login e senha do LOGIN7 e abre o banco pedido.
		/// </summary>
		private bool Login(byte[] message)
		{
			string user = LoginField(message, 40, false), pwd = LoginField(message, 44, true);
			string requested = LoginField(message, 68, false);
			if (requested.Length == 0)
			{
				requested = "master";
			}

			// Only the one login and password given on the command line are accepted, unlike SQL
			// Server, which checks the logins it has defined.
			if (user != login || pwd != password)
			{
				SendError(new SqlError(18456, "Login failed for user '" + user + "'."), Done);
				return false;
			}
			loginDatabase = database = catalog.DatabaseName(requested);
			if (database == null)
			{
				SendError(new SqlError(4060, "Cannot open database \"" + requested + "\" requested by the login. The login failed."), Done);
				return false;
			}

			Writer writer = new Writer();
			DatabaseChange(writer, "master");
			writer.Byte(EnvChange).UShort(8).Byte(7).Byte(5).Bytes(Collation).Byte(0);

			Writer ack = new Writer().Byte(1).Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }).BVarChar("Microsoft SQL Server").Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
			writer.Byte(LoginAck).UShort(ack.Length).Bytes(ack.ToArray());
			DoneToken(writer, Done, 0, 0);
			Send(writer.ToArray());
			return true;
		}

		/// <summary>
		/// Campo de texto do LOGIN7 pela posição do seu deslocamento; a senha vem embaralhada.
		/// </summary>
		private static string LoginField(byte[] message, int position, bool scrambled)
		{
			int offset = BitConverter.ToUInt16(message, position), length = BitConverter.ToUInt16(message, position + 2) * 2;
			byte[] text = new byte[length];
			Buffer.BlockCopy(message, offset, text, 0, length);
			if (scrambled)
			{
				for (int i = 0; i < text.Length; i++)
				{
					int b = text[i] ^ 0xA5;
					text[i] = (byte)(((b << 4) | (b >> 4)) & 0xFF);
				}
			}
			return Encoding.Unicode.GetString(text);
		}

		#endregion

		#region Execução

		/// <summary>
		/// Tamanho do ALL_HEADERS que abre lotes e RPCs.
		/// </summary>
		private static int HeadersLength(byte[] message)
		{
			return BitConverter.ToInt32(message, 0);
		}

		/// <summary>
		/// RPC sp_executesql: a instrução, as declarações e os valores dos parâmetros.
		/// </summary>
		private void ExecuteRpc(byte[] message)
		{
			int position = HeadersLength(message);
			int nameLength = BitConverter.ToUInt16(message, position);
			position += 2;
			string procedure;
			if (nameLength == 0xFFFF)
			{
				procedure = BitConverter.ToUInt16(message, position) == 10 ? "sp_executesql" : "";
				position += 2;
			}
			else
			{
				procedure = Encoding.Unicode.GetString(message, position, nameLength * 2);
				position += nameLength * 2;
			}
			position += 2;

			List<KeyValuePair<string, string>> parameters = new List<KeyValuePair<string, string>>();
			try
			{
				// Only sp_executesql is run here, while SQL Server runs any stored procedure that
				// exists.
				if (!string.Equals(procedure, "sp_executesql", StringComparison.OrdinalIgnoreCase))
				{
					throw new SqlError(2812, "Could not find stored procedure '" + procedure + "'.");
				}
				while (position < message.Length)
				{
					string name = Encoding.Unicode.GetString(message, position + 1, message[position] * 2);
					position += 1 + message[position] * 2 + 1;
					parameters.Add(new KeyValuePair<string, string>(name, ReadNVarChar(message, ref position)));
				}
				if (parameters.Count == 0)
				{
					throw new SqlError(201, "Procedure or function 'sp_executesql' expects parameter '@statement', which was not supplied.");
				}
			}
			catch (SqlError error)
			{
				SendError(error, DoneProc);
				return;
			}

			Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			// The parameter declarations sent as the second parameter are skipped and never
			// checked against the values, unlike SQL Server, which parses them.
			for (int i = 2; i < parameters.Count; i++)
			{
				values[parameters[i].Key] = parameters[i].Value;
			}
			Execute(parameters[0].Value, values, true);
		}

		/// <summary>
		/// Valor de um parâmetro nvarchar (comum ou PLP, o nvarchar(max)).
		/// </summary>
		private static string ReadNVarChar(byte[] message, ref int position)
		{
			// Only nvarchar parameters are read and any other type ends the request with an error,
			// whereas SQL Server accepts parameters of every type.
			if (message[position] != 0xE7)
			{
				throw new SqlError(8016, "Parameter type not supported by the SQL Server stand-in.");
			}
			int maxLength = BitConverter.ToUInt16(message, position + 1);
			position += 1 + 2 + 5;

			MemoryStream value = new MemoryStream();
			if (maxLength == 0xFFFF)
			{
				ulong total = BitConverter.ToUInt64(message, position);
				position += 8;
				if (total == ulong.MaxValue)
				{
					return null;
				}
				int chunk;
				while ((chunk = BitConverter.ToInt32(message, position)) != 0)
				{
					value.Write(message, position + 4, chunk);
					position += 4 + chunk;
				}
				position += 4;
			}
			else
			{
				int length = BitConverter.ToUInt16(message, position);
				position += 2;
				if (length == 0xFFFF)
				{
					return null;
				}
				value.Write(message, position, length);
				position += length;
			}
			return Encoding.Unicode.GetString(value.ToArray());
		}

		/// <summary>
		/// Executa a instrução no catálogo e envia o resultado, ou o erro.
		/// </summary>
		private void Execute(string sql, IDictionary<string, string> parameters, bool rpc)
		{
			string before = database;
			Result result;
			try
			{
				result = catalog.Execute(sql, parameters, ref database);
			}
			catch (SqlError error)
			{
				SendError(error, rpc ? DoneProc : Done);
				return;
			}

			Writer writer = new Writer();
			if (database != before)
			{
				DatabaseChange(writer, before);
			}

			writer.Byte(ColMetadata).UShort(result.Columns.Count);
			foreach (KeyValuePair<string, string> column in result.Columns)
			{
				// Every column is sent with the nullable flag set, whatever the catalog says,
				// where SQL Server reports each column's real nullability.
				writer.Bytes(new byte[] { 0, 0, 0, 0, 0x01, 0x00 });
				switch (column.Value)
				{
					case "bit":
						writer.Byte(0x68).Byte(1);
						break;
					case "int":
						writer.Byte(0x26).Byte(4);
						break;
					case "nvarchar":
					case "sysname":
						writer.Byte(0xE7).UShort(256).Bytes(Collation);
						break;
					default:
						throw new InvalidOperationException("Tipo sem formato no substituto: " + column.Value);
				}
				writer.BVarChar(column.Key);
			}

			foreach (object[] row in result.Rows)
			{
				writer.Byte(Row);
				for (int i = 0; i < row.Length; i++)
				{
					string type = result.Columns[i].Value;
					if (row[i] == null)
					{
						writer.Bytes(type == "bit" || type == "int" ? new byte[] { 0 } : new byte[] { 0xFF, 0xFF });
					}
					else if (type == "bit")
					{
						writer.Byte(1).Byte((byte)(Convert.ToBoolean(row[i]) ? 1 : 0));
					}
					else if (type == "int")
					{
						writer.Byte(4).Bytes(BitConverter.GetBytes(Convert.ToInt32(row[i])));
					}
					else
					{
						byte[] text = Encoding.Unicode.GetBytes(row[i].ToString());
						writer.UShort(text.Length).Bytes(text);
					}
				}
			}

			if (rpc)
			{
				DoneToken(writer, DoneInProc, 0x10, result.Rows.Count);
				writer.Byte(ReturnStatus).Bytes(BitConverter.GetBytes(0));
				DoneToken(writer, DoneProc, 0, 0);
			}
			else
			{
				DoneToken(writer, Done, 0x10, result.Rows.Count);
			}
			Send(writer.ToArray());
		}

		#endregion

		#region Tokens

		private void DatabaseChange(Writer writer, string old)
		{
			Writer change = new Writer().Byte(1).BVarChar(database).BVarChar(old);
			writer.Byte(EnvChange).UShort(change.Length).Bytes(change.ToArray());
		}

		private static void DoneToken(Writer writer, byte token, int status, long count)
		{
			writer.Byte(token).UShort(status).UShort(0).Bytes(BitConverter.GetBytes(count));
		}

		/// <summary>
		/// Envia um erro (classe 14 no login, 16 nas instruções) e o DONE que o fecha.
		/// </summary>
		private void SendError(SqlError error, byte done)
		{
			// The class is 14 for error 18456 and 16 for any other error, and the line number is
			// always 1, whereas SQL Server sends the class and line of each actual error.
			Writer body = new Writer().Bytes(BitConverter.GetBytes(error.Number)).Byte(1).Byte((byte)(error.Number == 18456 ? 14 : 16));
			byte[] text = Encoding.Unicode.GetBytes(error.Message);
			body.UShort(error.Message.Length).Bytes(text).BVarChar("SQLSTANDIN").BVarChar("").Bytes(BitConverter.GetBytes(1));
			Writer writer = new Writer().Byte(Error).UShort(body.Length).Bytes(body.ToArray());
			DoneToken(writer, done, 0x02, 0);
			Send(writer.ToArray());
		}

		#endregion
	}

	/// <summary>
	/// Monta os bytes de uma resposta (little-endian, textos em UCS-2).
	/// </summary>
	public class Writer
	{
		private readonly MemoryStream data = new MemoryStream();

		public int Length
		{
			get { return (int)data.Length; }
		}

		public Writer Byte(int value)
		{
			data.WriteByte((byte)value);
			return this;
		}

		public Writer UShort(int value)
		{
			return Byte(value).Byte(value >> 8);
		}

		public Writer Bytes(byte[] value)
		{
			data.Write(value, 0, value.Length);
			return this;
		}

		public Writer BVarChar(string value)
		{
			return Byte(value.Length).Bytes(Encoding.Unicode.GetBytes(value));
		}

		public byte[] ToArray()
		{
			return data.ToArray();
		}
	}
}
