using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication1.Tests
{
    /// <summary>
    /// Form1 as the program builds it, shown, with its private controls reached by reflection.
    /// Closing it runs Form1_FormClosing, which closes Log.txt.
    /// </summary>
    class Ventana : IDisposable
    {
        public Form1 form;

        public Ventana()
        {
            form = new Form1();
            form.Show();
            Application.DoEvents();
        }

        public T Control<T>(string nombre)
        {
            return (T)Campo(form, nombre);
        }

        public static object Campo(object objeto, string nombre)
        {
            return objeto.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(objeto);
        }

        /// <summary>
        /// Brings the button's tab to the front, as a user would, and clicks it.
        /// </summary>
        public void Pulsar(string nombre)
        {
            Control boton = Control<Control>(nombre);
            TabControl pestanas = Control<TabControl>("tabControl1");
            foreach (TabPage pagina in pestanas.TabPages)
                if (pagina.Contains(boton))
                    pestanas.SelectedTab = pagina;
            Application.DoEvents();
            if (boton is RadioButton)
                ((RadioButton)boton).PerformClick();
            else
                ((Button)boton).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Establecer Modo over Red, with "IP fija" 127.0.0.2 or with the setting's address.
        /// </summary>
        public void EstablecerRed(bool ipFija, string puerto = "COM1")
        {
            Control<ComboBox>("ConfigPuertos").Text = puerto;
            Pulsar("ModoRed");
            Control<CheckBox>("ConfiguracionIP").Checked = ipFija;
            string[] cajas = { "ConfigIp1", "ConfigIp2", "ConfigIp3", "ConfigIp4" };
            string[] ip = { "127", "0", "0", "2" };
            for (int i = 0; i < 4; i++)
                Control<TextBox>(cajas[i]).Text = ip[i];
            Pulsar("BotonEstablecerModo");
        }

        /// <summary>
        /// Conectar PIC, then waits for the receive thread to open its UDP client.
        /// </summary>
        public void Conectar()
        {
            Pulsar("ConectarPic");
            if (form.DAQ.getMedio() == 1)
                Assert.True(Esperar(() =>
                {
                    var cliente = Campo(form.DAQ, "cliente") as System.Net.Sockets.UdpClient;
                    return cliente != null && cliente.Client != null && cliente.Client.Connected;
                }));
        }

        /// <summary>
        /// Lets the window's message loop run until the condition holds or the time runs out.
        /// </summary>
        public static bool Esperar(Func<bool> condicion, int milisegundos = 5000)
        {
            Stopwatch reloj = Stopwatch.StartNew();
            while (!condicion())
            {
                if (reloj.ElapsedMilliseconds > milisegundos)
                    return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>
        /// Runs the action and returns the text of the MessageBox it shows, closing it; null if none.
        /// </summary>
        public static string Mensaje(Action accion)
        {
            string texto = null;
            var reloj = new System.Windows.Forms.Timer { Interval = 100 };
            reloj.Tick += (s, e) =>
            {
                foreach (Form abierto in Application.OpenForms)
                    if (abierto.GetType().Name == "MessageBoxForm")
                    {
                        texto = (string)abierto.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(abierto);
                        abierto.Close();
                        return;
                    }
            };
            reloj.Start();
            accion();
            Esperar(() => false, 300);
            reloj.Stop();
            reloj.Dispose();
            return texto;
        }

        public static string LeerLog()
        {
            using (var fichero = new FileStream("Log.txt", FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var lector = new StreamReader(fichero))
                return lector.ReadToEnd();
        }

        public void Dispose()
        {
            if (!form.IsDisposed)
                form.Close();
        }
    }

    /// <summary>
    /// The board stand-in of stubs/ on 127.0.0.2, and with a serial line a socat pty pair whose
    /// other end (PuertoPc) is for the program. Its printed lines are kept in order.
    /// </summary>
    class Placa : IDisposable
    {
        public string PuertoPc;
        private Process placa;
        private Process socat;
        private List<string> lineas = new List<string>();

        public Placa(bool serie, params byte[] entradas)
        {
            string argumentos = "PlacaPic.exe 127.0.0.2";
            if (serie)
            {
                string raiz = Path.Combine(Path.GetTempPath(), "tarjetapic_" + Process.GetCurrentProcess().Id);
                PuertoPc = raiz + "_pc";
                socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + PuertoPc + " pty,raw,echo=0,link=" + raiz + "_placa") { UseShellExecute = false });
                Assert.True(Ventana.Esperar(() => File.Exists(PuertoPc) && File.Exists(raiz + "_placa")));
                argumentos += " " + raiz + "_placa";
            }
            foreach (byte entrada in entradas)
                argumentos += " " + entrada;

            var inicio = new ProcessStartInfo("mono", argumentos)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
            };
            placa = Process.Start(inicio);
            placa.OutputDataReceived += (s, e) => { if (e.Data != null) lock (lineas) lineas.Add(e.Data); };
            placa.BeginOutputReadLine();
            Assert.NotNull(Linea("Placa en"));
        }

        public string[] Lineas
        {
            get { lock (lineas) return lineas.ToArray(); }
        }

        /// <summary>
        /// The first printed line that holds the text, waiting for it while the window runs.
        /// </summary>
        public string Linea(string texto, int milisegundos = 5000)
        {
            string hallada = null;
            Ventana.Esperar(() => (hallada = Array.Find(Lineas, l => l.Contains(texto))) != null, milisegundos);
            return hallada;
        }

        public void Dispose()
        {
            foreach (Process proceso in new[] { placa, socat })
                if (proceso != null)
                {
                    proceso.Kill();
                    proceso.WaitForExit();
                }
        }
    }
}
