// SQL Server stand-in for vallatro's tests and example: SQL Server can't be had here, so this small server
// listens on 127.0.0.1 (port VALLATRO_SQL_PORT, 14330 by default), speaks the part of TDS 7.4 that Mono's
// System.Data.SqlClient uses, and hands the SQL, translated from T-SQL, to the MariaDB that start.sh runs
// on the socket VALLATRO_MARIADB_SOCKET. "--load <file.sql> <database>" creates the database anew and runs
// the file's statements through the same translation.
using System.Net;
using System.Net.Sockets;
using MySqlConnector;
using SqlServerStandIn;

string socket = Environment.GetEnvironmentVariable("VALLATRO_MARIADB_SOCKET") ?? "/tmp/vallatro-sqlserver/mariadb.sock";
if (args.Length == 3 && args[0] == "--load")
{
    using var db = MariaDb.Open(socket, "");
    new MySqlCommand("drop database if exists `" + args[2] + "`; create database `" + args[2] + "` character set utf8mb4 collate utf8mb4_general_ci; use `" + args[2] + "`", db).ExecuteNonQuery();
    var none = new Dictionary<string, object>();
    foreach (var statement in TSql.Statements(File.ReadAllText(args[1])))
    {
        string sql = TSql.Translate(statement, none);
        try
        {
            new MySqlCommand(sql, db).ExecuteNonQuery();
        }
        catch (MySqlException e)
        {
            Console.Error.WriteLine(e.Message + "\n" + sql);
            return 1;
        }
    }
    return 0;
}
int port = int.Parse(Environment.GetEnvironmentVariable("VALLATRO_SQL_PORT") ?? "14330");
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine("SQL Server stand-in on 127.0.0.1:" + port);
while (true)
{
    var client = listener.AcceptTcpClient();
    client.NoDelay = true;
    new Thread(new TdsSession(client, socket).Run) { IsBackground = true }.Start();
}

static class MariaDb
{
    public static MySqlConnection Open(string socket, string database)
    {
        var db = new MySqlConnection(new MySqlConnectionStringBuilder
        {
            Server = socket, ConnectionProtocol = MySqlConnectionProtocol.UnixSocket, UserID = "root",
            Database = database, Pooling = false, CharacterSet = "utf8mb4"
        }.ConnectionString);
        db.Open();
        new MySqlCommand("set sql_mode = 'STRICT_TRANS_TABLES,NO_BACKSLASH_ESCAPES,NO_ENGINE_SUBSTITUTION'", db).ExecuteNonQuery();
        return db;
    }
}
