// Stand-in for the PIC18F97J60 data-acquisition board: not the board itself, a small program
// that answers the board's frames so that TarjetaPic can run on a machine without the device.
// Uso: mono PlacaPic.exe <direccion> [<puerto serie>] <8 bytes de entrada>
//   direccion: where it takes UDP frames on port 16000 (127.0.0.2 here).
//   puerto serie: its end of a serial line (a pty path), optional.
// It prints one line for each frame it takes and the 32 outputs after each write.
namespace PlacaPic
{
    using System;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Threading;

    class Program
    {
        private const int PUERTO = 16000;
        private const int LENG = 12;
        private const int LENG_RESPUESTA = 14;

        private static byte[] entradas = new byte[8];
        private static byte[] salidas = new byte[4];
        private static int secuencia;
        private static object cerrojo = new object();

        static void Main(string[] args) {
            if (args.Length != 9 && args.Length != 10) {
                Console.Error.WriteLine("Uso: PlacaPic.exe <direccion> [<puerto serie>] <8 bytes de entrada>");
                Environment.Exit(2);
            }
            for (int i = 0; i < 8; i++) {
                entradas[i] = Convert.ToByte(args[args.Length - 8 + i]);
            }

            UdpClient udp = new UdpClient();
            // El programa abre 0.0.0.0:16000 en la misma maquina.
            udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            udp.Client.Bind(new IPEndPoint(IPAddress.Parse(args[0]), PUERTO));

            if (args.Length == 10) {
                FileStream linea = new FileStream(args[1], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
                Thread hiloSerie = new Thread(() => atenderSerie(linea));
                hiloSerie.IsBackground = true;
                hiloSerie.Start();
            }
            Console.WriteLine("Placa en " + args[0] + ":" + PUERTO + (args.Length == 10 ? " y en " + args[1] : ""));

            IPEndPoint origen = new IPEndPoint(IPAddress.Any, 0);
            while (true) {
                byte[] trama = udp.Receive(ref origen);
                byte[] respuesta = atender(trama, "red");
                if (respuesta != null) {
                    udp.Send(respuesta, respuesta.Length, origen);
                }
            }
        }

        private static void atenderSerie(FileStream linea) {
            byte[] trama = new byte[LENG];
            while (true) {
                int leidos = 0;
                while (leidos < LENG) {
                    int n = linea.Read(trama, leidos, LENG - leidos);
                    if (n <= 0) {
                        return;
                    }
                    leidos += n;
                }
                byte[] respuesta = atender(trama, "serie");
                if (respuesta != null) {
                    linea.Write(respuesta, 0, respuesta.Length);
                    linea.Flush();
                }
            }
        }

        /// <summary>
        /// Decodes one frame, prints it and returns the answer, or null when it gets none.
        /// </summary>
        private static byte[] atender(byte[] trama, string medio) {
            lock (cerrojo) {
                string texto = "[" + medio + "] ";
                if (trama.Length < LENG) {
                    Console.WriteLine(texto + "trama de " + trama.Length + " bytes descartada");
                    return null;
                }
                // Trama de configuracion: id PC, id PIC, 0x14 (RS232) o 0x1E (Ethernet).
                if (trama[2] == 0x14) {
                    Console.WriteLine(texto + "CONFIGURACION RS232 pc " + trama[0] + " pic " + trama[1] + " velocidad " + trama[3]);
                    return null;
                }
                if (trama[2] == 0x1E) {
                    Console.WriteLine(texto + "CONFIGURACION ETHERNET pc " + trama[0] + " pic " + trama[1] + (trama[3] == 0 ? " ip dinamica"
                        : " ip " + trama[3] + "." + trama[4] + "." + trama[5] + "." + trama[6]
                        + " mascara " + trama[7] + "." + trama[8] + "." + trama[9] + "." + trama[10]));
                    return null;
                }

                byte[] datos = new byte[8];
                int codigo;
                switch (trama[3]) {
                    case 0x00:
                        Console.WriteLine(texto + "ECHO pic " + trama[0] + " pc " + trama[1]);
                        Array.Copy(trama, 4, datos, 0, 8);
                        codigo = 0x01;
                        break;
                    case 0x02:
                        Console.WriteLine(texto + "READ_IN pic " + trama[0] + " pc " + trama[1] + " -> SEND_IN" + bits(entradas));
                        Array.Copy(entradas, datos, 8);
                        codigo = 0x03;
                        break;
                    case 0x04:
                        Array.Copy(trama, 4, salidas, 0, 4);
                        Console.WriteLine(texto + "WRITE_IN" + bits(salidas));
                        Array.Copy(salidas, datos, 4);
                        codigo = 0x05;
                        break;
                    case 0x0B:
                        int salida = trama[4];
                        bool esSalida = salida < 32 && salida != 6 && salida != 7;
                        if (esSalida) {
                            if (trama[5] != 0) {
                                salidas[salida / 8] |= (byte)(1 << (salida % 8));
                            } else {
                                salidas[salida / 8] &= (byte)~(1 << (salida % 8));
                            }
                        }
                        Console.WriteLine(texto + "WRITE_IN_ONE salida " + salida + " estado " + trama[5] + (esSalida ? " -> ACK_WRITE_ONE" : " -> NO_ACK_WRITE_ONE"));
                        Array.Copy(salidas, datos, 4);
                        codigo = esSalida ? 0x0C : 0x0D;
                        break;
                    case 0x08:
                    case 0x09:
                    case 0x0A:
                        string modo = trama[3] == 0x08 ? "POLLING" : trama[3] == 0x09 ? "EVENT" : "STOP";
                        Console.WriteLine(texto + "MODO " + modo + " muestreo " + trama[4] + " umbral " + trama[5] + " keepalive " + trama[6]);
                        return null;
                    default:
                        Console.WriteLine(texto + "codigo " + trama[3] + " desconocido");
                        return null;
                }
                if (codigo == 0x05 || codigo == 0x0C) {
                    Console.WriteLine(texto + "salidas 0-31:" + bits(salidas));
                }

                secuencia = (secuencia + 1) & 0xFFFF;
                byte[] respuesta = new byte[LENG_RESPUESTA];
                respuesta[0] = trama[1];
                respuesta[1] = trama[0];
                respuesta[2] = LENG_RESPUESTA;
                respuesta[3] = (byte)codigo;
                Array.Copy(datos, 0, respuesta, 4, 8);
                respuesta[12] = (byte)(secuencia >> 8);
                respuesta[13] = (byte)secuencia;
                return respuesta;
            }
        }

        /// <summary>
        /// Each byte as 8 bits, bit 0 first, so the n-th bit shown is output or input n.
        /// </summary>
        private static string bits(byte[] valores) {
            string texto = "";
            foreach (byte valor in valores) {
                texto += " ";
                for (int i = 0; i < 8; i++) {
                    texto += ((valor >> i) & 1) == 1 ? "1" : "0";
                }
            }
            return texto;
        }
    }
}
