// Sustituto de SQL Server: lectura y escritura de paquetes y tokens del protocolo TDS 7.4 (MS-TDS),
// la parte del servidor que habla con System.Data.SqlClient.
using System;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServer
{
    #region Paquetes

    /// <summary>Un mensaje TDS completo (uno o varios paquetes hasta el de fin de mensaje).</summary>
    public class Mensaje
    {
        public byte Tipo;
        public byte Estado;
        public byte[] Datos;
    }

    public static class TipoPaquete
    {
        public const byte Lote = 1, Rpc = 3, Respuesta = 4, Atencion = 6, Transaccion = 14, Login7 = 16, PreLogin = 18;
    }

    public class Paquetes
    {
        private readonly Stream flujo;
        private readonly object candado = new object();
        private byte numero;
        public int Tamano = 4096;

        public Paquetes(Stream flujo)
        {
            this.flujo = flujo;
        }

        /// <summary>Lee un mensaje completo; null cuando el cliente cerró la conexión.</summary>
        public Mensaje Leer()
        {
            var datos = new MemoryStream();
            var cabecera = new byte[8];
            Mensaje mensaje = null;
            while (true)
            {
                if (!LeerExacto(cabecera, 8)) return null;
                int largo = (cabecera[2] << 8) | cabecera[3];
                var cuerpo = new byte[largo - 8];
                if (!LeerExacto(cuerpo, cuerpo.Length)) return null;
                if (mensaje == null) mensaje = new Mensaje { Tipo = cabecera[0], Estado = cabecera[1] };
                datos.Write(cuerpo, 0, cuerpo.Length);
                if ((cabecera[1] & 0x01) != 0) break;
            }
            mensaje.Datos = datos.ToArray();
            return mensaje;
        }

        private bool LeerExacto(byte[] destino, int cantidad)
        {
            int leidos = 0;
            while (leidos < cantidad)
            {
                int n = flujo.Read(destino, leidos, cantidad - leidos);
                if (n <= 0) return false;
                leidos += n;
            }
            return true;
        }

        /// <summary>Envía una respuesta partida en paquetes del tamaño acordado.</summary>
        public void Enviar(byte[] datos, byte tipo = TipoPaquete.Respuesta)
        {
            lock (candado)
            {
                int maximo = Tamano - 8;
                int posicion = 0;
                do
                {
                    int parte = Math.Min(maximo, datos.Length - posicion);
                    bool ultimo = posicion + parte >= datos.Length;
                    var paquete = new byte[parte + 8];
                    paquete[0] = tipo;
                    paquete[1] = (byte)(ultimo ? 1 : 0);
                    paquete[2] = (byte)((parte + 8) >> 8);
                    paquete[3] = (byte)(parte + 8);
                    // Only the packet number is set; the SPID bytes of the header stay zero,
                    // whereas SQL Server fills them with the session's SPID.
                    paquete[6] = ++numero;
                    Buffer.BlockCopy(datos, posicion, paquete, 8, parte);
                    flujo.Write(paquete, 0, paquete.Length);
                    posicion += parte;
                }
                while (posicion < datos.Length);
                flujo.Flush();
            }
        }
    }

    #endregion

    #region Lector

    /// <summary>Lee valores little-endian del cuerpo de un mensaje.</summary>
    public class Lector
    {
        public readonly byte[] Datos;
        public int Posicion;

        public Lector(byte[] datos, int posicion = 0)
        {
            Datos = datos;
            Posicion = posicion;
        }

        public bool Fin => Posicion >= Datos.Length;
        public byte Byte() => Datos[Posicion++];
        public ushort UShort() { var v = BitConverter.ToUInt16(Datos, Posicion); Posicion += 2; return v; }
        public uint UInt() { var v = BitConverter.ToUInt32(Datos, Posicion); Posicion += 4; return v; }
        public ulong ULong() { var v = BitConverter.ToUInt64(Datos, Posicion); Posicion += 8; return v; }
        public byte[] Bytes(int n) { var v = new byte[n]; Buffer.BlockCopy(Datos, Posicion, v, 0, n); Posicion += n; return v; }
        public string Unicode(int caracteres) { var v = Encoding.Unicode.GetString(Datos, Posicion, caracteres * 2); Posicion += caracteres * 2; return v; }
        public string BVarChar() => Unicode(Byte());
        public string USVarChar() => Unicode(UShort());

        /// <summary>Salta la cabecera ALL_HEADERS de lotes, RPC y transacciones.</summary>
        public void SaltarCabeceras()
        {
            int inicio = Posicion;
            Posicion = inicio + (int)UInt();
        }
    }

    #endregion

    #region Escritor

    /// <summary>Arma una respuesta TDS (tokens) en memoria.</summary>
    public class Escritor
    {
        public readonly MemoryStream Flujo = new MemoryStream();
        private long posicionUltimoDone = -1;

        // Colación SQL_Latin1_General_CP1_CI_AS
        public static readonly byte[] Colacion = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        public void Byte(byte v) => Flujo.WriteByte(v);
        public void UShort(int v) { Byte((byte)v); Byte((byte)(v >> 8)); }
        public void Int(int v) => Flujo.Write(BitConverter.GetBytes(v), 0, 4);
        public void UInt(uint v) => Flujo.Write(BitConverter.GetBytes(v), 0, 4);
        public void Long(long v) => Flujo.Write(BitConverter.GetBytes(v), 0, 8);
        public void Bytes(byte[] v) => Flujo.Write(v, 0, v.Length);
        public void Unicode(string v) => Bytes(Encoding.Unicode.GetBytes(v));
        public void BVarChar(string v) { v ??= ""; Byte((byte)v.Length); Unicode(v); }
        public void USVarChar(string v) { v ??= ""; UShort(v.Length); Unicode(v); }
        public byte[] ToArray() => Flujo.ToArray();

        /// <summary>Escribe un token con largo USHORT al frente.</summary>
        public void TokenConLargo(byte token, Action<Escritor> cuerpo)
        {
            var interno = new Escritor();
            cuerpo(interno);
            var datos = interno.ToArray();
            Byte(token);
            UShort(datos.Length);
            Bytes(datos);
        }

        public void CambioEntorno(byte tipo, string nuevo, string viejo)
        {
            TokenConLargo(0xE3, e => { e.Byte(tipo); e.BVarChar(nuevo); e.BVarChar(viejo); });
        }

        public void CambioEntornoBinario(byte tipo, byte[] nuevo, byte[] viejo)
        {
            TokenConLargo(0xE3, e =>
            {
                e.Byte(tipo);
                e.Byte((byte)nuevo.Length); e.Bytes(nuevo);
                e.Byte((byte)viejo.Length); e.Bytes(viejo);
            });
        }

        public void Error(int numero, byte clase, string mensaje, string procedimiento = "")
        {
            TokenConLargo(0xAA, e =>
            {
                e.Int(numero);
                e.Byte(1);
                e.Byte(clase);
                e.USVarChar(mensaje);
                // The server name is a fixed string, and the state and line number are always 1
                // for every error.
                e.BVarChar("RELOJ");
                e.BVarChar(procedimiento);
                e.Int(1);
            });
        }

        public const ushort DoneMas = 0x01, DoneError = 0x02, DoneCuenta = 0x10, DoneAtencion = 0x20;
        public const byte TokenDone = 0xFD, TokenDoneProc = 0xFE, TokenDoneEnProc = 0xFF;

        public void Done(byte token, ushort estado, long filas, ushort orden = 0xC1)
        {
            posicionUltimoDone = Flujo.Position;
            Byte(token);
            UShort(estado);
            UShort(orden);
            Long(filas);
        }

        /// <summary>Quita la marca "hay más" del último DONE escrito (fin de la respuesta).</summary>
        public void CerrarUltimoDone()
        {
            if (posicionUltimoDone < 0) return;
            var buffer = Flujo.GetBuffer();
            buffer[posicionUltimoDone + 1] &= unchecked((byte)~DoneMas);
        }

        public void EstadoRetorno(int valor)
        {
            Byte(0x79);
            Int(valor);
        }
    }

    #endregion

    #region Tipos

    /// <summary>Clase de columna TDS con la que se manda cada tipo de PostgreSQL.</summary>
    public enum ClaseTipo { Entero2, Entero4, Entero8, Decimal, Real, Doble, Bit, FechaHora, Fecha, Hora, Texto, Binario }

    public class Columna
    {
        public string Nombre;
        public ClaseTipo Clase;
        public int Escala;
        public bool Largo;   // nvarchar(max) / varbinary(max)
    }

    public static class Valores
    {
        private static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        /// <summary>TYPE_INFO de una columna o valor devuelto.</summary>
        public static void EscribirTipo(Escritor e, Columna c)
        {
            switch (c.Clase)
            {
                case ClaseTipo.Entero2: e.Byte(0x26); e.Byte(2); break;
                case ClaseTipo.Entero4: e.Byte(0x26); e.Byte(4); break;
                case ClaseTipo.Entero8: e.Byte(0x26); e.Byte(8); break;
                // Decimals always declare precision 38 and length 17, with the scale taken from
                // the data, unlike SQL Server, which sends the column's declared precision.
                case ClaseTipo.Decimal: e.Byte(0x6C); e.Byte(17); e.Byte(38); e.Byte((byte)c.Escala); break;
                case ClaseTipo.Real: e.Byte(0x6D); e.Byte(4); break;
                case ClaseTipo.Doble: e.Byte(0x6D); e.Byte(8); break;
                case ClaseTipo.Bit: e.Byte(0x68); e.Byte(1); break;
                // Every timestamp column goes out as 8-byte datetime, rounded to 1/300 of a
                // second, and every time column with scale 7. SQL Server would send datetime2 or
                // datetimeoffset with the column's own scale.
                case ClaseTipo.FechaHora: e.Byte(0x6F); e.Byte(8); break;
                case ClaseTipo.Fecha: e.Byte(0x28); break;
                case ClaseTipo.Hora: e.Byte(0x29); e.Byte(7); break;
                case ClaseTipo.Binario: e.Byte(0xA5); e.UShort(c.Largo ? 0xFFFF : 8000); break;
                // Text and every unmatched type go out as nvarchar with a maximum of 8000 bytes,
                // or as nvarchar(max) once a value passes 4000 characters, always with the same
                // collation.
                default: e.Byte(0xE7); e.UShort(c.Largo ? 0xFFFF : 8000); e.Bytes(Escritor.Colacion); break;
            }
        }

        /// <summary>Valor de una fila o de un parámetro de salida, en el formato de su TYPE_INFO.</summary>
        public static void EscribirValor(Escritor e, Columna c, object valor)
        {
            bool nulo = valor == null || valor is DBNull;
            switch (c.Clase)
            {
                case ClaseTipo.Entero2:
                case ClaseTipo.Entero4:
                case ClaseTipo.Entero8:
                    {
                        int n = c.Clase == ClaseTipo.Entero2 ? 2 : c.Clase == ClaseTipo.Entero4 ? 4 : 8;
                        if (nulo) { e.Byte(0); break; }
                        e.Byte((byte)n);
                        var b = BitConverter.GetBytes(Convert.ToInt64(valor));
                        e.Flujo.Write(b, 0, n);
                        break;
                    }
                case ClaseTipo.Decimal:
                    {
                        if (nulo) { e.Byte(0); break; }
                        decimal d = Convert.ToDecimal(valor);
                        e.Byte(17);
                        e.Byte((byte)(d < 0 ? 0 : 1));
                        var texto = Math.Abs(d).ToString("F" + c.Escala, System.Globalization.CultureInfo.InvariantCulture).Replace(".", "");
                        var mantisa = BigInteger.Parse(texto).ToByteArray();
                        var b = new byte[16];
                        Buffer.BlockCopy(mantisa, 0, b, 0, Math.Min(16, mantisa.Length));
                        e.Bytes(b);
                        break;
                    }
                case ClaseTipo.Real:
                    if (nulo) { e.Byte(0); break; }
                    e.Byte(4); e.Bytes(BitConverter.GetBytes(Convert.ToSingle(valor)));
                    break;
                case ClaseTipo.Doble:
                    if (nulo) { e.Byte(0); break; }
                    e.Byte(8); e.Bytes(BitConverter.GetBytes(Convert.ToDouble(valor)));
                    break;
                case ClaseTipo.Bit:
                    if (nulo) { e.Byte(0); break; }
                    e.Byte(1); e.Byte((byte)(Convert.ToBoolean(valor) ? 1 : 0));
                    break;
                case ClaseTipo.FechaHora:
                    {
                        if (nulo) { e.Byte(0); break; }
                        var f = AFecha(valor);
                        var dias = (int)Math.Floor((f - Base1900).TotalDays);
                        var resto = f - Base1900.AddDays(dias);
                        var tics = (uint)Math.Round(resto.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                        if (tics >= 300u * 86400u) { dias++; tics = 0; }
                        e.Byte(8); e.Int(dias); e.UInt(tics);
                        break;
                    }
                case ClaseTipo.Fecha:
                    {
                        if (nulo) { e.Byte(0); break; }
                        var dias = (int)(AFecha(valor).Date.Ticks / TimeSpan.TicksPerDay);
                        e.Byte(3); e.Byte((byte)dias); e.Byte((byte)(dias >> 8)); e.Byte((byte)(dias >> 16));
                        break;
                    }
                case ClaseTipo.Hora:
                    {
                        if (nulo) { e.Byte(0); break; }
                        long tics = valor is TimeSpan t ? t.Ticks : valor is TimeOnly h ? h.Ticks : AFecha(valor).TimeOfDay.Ticks;
                        e.Byte(5);
                        var b = BitConverter.GetBytes(tics);
                        e.Flujo.Write(b, 0, 5);
                        break;
                    }
                case ClaseTipo.Binario:
                    EscribirBytes(e, c, nulo ? null : (byte[])valor);
                    break;
                default:
                    EscribirBytes(e, c, nulo ? null : Encoding.Unicode.GetBytes(ATexto(valor)));
                    break;
            }
        }

        private static void EscribirBytes(Escritor e, Columna c, byte[] b)
        {
            if (!c.Largo)
            {
                if (b == null) { e.UShort(0xFFFF); return; }
                e.UShort(b.Length); e.Bytes(b);
                return;
            }
            if (b == null) { e.Long(-1); return; }
            e.Long(b.Length);
            if (b.Length > 0) { e.Int(b.Length); e.Bytes(b); }
            e.Int(0);
        }

        private static DateTime AFecha(object valor)
        {
            // UTC values are shifted to this machine's local time, and any offset is dropped, so
            // clients never see the original zone.
            if (valor is DateTime d) return d.Kind == DateTimeKind.Utc ? d.ToLocalTime() : d;
            if (valor is DateTimeOffset o) return o.LocalDateTime;
            if (valor is DateOnly s) return s.ToDateTime(TimeOnly.MinValue);
            return Convert.ToDateTime(valor, System.Globalization.CultureInfo.InvariantCulture);
        }

        public static string ATexto(object valor)
        {
            if (valor is bool b) return b ? "1" : "0";
            return Convert.ToString(valor, System.Globalization.CultureInfo.InvariantCulture);
        }

        #region Parámetros RPC

        /// <summary>Lee TYPE_INFO y valor de un parámetro RPC y lo devuelve como texto para PostgreSQL
        /// (null si es NULL), como lo convertiría SQL Server al tipo de destino.</summary>
        public static string LeerParametro(Lector l)
        {
            byte tipo = l.Byte();
            int maximo = 0, escala = 0;
            bool plp = false;
            switch (tipo)
            {
                case 0x30: case 0x32: case 0x34: case 0x38: case 0x3A: case 0x3B: case 0x3C: case 0x3D: case 0x3E: case 0x7A: case 0x7F: case 0x1F:
                    return Fijo(tipo, l);
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    maximo = l.Byte(); break;
                case 0x6A: case 0x6C:
                    maximo = l.Byte(); l.Byte(); escala = l.Byte(); break;
                case 0x28: break;
                case 0x29: case 0x2A: case 0x2B: escala = l.Byte(); break;
                case 0xA5: case 0xAD:
                    maximo = l.UShort(); plp = maximo == 0xFFFF; break;
                case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    maximo = l.UShort(); plp = maximo == 0xFFFF; l.Bytes(5); break;
                case 0x22: l.UInt(); break;
                case 0x23: case 0x63: l.UInt(); l.Bytes(5); break;
                case 0xF1: if (l.Byte() != 0) { l.BVarChar(); l.BVarChar(); l.USVarChar(); } plp = true; break;
                // Any other TYPE_INFO, such as a table-valued parameter, throws here, and the
                // whole request ends in error 50000.
                default: throw new NotSupportedException("Tipo de parámetro TDS no soportado: 0x" + tipo.ToString("X2"));
            }

            byte[] datos;
            if (plp)
            {
                datos = LeerPlp(l);
            }
            else if (tipo == 0xA5 || tipo == 0xAD || tipo == 0xA7 || tipo == 0xAF || tipo == 0xE7 || tipo == 0xEF)
            {
                int n = l.UShort();
                datos = n == 0xFFFF ? null : l.Bytes(n);
            }
            else if (tipo == 0x22 || tipo == 0x23 || tipo == 0x63)
            {
                uint n = l.UInt();
                datos = n == 0xFFFFFFFF ? null : l.Bytes((int)n);
            }
            else
            {
                int n = l.Byte();
                datos = n == 0 ? null : l.Bytes(n);
            }
            if (datos == null) return null;

            var inv = System.Globalization.CultureInfo.InvariantCulture;
            switch (tipo)
            {
                case 0x26:
                    return datos.Length == 1 ? datos[0].ToString() : datos.Length == 2 ? BitConverter.ToInt16(datos, 0).ToString()
                         : datos.Length == 4 ? BitConverter.ToInt32(datos, 0).ToString() : BitConverter.ToInt64(datos, 0).ToString();
                case 0x68: return datos[0] != 0 ? "1" : "0";
                case 0x6D: return datos.Length == 4 ? BitConverter.ToSingle(datos, 0).ToString("R", inv) : BitConverter.ToDouble(datos, 0).ToString("R", inv);
                case 0x6E: return Fijo(datos.Length == 4 ? (byte)0x7A : (byte)0x3C, new Lector(datos));
                case 0x6F: return Fijo(datos.Length == 4 ? (byte)0x3A : (byte)0x3D, new Lector(datos));
                case 0x24: return new Guid(datos).ToString();
                case 0x6A:
                case 0x6C:
                    {
                        var mantisa = new byte[datos.Length];
                        Buffer.BlockCopy(datos, 1, mantisa, 0, datos.Length - 1);
                        var texto = new BigInteger(mantisa).ToString().PadLeft(escala + 1, '0');
                        if (escala > 0) texto = texto.Insert(texto.Length - escala, ".");
                        return (datos[0] == 0 ? "-" : "") + texto;
                    }
                case 0x28: return Fecha3(datos, 0).ToString("yyyy-MM-dd", inv);
                case 0x29: return TimeSpan.FromTicks(Hora(datos, 0, datos.Length, escala)).ToString("c", inv);
                case 0x2A:
                    return Fecha3(datos, datos.Length - 3).AddTicks(Hora(datos, 0, datos.Length - 3, escala)).ToString("yyyy-MM-dd HH:mm:ss.fffffff", inv);
                case 0x2B:
                    {
                        var utc = Fecha3(datos, datos.Length - 5).AddTicks(Hora(datos, 0, datos.Length - 5, escala));
                        var minutos = BitConverter.ToInt16(datos, datos.Length - 2);
                        return new DateTimeOffset(utc.AddMinutes(minutos), TimeSpan.FromMinutes(minutos)).ToString("yyyy-MM-dd HH:mm:ss.fffffffzzz", inv);
                    }
                case 0xA5: case 0xAD: case 0x22:
                    return "\\x" + Convert.ToHexString(datos);
                case 0xA7: case 0xAF: case 0x23:
                    // varchar and char values are read as Latin-1, whatever the collation bytes
                    // skipped above say; SQL Server would use the collation's code page.
                    return Encoding.Latin1.GetString(datos);
                default:
                    return Encoding.Unicode.GetString(datos);
            }
        }

        private static byte[] LeerPlp(Lector l)
        {
            ulong total = l.ULong();
            if (total == ulong.MaxValue) return null;
            var datos = new MemoryStream();
            while (true)
            {
                uint parte = l.UInt();
                if (parte == 0) break;
                datos.Write(l.Datos, l.Posicion, (int)parte);
                l.Posicion += (int)parte;
            }
            return datos.ToArray();
        }

        private static string Fijo(byte tipo, Lector l)
        {
            var inv = System.Globalization.CultureInfo.InvariantCulture;
            switch (tipo)
            {
                case 0x30: return l.Byte().ToString();
                case 0x32: return l.Byte() != 0 ? "1" : "0";
                case 0x34: return ((short)l.UShort()).ToString();
                case 0x38: return ((int)l.UInt()).ToString();
                case 0x7F: return ((long)l.ULong()).ToString();
                case 0x3B: return BitConverter.ToSingle(l.Bytes(4), 0).ToString("R", inv);
                case 0x3E: return BitConverter.ToDouble(l.Bytes(8), 0).ToString("R", inv);
                case 0x3C:
                    {
                        long alto = (int)l.UInt();
                        long bajo = l.UInt();
                        return ((decimal)((alto << 32) | bajo) / 10000m).ToString(inv);
                    }
                case 0x7A: return ((decimal)(int)l.UInt() / 10000m).ToString(inv);
                case 0x3D:
                    {
                        int dias = (int)l.UInt();
                        uint tics = l.UInt();
                        return Base1900.AddDays(dias).AddTicks((long)Math.Round(tics * (TimeSpan.TicksPerSecond / 300.0))).ToString("yyyy-MM-dd HH:mm:ss.fff", inv);
                    }
                case 0x3A:
                    {
                        int dias = l.UShort();
                        int minutos = l.UShort();
                        return Base1900.AddDays(dias).AddMinutes(minutos).ToString("yyyy-MM-dd HH:mm:ss", inv);
                    }
                default: return null;
            }
        }

        private static DateTime Fecha3(byte[] b, int desde)
        {
            int dias = b[desde] | (b[desde + 1] << 8) | (b[desde + 2] << 16);
            return new DateTime(dias * TimeSpan.TicksPerDay);
        }

        private static long Hora(byte[] b, int desde, int largo, int escala)
        {
            long v = 0;
            for (int i = largo - 1; i >= 0; i--) v = (v << 8) | b[desde + i];
            for (int i = escala; i < 7; i++) v *= 10;
            return v;
        }

        #endregion
    }

    #endregion
}
