/*
 * Drives a PIC acquisition board over either an RS-232 link or UDP on port 16000. A constructor
 * fixes the medium: serial with a baud rate, or network with DHCP or a fixed address.
 * EstablecerMedio sends a configuration frame over a 9600-baud serial port, then Conectar opens
 * the working channel. The command methods build 12-byte frames and write them through whichever
 * channel medioTrasmision selects. Serial replies are read in 14-byte blocks and handed to
 * EventoCambioEntradas; sp and cliente are shared between these steps, so Conectar must run before
 * any command is sent.
 */
using System;
using System.Configuration;
using System.Text;
using System.IO.Ports;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Windows.Forms;
namespace TarjetaAdquisicionPic
{
   class TarjetaPic
    {

        #region Constantes de la trama

        /// <summary>
        /// Identifiers and sizes used to build the frames; LENG is the length of every outgoing
        /// frame, and unused bytes stay zero.
        /// </summary>
        public const int ID_PC = 0x01;
        public const int FIN_TRAMA = 0x0D;
        public const int KEEP_ALIVE_OFF = 0;
        /// <summary>
        /// Used as both the local bind port and the board's remote port in start_Cliente.
        /// </summary>
        public const int PUERTOREMOTO=16000;
        public const int LENG=12;
        /// <summary>
        /// Command codes, written into byte 3 of the command frames.
        /// </summary>
        public const int ECHO = 0x00;
        public const int ASK_ECHO = 0x01;
        public const int READ_IN = 0x02;
        public const int SEND_IN = 0x03;
        public const int WRITE_IN = 0x04;
        public const int ACK_WRITE = 0x05;
        public const int NO_ACK_WRITE = 0x06;
        public const int STAND_BYE = 0x07;
        public const int POLLING = 0x08;
        public const int EVENT = 0x09;
        public const int STOP = 0x0A;
        /// <summary>
        /// Medium codes, written into byte 2 of the frame sent by EstablecerMedio; they are
        /// separate from the internal SERIE/RED values.
        /// </summary>
        public const int PortSerie = 0x14;
        public const int PortEthernet = 0x1E;
        #endregion

        #region Constructores

        /// <summary>
        /// The baud rate is only checked later, when EstablecerMedio maps it through
        /// VelocidadRs232.
        /// </summary>
        public TarjetaPic(string puertoCom, int velocidadBps, byte idPic, byte idPc)
        {
            medioTrasmision = SERIE;
            this.velocidadBps = velocidadBps;
            this.puertoCom = puertoCom;
            this.idPic = idPic;
            this.idPc = idPc;
        }

        /// <summary>
        /// With ipFija false, start_Cliente takes the board address from the "IpPic" application
        /// setting.
        /// </summary>
        public TarjetaPic(string puertoCom, byte idPic, byte idPc)
        {
            medioTrasmision = RED;
            this.puertoCom = puertoCom;
            ipFija = false;
            this.idPic = idPic;
            this.idPc = idPc;
        }

        /// <summary>
        /// The array is stored as given and replaces the default 8-byte array; EstablecerMedio
        /// copies eight bytes from it and start_Cliente uses the first four, so a shorter array
        /// makes EstablecerMedio fail.
        /// </summary>
        public TarjetaPic(string puertoCom, byte[] ip, byte idPic, byte idPc)
        {
            medioTrasmision = RED;
            this.puertoCom = puertoCom;
            ipPic = ip;
            ipFija = true;
            this.idPic = idPic;
            this.idPc = idPc;
        }

        #endregion

        #region Varibles de la Clase

        /// <summary>
        /// Holds SERIE or RED; every send method switches on it, so any other value sends nothing.
        /// </summary>
        private int medioTrasmision;
        private int velocidadBps;
        private string puertoCom;
        private byte idPic;
        private byte idPc;
        private bool ipFija;
        /// <summary>
        /// Reassigned twice: EstablecerMedio opens and closes a 9600-baud port, then Conectar
        /// replaces it with the working port that the serial sends use.
        /// </summary>
        private SerialPort sp;
        private Thread ThreadCliente;
        /// <summary>
        /// Assigned on the receive thread, not in Conectar itself; the network sends use it.
        /// </summary>
        private UdpClient cliente;
        private byte[] ipPic = new byte[8];
        /// <summary>
        /// One buffer reused for every serial reception, so a handler that keeps the array sees it
        /// overwritten by the next frame.
        /// </summary>
        private byte[] tramaRecive = new byte[14];

        #endregion

        #region Evento entradas
        private const int SERIE = 0;
        private const int RED = 1;

        /// <summary>
        /// Receives the whole 14-byte frame, header included.
        /// </summary>
        public delegate void manejadorEventoCambioEntradas(byte[] entradas);

        /// <summary>
        /// Raised from recepcion_rs232, which runs on the SerialPort's secondary event thread, so
        /// Forms subscribers need Invoke to touch controls.
        /// </summary>
        public event manejadorEventoCambioEntradas EventoCambioEntradas;
        #endregion

        #region Manejo del Medio Conexion

        public int getMedio()
        {
            return medioTrasmision;
        }

        /*
         * Función: Establece el medio por el cual se establece la comunicacón computador tarjeta pic fisicamente
         * Parámetros: void
         * Retorno: void
         */
        private void EstablecerMedio()
        {

            // Layout: [0] PC id, [1] board id, [2] medium code, [3..] medium parameters.
            byte[] trama = new byte[LENG];
            // Always 9600 baud, independent of velocidadBps, since this only carries the
            // configuration frame.
            sp = new SerialPort(puertoCom, 9600);

            try
            {

                // IsOpen reflects only this freshly created object, so it is false here; a port
                // busy elsewhere makes Open throw, which the catch below reports.
                if (!sp.IsOpen)
                {
                    sp.Open();
                    trama[0] = idPc;
                    trama[1] = idPic;
                    
                    switch (medioTrasmision)
                    {
                        case SERIE:
                            trama[2] = PortSerie;
                            // Unsupported rates map to 0; for example 4800 throws here, while
                            // 115200 puts 0x06 into byte 3. The catch replaces this message with
                            // the generic one.
                            if (VelocidadRs232(velocidadBps) == 0) { throw new Exception("Valor de Velocidad Incorrecto"); }
                            trama[3] = VelocidadRs232(velocidadBps);
                            break;
                        case RED:
                            trama[2] = PortEthernet;
                            if (ipFija) // ipFja
                            {
                                // Fills bytes 3 to 10 from ipPic[0..7]; byte 11 stays zero.
                                for (int i = 0; i < 8; i++)
                                {
                                    trama[i + 3] = ipPic[i];
                                }
                            }
                            else
                            {
                                // Zero in byte 3 selects DHCP on the board.
                                trama[3] = 0x00; // dhcp
                            }
                            break;

                    }

                    // The port is closed straight after the write so Conectar can reopen the same
                    // port name at the working speed.
                    sp.Write(trama, 0, trama.Length);
                    sp.Close();
                }
                else
                    MessageBox.Show("El puerto Serie que intenta utilizar se encuentra abierto");

            }
            catch
            {
                // Any failure, including a bad baud rate or a short ip array, closes the port and
                // surfaces as one generic exception.
                sp.Close();
                throw new Exception("Error al intentar establecer medio");
            }
        }
        #endregion

        #region Manejo de la velocidad

        /*
         * Función: Transforma la velocidad, de entero a Byte
         * Parámetros: int velocidadBps
         * Retorno: byte
         */
        private byte VelocidadRs232(int velocidadBps)
        {
            // Maps each supported rate to a code from 1 to 7; 0 means unsupported and is checked
            // by the caller.
            switch (velocidadBps)
            {
                case 9600:
                    return 0x01;
                case 14400:
                    return 0x02;
                case 19200:
                    return 0x03;
                case 38400:
                    return 0x04;
                case 57600:
                    return 0x05;
                case 115200:
                    return 0x06;
                case 256000:
                    return 0x07;
            }
            return 0x00;
        }
        #endregion

        #region Manejo de la conexion

        /*
         * Función: Establece la conexión con la tarjeta Pic
         * Parámetros: VOID
         * Retorno: VOID
         */
        private void Conectar()
        {


            switch (medioTrasmision)
            {
                case SERIE:
                    // The handler is attached before Open, so bytes arriving right after opening
                    // still raise recepcion_rs232.
                    sp = new SerialPort(puertoCom, velocidadBps);
                    sp.DataReceived += new SerialDataReceivedEventHandler(recepcion_rs232);

                    if (!sp.IsOpen)
                    {
                        try
                        {
                            sp.Open();
                            // Only affects string reads; the byte reads in recepcion_rs232 do not
                            // depend on it.
                            sp.Encoding = Encoding.GetEncoding(1252); // Esto es para q los caracter con tilde sea leido correctamente
                        }
                        catch
                        {
                            MessageBox.Show("Error en la apertura del Puerto COM", "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // The original exception is rethrown after the message.
                            throw;
                        }
                    }
                    break;
                case RED:

                    try
                    {
                        // The receive loop blocks forever, so it runs on its own thread; cliente
                        // is assigned inside that thread, so wait for it before a send follows.
                        ThreadCliente = new Thread(new ThreadStart(start_Cliente));
                        ThreadCliente.IsBackground = true;
                        ThreadCliente.Start();
                        // Polls every millisecond until the thread has connected cliente or has
                        // died, for example when port 16000 cannot be bound; in that case cliente
                        // may still be null afterwards.
                        while (ThreadCliente.IsAlive && (cliente == null || cliente.Client == null || !cliente.Client.Connected))
                        {
                            Thread.Sleep(1);
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Error al iniciar el cliente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    break;
            }
        }

        /*
        * Función: Cierra la conxión estabecida con la tarjeta Pic
        * Parámetros: VOID
        * Retorno: VOID
        */
        private void Desconectar()
        {
            switch (medioTrasmision)
            {
                case SERIE:
                    try
                    {
                        sp.Close();
                    }
                    catch
                    {
                        MessageBox.Show("Error al cerrar el Puerto COM", "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                case RED:
                    try
                    {
                        // When the thread already ended without creating cliente, Close throws a
                        // NullReferenceException, which the catch turns into the message.
                        if (ThreadCliente.IsAlive)
                        {
                            // Abort ends the blocking Receive through the ThreadAbortException
                            // catch of start_Cliente, so a normal stop shows no error.
                            ThreadCliente.Abort();
                            cliente.Close();
                        }
                        else if (!ThreadCliente.IsAlive)
                        {
                            cliente.Close();
                        }

                    }
                    catch
                    {
                        MessageBox.Show("No es posible parar el servicio", "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
            }
        }
        #endregion

        #region Envio de comandos

        /*
         * Función: Envia un comando a la tarjeta Pic, para establecer el tipo de lectura de las entradas
         * Parámetros: int modo: POLLING, EVENT, STOP; byte umbral; int muestreo: valores = 1 - 4, int keepAlive = KEEP_ALIVE_OFF = 0
         * Retorno: VOID
         */
        private void EstablecerModo(int modo, byte umbral, int muestreo, int keepAlive)
        {
            // Layout: [0] board id, [1] PC id, [2] length, [3] mode, [4] sampling, [5] threshold,
            // [6] keep-alive.
            byte[] trama = new byte[LENG];
            trama[0] = idPic;
            trama[1] = idPc;
            trama[2] = LENG;
            // Checked before anything is sent; for example muestreo 5 throws and nothing goes out.
            if (muestreo < 1 || muestreo > 4) throw new Exception("Valor de Muestreo fuera de rango, valores 1-4");
            trama[4] = Convert.ToByte(muestreo);
            trama[5] = umbral;
            // Convert.ToByte throws OverflowException for keepAlive outside 0 to 255.
            trama[6] = Convert.ToByte(keepAlive); // no esta implementado este valor

            // Any other modo leaves byte 3 at zero, the same value as ECHO.
            switch (modo)
            {
                case STOP:
                    trama[3] = STOP;
                    break;
                case POLLING:
                    trama[3] = POLLING;
                    break;
                case EVENT:
                    trama[3] = EVENT;
                    break;
            }

            switch (medioTrasmision)
            {
                case SERIE:
                    sp.Write(trama, 0, trama.Length);
                    break;
                case RED:
                    // UdpClient.Send returns the number of bytes sent and throws on socket errors,
                    // which are not caught here.
                    int sent = cliente.Send(trama, trama.Length);
                    if (sent == 0)
                    {
                        MessageBox.Show("El mensaje no ha podido ser enviado.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
            }
        }

        /*
         * Función: Envia un comando a la tarjeta Pic, para probar la comunicación 
         * Parámetros: VOID
         * Retorno: VOID
         */
        private void enviarEcho()
        {
            // Byte 2 carries 4 and byte 3 the ECHO code; the remaining bytes are zero.
            byte[] trama = new byte[LENG] { idPic, idPc, 4, ECHO, 0, 0, 0, 0, 0, 0, 0, 0 };

            switch (medioTrasmision)
            {
                case SERIE:
                    sp.Write(trama, 0, trama.Length);
                    break;
                case RED:
                    int sent = cliente.Send(trama, trama.Length);
                    if (sent == 0)
                    {
                        MessageBox.Show("El mensaje no ha podido ser enviado.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
            }
        }

        /*
         * Función: Envia un comando a la tarjeta Pic, para obtener el valor de las entradas del 0-5
         * Parámetros: VOID
         * Retorno: VOID
         */
        private void enviarRead()
        {
            // Byte 2 carries 0x01 and byte 3 READ_IN; the payload is all zeros.
            byte[] trama = new byte[] { idPic, idPc, 0x01, READ_IN, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
            switch (medioTrasmision)
            {
                case SERIE:
                    sp.Write(trama, 0, trama.Length);
                    break;
                case RED:
                    int sent = cliente.Send(trama, trama.Length);
                    if (sent == 0)
                    {
                        MessageBox.Show("El mensaje no ha podido ser enviado.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
            }
        }

        /*
         * Función: Envia un comando a la tarjeta Pic para enviar un valor a las salidas independiente a la puerta del 0-6
         * Parámetros: byte[] datos: 8 bytes con los valores de las salidas
         * Retorno: VOID
         */
        private void enviarWrite(byte[] datos)
        {
            // Exactly eight output bytes are required, because they fill bytes 4 to 11 of the
            // frame.
            if (datos.Length != 8) throw new Exception("El tamaño de los datos no son correctos, tamaño correcto 8");
            byte[] trama = new byte[LENG];

            trama[0] = idPic;
            trama[1] = idPc;
            trama[2] = LENG;
            trama[3] = WRITE_IN;

            for (int i = 0; i < 8; i++) trama[4 + i] = datos[i];

            switch (medioTrasmision)
            {
                case SERIE:
                    sp.Write(trama, 0, trama.Length);
                    break;
                case RED:
                    int sent = cliente.Send(trama, trama.Length);
                    if (sent == 0)
                    {
                        MessageBox.Show("El mensaje no ha podido ser enviado.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
            }
        }
        #endregion

        #region Métodos de conexión de red

        private void start_Cliente()
        {
            byte[] tramaR = new byte[LENG];
            // Without a fixed address, the board's default address is read from the "IpPic" setting.
            string ip = ipFija ? ipPic[0] + "." + ipPic[1] + "." + ipPic[2] + "." + ipPic[3] : ConfigurationManager.AppSettings["IpPic"];
            try
            {
                // Binding the local port and connecting to the board restricts the socket to
                // datagrams from that address and port.
                cliente = new UdpClient(PUERTOREMOTO);
                cliente.Connect(ip, PUERTOREMOTO);
                IPEndPoint remote = new IPEndPoint(IPAddress.Parse(ip), PUERTOREMOTO);
                // Runs until the thread is aborted by Desconectar or a socket error ends it.
                while (true)
                {
                    // Receive blocks until a datagram arrives and updates remote with its sender.
                    tramaR = cliente.Receive(ref remote);
                    if (tramaR.Length > 0)
                    {

                    }
                }
            }
            catch (ThreadAbortException)
            {
                // Reached when Desconectar aborts the thread.
                cliente.Close();
                ThreadCliente.Abort();
            }
            catch
            {
                // Any other failure, such as a missing "IpPic" setting or a port already bound,
                // shows a message and ends the thread, which also releases the wait loop in
                // Conectar.
                MessageBox.Show("Error al crear cliente.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        /*
       * 
       * Función: Recepción del puerto serie 
       * Parámetros: Object s: instancia del serial port, EventArgs e
       * Retorno: VOID
       * 
       */
        private void recepcion_rs232(Object s, EventArgs e)
        {
            // Reads exactly 14 bytes; ReadByte blocks for each one, so the handler waits until a
            // full frame has arrived, even if the event fired early.
            for (int i = 0; i < tramaRecive.Length; i++)
            {
                tramaRecive[i] = Convert.ToByte(sp.ReadByte());
            }
            // The null check lets frames arrive with no subscribers without throwing.
            if (EventoCambioEntradas!=null)
            {
                EventoCambioEntradas(tramaRecive);
            }

        } //fin de la funcion p/recepcion 


    }
}
