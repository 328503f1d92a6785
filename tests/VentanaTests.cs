/*
 * xUnit tests that open a Ventana window, find its controls by name and click them through Pulsar.
 * They check the speed and port lists, the log file, clearing of the log, which groups each option
 * enables, and the order of the checks made before a mode is set. Each test disposes of its window
 * through using.
 */
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    public class VentanaTests
    {
        [Fact]
        public void Arranque_ListaVelocidadesYPuertosYCreaLog()
        {
            // The log file is deleted first, so the later File.Exists check passes only if opening
            // the window creates it.
            File.Delete("Log.txt");
            using (var ventana = new Ventana())
            {
                Assert.Equal(new[] { "9600", "14400", "19200", "38400", "57600", "115200", "256000" },
                    ventana.Control<ComboBox>("ConfiguracionBps").Items.Cast<string>());
                // The expected ports come from SerialPort.GetPortNames, so this list depends on
                // the machine and may be empty.
                Assert.Equal(SerialPort.GetPortNames(), ventana.Control<ComboBox>("ConfigPuertos").Items.Cast<string>());
                Assert.True(File.Exists("Log.txt"));
            }
        }

        [Fact]
        public void Limpiar_DejaSoloLaCabecera()
        {
            using (var ventana = new Ventana())
            {
                var log = ventana.Control<RichTextBox>("log");
                // Adds a data line below the header so that clearing has something to remove.
                log.AppendText("\n01/01/2026  00:00:00   00000001  7");
                ventana.Pulsar("boton_limpiar");
                Assert.Equal("Fecha / Hora                             DATOS\t\t\t\t\tContador", log.Text);
            }
        }

        [Fact]
        public void Radios_HabilitanSusGrupos()
        {
            using (var ventana = new Ventana())
            {
                ventana.Pulsar("ModoSerie");
                Assert.True(ventana.Control<GroupBox>("grupoVelocidad").Enabled);
                Assert.False(ventana.Control<GroupBox>("grupoIP").Enabled);

                ventana.Pulsar("ModoRed");
                Assert.False(ventana.Control<GroupBox>("grupoVelocidad").Enabled);
                Assert.True(ventana.Control<GroupBox>("grupoIP").Enabled);

                // The checkbox enables grupoIPFija when set and disables it when cleared.
                ventana.Control<CheckBox>("ConfiguracionIP").Checked = true;
                Assert.True(ventana.Control<GroupBox>("grupoIPFija").Enabled);
                ventana.Control<CheckBox>("ConfiguracionIP").Checked = false;
                Assert.False(ventana.Control<GroupBox>("grupoIPFija").Enabled);
            }
        }

        [Fact]
        public void EstablecerModo_SinPuertoPideElPuerto()
        {
            using (var ventana = new Ventana())
            {
                // Network mode with no port chosen should give the port message and leave DAQ
                // null.
                ventana.Pulsar("ModoRed");
                Assert.Equal("Selecciona el Puerto COM para la configuración de la Placa",
                    Ventana.Mensaje(() => ventana.Pulsar("BotonEstablecerModo")));
                Assert.Null(ventana.form.DAQ);

                // Once a port is set, serial mode gives the speed message instead, so the port is
                // checked before the speed.
                ventana.Control<ComboBox>("ConfigPuertos").Text = "COM1";
                ventana.Pulsar("ModoSerie");
                Assert.Equal("Selecciona la velocidad para la configuración de la Placa",
                    Ventana.Mensaje(() => ventana.Pulsar("BotonEstablecerModo")));
                Assert.Null(ventana.form.DAQ);
            }
        }
    }
}
