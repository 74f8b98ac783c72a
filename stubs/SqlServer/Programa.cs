// Sustituto de SQL Server: programa que escucha en 127.0.0.1 (puerto 14330 o --puerto N) y atiende
// cada conexión TDS de System.Data.SqlClient pasando sus sentencias a PostgreSQL.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServer
{
    public static class Programa
    {
        public static bool Traza;

        public static void Main(string[] args)
        {
            int puerto = 14330;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--puerto" && i + 1 < args.Length) puerto = int.Parse(args[++i]);
                else if (args[i] == "--traza") Traza = true;
            }
            // Los parámetros van como $1, $2... y cada sentencia por separado.
            AppContext.SetSwitch("Npgsql.EnableSqlRewriting", false);

            var oyente = new TcpListener(IPAddress.Loopback, puerto);
            oyente.Start();
            Registrar("Escuchando en 127.0.0.1:" + puerto);
            int numero = 50;
            while (true)
            {
                var cliente = oyente.AcceptTcpClient();
                int spid = Interlocked.Increment(ref numero);
                var hilo = new Thread(() => new Sesion(cliente, spid).Atender()) { IsBackground = true };
                hilo.Start();
            }
        }

        public static void Registrar(string texto)
        {
            Console.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + texto);
        }
    }
}
