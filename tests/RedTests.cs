using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using TarjetaAdquisicionPic;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    /// <summary>
    /// Each job of the window over Ethernet, with the board stand-in on 127.0.0.2.
    /// </summary>
    public class RedTests
    {
        [Fact]
        public void Comprobar_ConIpFija_MuestraAckEcho()
        {
            using (var placa = new Placa(false, 0, 0, 0, 0, 0, 0, 0, 0))
            using (var ventana = new Ventana())
            {
                ventana.EstablecerRed(true);
                ventana.Conectar();
                ventana.Pulsar("BotonEco");
                Assert.NotNull(placa.Linea("[red] ECHO pic 0 pc 5"));
                // The check waits because the answer arrives over UDP after the click has
                // returned.
                Assert.True(Ventana.Esperar(() => ventana.Control<TextBox>("textbox_eco").Text == "ACK_ECHO"));
            }
        }

        [Fact]
        public void Comprobar_SinIpFija_UsaLaDireccionDelAjuste()
        {
            using (var placa = new Placa(false, 0, 0, 0, 0, 0, 0, 0, 0))
            using (var ventana = new Ventana())
            {
                // Set before Establecer Modo; the echo frame then carries 8 as its first byte, as
                // the ECHO line below checks.
                ventana.Control<TextBox>("identPIC").Text = "8";
                ventana.EstablecerRed(false);
                ventana.Conectar();
                ventana.Pulsar("BotonEco");
                Assert.NotNull(placa.Linea("[red] ECHO pic 8 pc 5"));
                Assert.True(Ventana.Esperar(() => ventana.Control<TextBox>("textbox_eco").Text == "ACK_ECHO"));
            }
        }

        [Fact]
        public void ConectarDesconectar_CambiaGruposYTextoYVuelveAConectar()
        {
            using (var placa = new Placa(false, 0, 0, 0, 0, 0, 0, 0, 0))
            using (var ventana = new Ventana())
            {
                string[] grupos = { "grupoEcho", "grupoEstado", "grupoMedio" };
                ventana.EstablecerRed(true);
                ventana.Conectar();
                Assert.Equal("Desconectar PIC", ventana.Control<Button>("ConectarPic").Text);
                Assert.All(grupos, g => Assert.True(ventana.Control<GroupBox>(g).Enabled));
                // After connecting, Log.txt must hold a start line with date and time; LeerLog
                // opens it with FileShare.ReadWrite because the window's log writer still holds it
                // open.
                Assert.Matches(@"\nInicio de la actividad\d\d/\d\d/\d{4} \d\d:\d\d:\d\d\n", Ventana.LeerLog());

                // The receive thread is fetched before the click so the Join waits on the thread
                // that was running, proving that disconnecting ends it within two seconds.
                var hilo = (Thread)Ventana.Campo(ventana.form.DAQ, "ThreadCliente");
                // A null from Mensaje means disconnecting showed no MessageBox.
                Assert.Null(Ventana.Mensaje(() => ventana.Pulsar("ConectarPic")));
                Assert.True(hilo.Join(2000));
                Assert.Equal("Conectar PIC", ventana.Control<Button>("ConectarPic").Text);
                Assert.All(grupos, g => Assert.False(ventana.Control<GroupBox>(g).Enabled));

                // Connecting again after a disconnect must give a working link, which the echo
                // round trip proves.
                ventana.Conectar();
                ventana.Pulsar("BotonEco");
                Assert.True(Ventana.Esperar(() => ventana.Control<TextBox>("textbox_eco").Text == "ACK_ECHO"));

                // Establecer Modo again disconnects the board it replaces.
                hilo = (Thread)Ventana.Campo(ventana.form.DAQ, "ThreadCliente");
                ventana.Pulsar("BotonEstablecerModo");
                Assert.True(hilo.Join(2000));
                Assert.Equal("Conectar PIC", ventana.Control<Button>("ConectarPic").Text);
                Assert.All(grupos, g => Assert.False(ventana.Control<GroupBox>(g).Enabled));
            }
        }

        [Fact]
        public void Modos_EnvianMuestreoUmbralYKeepAliveYSeBloqueanEntreSi()
        {
            using (var placa = new Placa(false, 0, 0, 0, 0, 0, 0, 0, 0))
            using (var ventana = new Ventana())
            {
                ventana.EstablecerRed(true);
                ventana.Conectar();
                ventana.Control<ComboBox>("muestreo").SelectedIndex = 2;
                ventana.Control<TextBox>("umbral").Text = "7";
                ventana.Control<TextBox>("keepalive").Text = "3";

                ventana.Pulsar("radioEvent");
                Assert.NotNull(placa.Linea("[red] MODO EVENT muestreo 3 umbral 7 keepalive 3"));
                // While EVENT runs, POLLING is disabled; STOP enables both again, as checked next.
                Assert.False(ventana.Control<RadioButton>("radioPolling").Enabled);

                ventana.Pulsar("radioStop");
                Assert.NotNull(placa.Linea("[red] MODO STOP muestreo 3 umbral 7 keepalive 3"));
                Assert.True(ventana.Control<RadioButton>("radioPolling").Enabled);
                Assert.True(ventana.Control<RadioButton>("radioEvent").Enabled);

                ventana.Pulsar("radioPolling");
                Assert.NotNull(placa.Linea("[red] MODO POLLING"));
                Assert.False(ventana.Control<RadioButton>("radioEvent").Enabled);

                ventana.Pulsar("radioStop");
                // Index -1 would give muestreo 0; the window shows a message instead, and the 500
                // ms wait for such a frame must find nothing.
                ventana.Control<ComboBox>("muestreo").SelectedIndex = -1;
                Assert.Equal("Valor de Muestreo fuera de rango, valores 1-4", Ventana.Mensaje(() => ventana.Pulsar("radioEvent")));
                Assert.Null(placa.Linea("MODO EVENT muestreo 0", 500));

                ventana.Control<ComboBox>("muestreo").SelectedIndex = 0;
                // An empty umbral blocks POLLING even with a valid index 0, which would have gone
                // out as muestreo 1.
                ventana.Control<TextBox>("umbral").Text = "";
                Assert.Equal("Valores de Umbral o Keep Alive incorrectos", Ventana.Mensaje(() => ventana.Pulsar("radioPolling")));
                Assert.Null(placa.Linea("MODO POLLING muestreo 1", 500));
            }
        }

        [Fact]
        public void Actualizar_EscribeLaLineaDeLogYEnciendeLosBotones()
        {
            // Inputs 5, 1, 0, ..., 128 set bits 0 and 2 of the first byte, bit 0 of the second and
            // bit 7 of the last.
            using (var placa = new Placa(false, 5, 1, 0, 0, 0, 0, 0, 128))
            using (var ventana = new Ventana())
            {
                ventana.Control<TextBox>("identPIC").Text = "8";
                ventana.EstablecerRed(true);
                ventana.Conectar();
                ventana.Pulsar("ActualizarEstado");
                Assert.NotNull(placa.Linea("[red] READ_IN pic 8 pc 5"));

                string linea = @"\n\d\d/\d\d/\d{4}  \d\d:\d\d:\d\d   00000101 00000001 00000000 00000000 00000000 00000000 00000000 10000000  1";
                Assert.True(Ventana.Esperar(() => Regex.IsMatch(ventana.Control<RichTextBox>("log").Text, linea)));
                Assert.Matches(linea, Ventana.LeerLog());
                // Bit n of the first byte lights PAn, of the second PBn, of the last PJn, as ON in
                // GreenYellow; clear bits leave OFF.
                foreach (string encendido in new[] { "PA0", "PA2", "PB0", "PJ7" })
                {
                    Assert.Equal("ON", ventana.Control<Button>(encendido).Text);
                    Assert.Equal(Color.GreenYellow, ventana.Control<Button>(encendido).BackColor);
                }
                foreach (string apagado in new[] { "PA1", "PB1", "PC0", "PJ6" })
                    Assert.Equal("OFF", ventana.Control<Button>(apagado).Text);
            }
        }

        [Fact]
        public void Salida_PE2LlegaALaPlacaYSeApagaTrasElAck()
        {
            using (var placa = new Placa(false, 0, 0, 0, 0, 0, 0, 0, 0))
            using (var ventana = new Ventana())
            {
                ventana.EstablecerRed(true);
                ventana.Conectar();
                ventana.Pulsar("PE2");
                Assert.NotNull(placa.Linea("[red] WRITE_IN_ONE salida 10 estado 1 -> ACK_WRITE_ONE"));
                Assert.NotNull(placa.Linea("[red] salidas 0-31: 00000000 00100000 00000000 00000000"));
                Assert.Equal("ON", ventana.Control<Button>("PE2").Text);

                // flag_Write turns true once the ACK is handled; only then is the second click
                // made, which sends estado 0 and turns the button OFF.
                Assert.True(Ventana.Esperar(() => ventana.form.flag_Write));
                ventana.Pulsar("PE2");
                Assert.NotNull(placa.Linea("[red] WRITE_IN_ONE salida 10 estado 0"));
                Assert.Equal("OFF", ventana.Control<Button>("PE2").Text);
            }
        }

        [Fact]
        public void Salida_RechazadaVuelveAtrasYPermiteOtra()
        {
            // The board answers the write with NO_ACK_WRITE_ONE.
            var placa = new UdpClient();
            placa.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            placa.Client.Bind(new IPEndPoint(IPAddress.Parse("127.0.0.2"), 16000));
            placa.Client.ReceiveTimeout = 5000;
            using (placa)
            using (var ventana = new Ventana())
            {
                ventana.EstablecerRed(true);
                ventana.Conectar();
                ventana.Pulsar("PE2");
                // The button shows ON at the click, before any answer exists.
                Assert.Equal("ON", ventana.Control<Button>("PE2").Text);
                var origen = new IPEndPoint(IPAddress.Any, 0);
                byte[] trama = placa.Receive(ref origen);
                placa.Send(new byte[] { trama[1], trama[0], 14, TarjetaPic.NO_ACK_WRITE_ONE, 0, 0, 0, 0, 0, 0, 0, 0, 0, 1 }, 14, origen);

                // After the refusal the button is back to OFF in red, and a click on another
                // output, PA1, is still taken.
                Assert.True(Ventana.Esperar(() => ventana.form.flag_Write));
                Assert.Equal("OFF", ventana.Control<Button>("PE2").Text);
                Assert.Equal(Color.Red, ventana.Control<Button>("PE2").BackColor);
                ventana.Pulsar("PA1");
                Assert.Equal("ON", ventana.Control<Button>("PA1").Text);
            }
        }

        [Fact]
        public void SetSalidas_LlegaEnUnaTramaYSuAckLanzaElEvento()
        {
            using (var placa = new Placa(false, 0, 0, 0, 0, 0, 0, 0, 0))
            using (var ventana = new Ventana())
            {
                ventana.EstablecerRed(true);
                ventana.Conectar();
                bool ack = false;
                ventana.form.DAQ.EventoRespuestaWrite += flag => ack = flag;
                var salidas = new BitArray(32);
                salidas[0] = salidas[9] = salidas[31] = true;
                ventana.form.DAQ.setSalidas(salidas);
                Assert.NotNull(placa.Linea("[red] WRITE_IN 10000000 01000000 00000000 00000001"));
                Assert.True(Ventana.Esperar(() => ack));
            }
        }

        [Fact]
        public void Cerrar_CierraElLogYDesconecta()
        {
            using (var placa = new Placa(false, 0, 0, 0, 0, 0, 0, 0, 0))
            {
                // Closed by the test itself rather than by a using block.
                var ventana = new Ventana();
                ventana.EstablecerRed(true);
                ventana.Conectar();
                var hilo = (Thread)Ventana.Campo(ventana.form.DAQ, "ThreadCliente");
                // Closing the form must show no MessageBox and end the receive thread.
                Assert.Null(Ventana.Mensaje(() => ventana.form.Close()));
                Assert.True(hilo.Join(2000));
                // Exclusive append access to Log.txt is taken after the close, and the file must
                // be non-empty and end with a newline.
                using (var log = new FileStream("Log.txt", FileMode.Append, FileAccess.Write, FileShare.None))
                    Assert.True(log.Length > 0);
                Assert.EndsWith("\n", File.ReadAllText("Log.txt"));
            }
        }
    }
}
