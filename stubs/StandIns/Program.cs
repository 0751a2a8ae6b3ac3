// Stand-ins for the servers the program talks to, on 127.0.0.1 (see TdsListener.cs and
// SoapEndpoints.cs): StandIns [--tds-port 1433] [--http-port 8090] [--out /tmp/standins]
// [--mariadb-socket /run/mysqld/mysqld.sock]
using StandIns;

string Option(string name, string fallback)
{
    var at = Array.IndexOf(args, name);
    return at >= 0 && at + 1 < args.Length ? args[at + 1] : fallback;
}

await await Task.WhenAny(
    new TdsListener(int.Parse(Option("--tds-port", "1433")), Option("--mariadb-socket", "/run/mysqld/mysqld.sock")).Run(),
    new SoapEndpoints(int.Parse(Option("--http-port", "8090")), Option("--out", "/tmp/standins")).Run());
