using System;
using System.IO.Ports;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using TarjetaAdquisicionPic;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    /// <summary>
    /// The jobs over the serial port, on a socat pty pair joined to the board stand-in. Mono never
    /// raises SerialPort.DataReceived, so Recibir raises it as the port does on Windows.
    /// </summary>
    public class SerieTests
    {
        /// <summary>
        /// Port name, mode and speed are set as text in this order before Establecer Modo; a speed
        /// outside the window's table leaves no medium set.
        /// </summary>
        private static void EstablecerSerie(Ventana ventana, string puerto, string velocidad)
        {
            ventana.Control<ComboBox>("ConfigPuertos").Text = puerto;
            ventana.Pulsar("ModoSerie");
            ventana.Control<ComboBox>("ConfiguracionBps").Text = velocidad;
            ventana.Pulsar("BotonEstablecerModo");
        }

        /// <summary>
        /// Raises the port's DataReceived from another thread, once the board has answered.
        /// </summary>
        private static void Recibir(TarjetaPic daq)
        {
            var sp = (SerialPort)Ventana.Campo(daq, "sp");
            // SerialDataReceivedEventArgs has no public constructor, so one is built through its
            // non-public one with SerialData.Chars.
            var datos = (SerialDataReceivedEventArgs)Activator.CreateInstance(typeof(SerialDataReceivedEventArgs),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { SerialData.Chars }, null);
            // OnDataReceived is the non-public method that raises DataReceived, looked up by its
            // single parameter type.
            MethodInfo lanzar = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.Instance | BindingFlags.NonPublic,
                null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
            // Run on a pool thread, off the window's thread; Esperar keeps the message loop
            // turning until the handler returns, where a blocking Wait would not.
            Task tarea = Task.Run(() => lanzar.Invoke(sp, new object[] { datos }));
            Assert.True(Ventana.Esperar(() => tarea.IsCompleted));
        }

        [Fact]
        public void EnviarConfiguracion_EnviaLaTramaDeCadaMedio()
        {
            using (var placa = new Placa(true, 0, 0, 0, 0, 0, 0, 0, 0))
            using (var ventana = new Ventana())
            {
                // The i-th speed goes out as code i + 1, so 9600 is 1 and 256000 is 7.
                string[] velocidades = { "9600", "14400", "19200", "38400", "57600", "115200", "256000" };
                for (int i = 0; i < velocidades.Length; i++)
                {
                    EstablecerSerie(ventana, placa.PuertoPc, velocidades[i]);
                    // button1 sends the configuration frame for the established medium over the
                    // port, so the Ethernet frames below also arrive on [serie].
                    ventana.Pulsar("button1");
                    Assert.NotNull(placa.Linea("[serie] CONFIGURACION RS232 pc 5 pic 0 velocidad " + (i + 1)));
                }

                ventana.EstablecerRed(true, placa.PuertoPc);
                ventana.Pulsar("button1");
                Assert.NotNull(placa.Linea("[serie] CONFIGURACION ETHERNET pc 5 pic 0 ip 127.0.0.2 mascara 255.255.255.0"));

                ventana.EstablecerRed(false, placa.PuertoPc);
                ventana.Pulsar("button1");
                Assert.NotNull(placa.Linea("[serie] CONFIGURACION ETHERNET pc 5 pic 0 ip dinamica"));
            }
        }

        [Fact]
        public void EnviarConfiguracion_VelocidadFueraDeTablaNoEnviaNada()
        {
            using (var placa = new Placa(true, 0, 0, 0, 0, 0, 0, 0, 0))
            using (var ventana = new Ventana())
            {
                // With no mode set yet, sending the configuration only shows a message.
                Assert.Equal("Medio no establecido", Ventana.Mensaje(() => ventana.Pulsar("button1")));
                // 12345 is not a listed speed; the 500 ms wait below shows that neither attempt
                // sent a frame.
                EstablecerSerie(ventana, placa.PuertoPc, "12345");
                Assert.Equal("Error al intentar establecer medio", Ventana.Mensaje(() => ventana.Pulsar("button1")));
                Assert.Null(placa.Linea("CONFIGURACION", 500));
            }
        }

        [Fact]
        public void ConectarSerie_LasTramasLleganYSeLeenLasRespuestas()
        {
            // Input bytes 3 and 64 appear in the log as 00000011 and 01000000.
            using (var placa = new Placa(true, 3, 0, 0, 0, 0, 0, 0, 64))
            using (var ventana = new Ventana())
            {
                EstablecerSerie(ventana, placa.PuertoPc, "115200");
                ventana.Conectar();
                var sp = (SerialPort)Ventana.Campo(ventana.form.DAQ, "sp");
                Assert.True(sp.IsOpen);
                Assert.Equal(115200, sp.BaudRate);

                ventana.Pulsar("BotonEco");
                Assert.NotNull(placa.Linea("[serie] ECHO pic 0 pc 5"));
                // The answer waits in the pty until Recibir raises DataReceived.
                Recibir(ventana.form.DAQ);
                Assert.True(Ventana.Esperar(() => ventana.Control<TextBox>("textbox_eco").Text == "ACK_ECHO"));

                ventana.Pulsar("ActualizarEstado");
                Assert.NotNull(placa.Linea("[serie] READ_IN"));
                Recibir(ventana.form.DAQ);
                // The trailing 2 is the answer's sequence number: the echo answer was 1 and this
                // READ_IN answer is 2.
                Assert.Matches(@"   00000011 00000000 00000000 00000000 00000000 00000000 00000000 01000000  2$",
                    ventana.Control<RichTextBox>("log").Text);

                ventana.Pulsar("radioEvent");
                // With muestreo, umbral and keepalive left untouched the frame carries 2, 5 and 0.
                Assert.NotNull(placa.Linea("[serie] MODO EVENT muestreo 2 umbral 5 keepalive 0"));

                ventana.Pulsar("ConectarPic");
                // Desconectar closes the serial port.
                Assert.False(sp.IsOpen);
            }
        }

        [Fact]
        public void SalidaSerie_LaPrimeraTrasConectarLeeSuRespuesta()
        {
            using (var placa = new Placa(true, 0, 0, 0, 0, 0, 0, 0, 0))
            using (var ventana = new Ventana())
            {
                EstablecerSerie(ventana, placa.PuertoPc, "9600");
                ventana.Conectar();
                ventana.Pulsar("PA0");
                Assert.NotNull(placa.Linea("[serie] WRITE_IN_ONE salida 0 estado 1 -> ACK_WRITE_ONE"));
                Recibir(ventana.form.DAQ);
                // Checked without waiting, since Recibir returns only after the handler has run.
                Assert.True(ventana.form.flag_Write);

                ventana.Pulsar("BotonEco");
                Assert.NotNull(placa.Linea("[serie] ECHO"));
                ventana.Pulsar("ConectarPic");
            }
        }
    }
}
